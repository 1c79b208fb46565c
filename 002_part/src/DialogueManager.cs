/*
 * Runs a paged conversation with one character. Each frame a ray from the screen centre checks
 * whether the player is aiming at an object tagged "charc1"; if so, the prompt texture is shown,
 * and a new touch on it opens page 1. Opening freezes time and sets the static
 * FirstPersonControl.move_off flag. OnGUI then draws whichever page flags are set while
 * dialogue_txt holds. Page buttons switch pages by clearing the other page flags and setting one,
 * and each X button undoes the opening steps.
 */
using UnityEngine;

public class DialogueManager : MonoBehaviour
{
	public GUIStyle customGuiStyle;
	public Font myFont;
	
	public bool torchTxt_on = false;
	
	public bool inventory_on = false;
	
	public Transform cameraTransform;
	
	/// <summary>
	/// Page selectors; new bool() is false. Every page handler clears the other page flags before
	/// setting the next, so at most one is normally true.
	/// </summary>
	public bool dialogue1_on = new bool();
	public bool dialogue2_on = new bool();
	public bool dialogue3_on = new bool();
	public bool dialogue4_on = new bool();
	public bool dialogue5_on = new bool();
	/// <summary>
	/// Gates all page drawing in OnGUI and stops Update from opening the conversation a second time
	/// while it is open.
	/// </summary>
	public bool dialogue_txt = new bool();	
	
	public Transform CubePos ;
	public AudioClip pickup_sound;
	public bool pick_sound_on = true;
	
	public GUISkin newSkin;
	
	/// <summary>
	/// Prompt shown over the character: alpha 0 hides it, alpha 1 shows it.
	/// </summary>
	public GUITexture gui;
	private Texture oldTexture;
	public float endTime;
	public int timeLeft;
	
	public AudioClip btn_click;
	public void Start ()
	{
		cameraTransform = Camera.main.transform;
	}

	public void Update ()
	 {
		// Integer division picks the screen centre, e.g. 1920x1080 gives (960, 540), so the ray
		// follows where the camera points.
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10.0f));
		RaycastHit hit = new RaycastHit();
		
		// The prompt is hidden first every frame, so it stays visible only on frames where the ray
		// hits "charc1" within 150 units.
		gui.color = new Color(0.5f,0.5f,0.5f,0);	
		// Touches are read only inside this branch, so a tap while aiming at nothing (or past 150
		// units) is ignored.
		if(Physics.Raycast(ray, out hit, 150.0f)) 
		{
			if(hit.collider.gameObject.tag == "charc1")
	 		{
				gui.color = new Color(0.5f,0.5f,0.5f,1);	
			}
			
			for(var i = 0; i < Input.touchCount; i++)
			{
				// Each touch is tested only on the frame it begins, so a held finger does not
				// reopen the conversation.
				if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began) {
					// The touch must land on the prompt, the player must still be aiming at the
					// character this frame, and no dialogue may be open already.
					if (gui.HitTest(Input.GetTouch(i).position) && hit.collider.gameObject.tag == "charc1" && !dialogue_txt) {
						FirstPersonControl.move_off = true;
						dialogue1_on = true;
						dialogue_txt = true;
						// A timeScale of 0 pauses time-scaled motion, but Update and OnGUI still
						// run, which keeps the buttons usable; only the X buttons set it back to
						// 1.
						Time.timeScale = 0.0f;
						audio.PlayOneShot(btn_click);
					}
				}
			}
		}
	}
	
	public void Dialogue1 ()
	{
		// Centres an 800x520 panel, e.g. at (560, 280) on 1920x1080; all rects inside are relative
		// to this group.
		GUI.BeginGroup(new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Label(new Rect(80, 95,800,68), "What kind of guidance can I offer as");
		GUI.Label(new Rect(90, 150,800,68), "you continue your journey through");
		GUI.Label(new Rect(160, 205,800,68), "the memories of my past?");
		// OnGUI checks pages in order 1 to 5, so a page with a higher number set here is drawn in
		// the same OnGUI pass, while a lower one appears on the next pass.
		if(GUI.Button(new Rect(100,300,600,60), "Tell me more about this place?"))
		{
			dialogue1_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue2_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(100,390,600,60), "Can I get a little hint here?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue4_on = true;
			audio.PlayOneShot(btn_click);
		}
		// Closing reverses everything Update did on opening: the page flag, dialogue_txt, the
		// movement lock and the frozen time scale.
		if(GUI.Button(new Rect(710,20,70,60), "X"))
		{
			dialogue1_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1.0f;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}
	
	public void Dialogue2 ()
	{
		GUI.BeginGroup(new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Label(new Rect(85, 95,800,68), "This is another rigged gateway that");
		GUI.Label(new Rect(100, 150,800,68), "was meant to protect the Witches'");
		GUI.Label(new Rect(160, 205,800,68), "Fortress from my invasion.");
		if(GUI.Button(new Rect(100,300,600,60), "It didn't work very well."))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(100,390,600,60), "I would like a hint."))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue4_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(710,20,70,60), "X"))
		{
			dialogue2_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1.0f;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}
	
	public void Dialogue3 ()
	{
		GUI.BeginGroup(new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Label(new Rect(60, 95,800,68), "It worked well enough. I sent waves of");
		GUI.Label(new Rect(60, 150,800,68), "my army through this evil contraption.");
		GUI.Label(new Rect(140, 205,800,68), "Most didn't make it out alive.");
		if(GUI.Button(new Rect(100,300,600,60), "Why waste your army like that?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = true;
			audio.PlayOneShot(btn_click);
		}
		// Leads back to the opening question rather than ending the conversation.
		if(GUI.Button(new Rect(100,390,600,60), "I'll get past it. Just watch."))
		{
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue1_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(710,20,70,60), "X"))
		{
			dialogue3_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1.0f;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}
	
	public void Dialogue4 ()
	{
		GUI.BeginGroup(new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Label(new Rect(70, 100,800,68), "You must leap past the obstacles and");
		GUI.Label(new Rect(65, 150,800,68), "reach the end before you are crushed");
		GUI.Label(new Rect(100, 200,800,68), "by the walls slowly moving on you.");
		// Both answers on this page lead back to page 1; the hint has no further branch.
		if(GUI.Button(new Rect(100,300,600,60), "I get it now."))
		{
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue1_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(100,390,600,60), "Easy enough!"))
		{
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue1_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(710,20,70,60), "X"))
		{
			dialogue4_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1.0f;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}
	
	public void Dialogue5 ()
	{
		GUI.BeginGroup(new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Box(new Rect (0,0,800,520), "");
		GUI.Label(new Rect(25, 95,800,68), "I was obsessed with breaking the Witches'");
		GUI.Label(new Rect(65, 150,800,68), "hold on the spring. I was willing to pay");
		GUI.Label(new Rect(65, 205,800,68), "any price to take what I felt was mine.");
		if(GUI.Button(new Rect(100,300,600,60), "The price was too high."))
		{
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue1_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(100,390,600,60), "Sure. Why not."))
		{
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue1_on = true;
			audio.PlayOneShot(btn_click);
		}
		if(GUI.Button(new Rect(710,20,70,60), "X"))
		{
			dialogue5_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1.0f;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}
	
	public void OnGUI()
	{
		// The skin is assigned on every OnGUI call so that the boxes, labels and buttons drawn
		// below use newSkin.
		GUI.skin = newSkin;
		// Page methods run only inside this check, so clearing dialogue_txt hides every page even
		// if a page flag stays set.
		if(dialogue_txt)
		{
				if(dialogue1_on)
				{
				  	Dialogue1();
				}
				if(dialogue2_on)
				{
				  	Dialogue2();
				}
				if(dialogue3_on)
				{
				  	Dialogue3();
				}
				if(dialogue4_on)
				{
				  	Dialogue4();
				}
				if(dialogue5_on)
				{
				  	Dialogue5();
				}
		}
		
	}
}
