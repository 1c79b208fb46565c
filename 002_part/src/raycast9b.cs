/*
 * Runs a conversation with a character. Each frame a ray from the screen centre looks for a
 * collider tagged "charc1" within 12.5 units, shows the button texture while one is hit, and opens
 * the first panel when that button is tapped. OnGUI then draws whichever of the seven panels has
 * its flag set, under the shared dialogue_txt switch. Panel buttons hand over between flags, and
 * every way out clears dialogue_txt and FirstPersonControl.move_off. A full-screen texture fades
 * out over three seconds at start, and the fourth panel's choices fade it back in before loading
 * "level6b".
 */
using UnityEngine;
using System.Collections;


public class raycast9b : MonoBehaviour {
	
	public Transform cameraTransform;
	
	public bool picked_up1;
	public Transform throwCube1;
	public Transform CubePos;
	/// <summary>
	/// Button texture. Update rewrites its alpha every frame, so it is visible only while the
	/// centre ray rests on the character.
	/// </summary>
	public GUITexture gui;
	Texture oldTexture;
	
	public GUISkin newSkin;
	public Texture2D logoTexture;
	public float endTime;
	public int timeLeft;
	public bool tapTimer;
	
	/// <summary>
	/// Gates the raycast in Update. It is cleared once a final choice in the fourth panel is taken,
	/// so the talk cannot be reopened while the scene fades out.
	/// </summary>
	public bool ray_on;
	public bool settings_on;
	public bool dialogue1_on;
	public bool dialogue2_on;
	public bool dialogue3_on;
	public bool dialogue4_on;
	public bool dialogue5_on;
	public bool dialogue6_on;
	public bool dialogue7_on;
	/// <summary>
	/// Master switch for the panels. OnGUI draws nothing while it is false, and Update opens a
	/// panel only while it is false, so a tap cannot restart a talk already under way.
	/// </summary>
	public bool dialogue_txt;
	
	/// <summary>
	/// Alpha of the full-screen overlay, from 0 (hidden) to 1 (opaque); OnGUI draws the overlay
	/// only while it is above zero.
	/// </summary>
	public float fade;
	public Texture2D theTexture;
	
	public Transform king;
	
	public AudioClip btn_click;
	
	/// <summary>
	/// Begins with the button hidden and fade at 1, so the scene opens fully covered and
	/// FadeCoroutine then uncovers it.
	/// </summary>
	void Start()
	{
		cameraTransform = Camera.main.transform;
		oldTexture = gui.texture;	
		ray_on = true;
		gui.color = new Color(.5f, .5f, .5f, 0);
		fade = 1;
		StartCoroutine(FadeCoroutine());
	}
	
	void Update ()
	{

		// Ray through the middle of the screen; ScreenPointToRay uses only the x and y of the
		// point, so the 10 has no effect on it.
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width/2, Screen.height/2, 10));
   		RaycastHit hit = new RaycastHit();
		
   		// Hides the button by default each frame. The branch below raises its alpha back to 1 only
   		// while the character is targeted, so the button vanishes as soon as the aim moves off.
   		gui.color = new Color(.5f, .5f, .5f, 0);
   		// The ray only counts within 12.5 units and while ray_on is set. hit is read below only
   		// when this is true, so its collider is never taken from a missed cast.
   		if (Physics.Raycast(ray, out hit, 12.5f) && ray_on) 
			{
   		// The button is hidden while a dialogue is already open, and a tap on its area is then
   		// ignored.
   		if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1")
			{
				gui.color = new Color(.5f, .5f, .5f, 1);
			}
			for (int i = 0; i < Input.touchCount; i++)
   		{
      	// Each touch is checked in turn, so a finger held elsewhere does not hide a tap.
      	if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began) 
      		{
           	// Opening needs three things at once: no panel open, the character still under the
           	// ray, and the touch landing inside the button texture's screen area.
           	if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1" && gui.HitTest(Input.GetTouch(i).position))
		  	{ // if you are touching this button
           	dialogue1_on = true;
           	dialogue_txt = true;
			// Freezes player movement through the static flag on FirstPersonControl; every close
			// path in the panels clears it again.
			FirstPersonControl.move_off = true;
			audio.PlayOneShot(btn_click);
			}
		}
		}		
		}
	}
	/// <summary>
	/// First panel, opened from Update. Its two choices switch to the second or fifth panel by
	/// clearing the other flags and setting one, so exactly one panel flag is left set; X closes
	/// the talk.
	/// </summary>
	void Dialogue1 ()
	{
		
		// An 800×520 group centred on screen. On a 1280×720 screen it starts at (240, 100), and
		// all rects inside are relative to that corner.
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (110, 95, 800, 68), "Inside the vault, I found a witch");
		GUI.Label (new Rect (60, 150, 800, 68), "protecting the orb to the Magic Spring.");
		GUI.Label (new Rect (45, 205, 800, 68), "I demanded she turn over the orb to me.");
		
		if (GUI.Button (new Rect (100,300,600,60),"Did she do it?"))
		{
			dialogue1_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue2_on = true;
			audio.PlayOneShot(btn_click);

		}
		
		if (GUI.Button (new Rect (100,390,600,60), "I thought you killed all of them?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue5_on = true;
			audio.PlayOneShot(btn_click);

		}
		
				// Closing clears this panel's flag and dialogue_txt and hands movement back. While
				// ray_on stays set, the character can be tapped again.
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue1_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		
		GUI.EndGroup (); 
	}




	
	/// <summary>
	/// Second panel, reached from the first and fifth; its choices lead to the third or sixth
	/// panel.
	/// </summary>
	void Dialogue2 ()
	{
		
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (75, 95, 800, 68), "No. I couldn't leave the vault without");
		GUI.Label (new Rect (100, 150, 800, 68), "that orb! I took my sword and ran");
		GUI.Label (new Rect (155, 205, 800, 68), "my blade through the witch.");
		
		if (GUI.Button (new Rect (100,300,600,60),"What happened next?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);

		}
		
		if (GUI.Button (new Rect (100,390,600,60), "Didn't she use magic on you?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue7_on = false;
			dialogue6_on = true;
			audio.PlayOneShot(btn_click);

		}
		
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue2_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		GUI.EndGroup ();
	}
	
		/// <summary>
		/// Third panel, reached from the second, sixth and seventh; both of its choices lead to the
		/// fourth.
		/// </summary>
		void Dialogue3 ()
	{
		
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (60, 95, 800, 68), "The witch whispered a curse with her");
		GUI.Label (new Rect (50, 150, 800, 68), "last breath. I grabbed the orb and used");
		GUI.Label (new Rect (90, 205, 800, 68), "it to teleport myself into the spring.");
		
		if (GUI.Button (new Rect (100,300,600,60),"Will I see the spring now?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue4_on = true;
			audio.PlayOneShot(btn_click);

		}
		
		if (GUI.Button (new Rect (100,390,600,60), "You are a terrible person."))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue4_on = true;
			audio.PlayOneShot(btn_click);

		}
		
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue3_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		
		
		GUI.EndGroup ();
	}
	
	/// <summary>
	/// Fourth panel, the end of the talk. Both choices close everything and start the fade to the
	/// next level, differing only in their label.
	/// </summary>
	void Dialogue4 ()
	{
		
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (60, 95, 800, 68), "Yes. You will now see the Magic Spring.");
		GUI.Label (new Rect (80, 150, 800, 68), "But beware of the traps that protect");
		GUI.Label (new Rect (115, 205, 800, 68), "the Witches' most prized secret.");
		
		if (GUI.Button (new Rect (100,300,600,60),"Yes. Let's do it."))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			// FadeCoroutine2 resets fade to 0 and ramps it to about 1 over three seconds before
			// loading the next level; clearing ray_on keeps the button hidden and the talk closed
			// meanwhile.
			StartCoroutine(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			audio.PlayOneShot(btn_click);
		}
		
		if (GUI.Button (new Rect (100,390,600,60), "Yes. Let me see it!"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			StartCoroutine(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			audio.PlayOneShot(btn_click);
		}
		
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue4_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		
		GUI.EndGroup ();
	}
	
	/// <summary>
	/// Fifth panel, reached from the first; both of its choices lead to the second.
	/// </summary>
	void Dialogue5 ()
	{
		
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (32, 95, 800, 68), "I thought I had eliminated all the Witches");
		GUI.Label (new Rect (29, 150, 800, 68), "in this land. This one must have locked her");
		GUI.Label (new Rect (90, 205, 800, 68), "self in the vault to protect the orb.");
		
		if (GUI.Button (new Rect (100,300,600,60),"So did she give up the orb?"))
		{
			dialogue1_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue2_on = true;
			audio.PlayOneShot(btn_click);

		}
		
		if (GUI.Button (new Rect (100,390,600,60), "Were you afraid of the curse?"))
		{
			dialogue1_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue2_on = true;
			audio.PlayOneShot(btn_click);

		}
		
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue5_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		
		GUI.EndGroup ();
	}

	/// <summary>
	/// Sixth panel, reached from the second; both of its choices lead to the third.
	/// </summary>
	void Dialogue6 ()
	{
		
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (40, 95, 800, 68), "I wore an amulet that blocked the witch");
		GUI.Label (new Rect (25, 150, 800, 68), "from directly using her powers against me.");
		GUI.Label (new Rect (30, 205, 800, 68), "The amulets were key to winning the war.");
		
		if (GUI.Button (new Rect (100,300,600,60),"What happened next?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);

		}
		
		if (GUI.Button (new Rect (100,390,600,60), "Interesting. Then what?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);

		}
		
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue6_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		
		GUI.EndGroup ();
	}
	
	
	/// <summary>
	/// Seventh panel; both of its choices lead to the third.
	/// </summary>
	void Dialogue7 ()
	{
		
		GUI.BeginGroup (new Rect (Screen.width /2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Box (new Rect (0,0,800,520),"");
		GUI.Label (new Rect (90, 95, 800, 68), "I wear a mask to hide all my crimes.");
		GUI.Label (new Rect (50, 150, 800, 68), "I won't let you see the face of the");
		GUI.Label (new Rect (110, 205, 800, 68), "monster I once was.");
		
		if (GUI.Button (new Rect (100,300,600,60),"What happened to the witch?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);

		}
		
		if (GUI.Button (new Rect (100,390,600,60), "What did you do next?"))
		{
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);

		}
		
				if (GUI.Button (new Rect (710, 20, 70, 60),"X"))
		{
			dialogue7_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		
		
		
		
		
		GUI.EndGroup ();
	}
	
	
	
	
	
	
	/// <summary>
	/// Lowers fade by deltaTime/3 each frame while adding deltaTime to time, so fade follows 1 −
	/// time/3 and is about 0 when time reaches 3. At 60 fps that is roughly 180 frames of about
	/// 0.0056 each.
	/// </summary>
	IEnumerator FadeCoroutine()
        {
			float time = 0;	
			while (time < 3)
			{
				yield return null;
				fade -= Time.deltaTime / 3;
				time += Time.deltaTime;
			}
			
		}
		
	/// <summary>
	/// Same ramp, upward. fade is reset to 0 first, so the overlay always rises from clear to
	/// opaque over about three seconds, whatever value the first fade left.
	/// </summary>
	IEnumerator FadeCoroutine2()
        {
		fade = 0;
			float time = 0;	
			while (time < 3)
			{
				yield return null;
				fade += Time.deltaTime / 3;
				time += Time.deltaTime;
			}
			if (time > 3)
			{
				Application.LoadLevel("level6b"); 
			}
		}
		
		
/// <summary>
/// Draws the overlay first and the panels after, so a panel lies on top of the fading texture.
/// </summary>
void OnGUI()
	{			

if (fade > 0)
    {
    GUI.color = Color.white;
    Color tempColor = GUI.color;
    float alpha;
    alpha = fade;
    tempColor.a = alpha;
    // Only alpha is taken from fade; the tint stays white, so the texture shows in its own
    // colours.
    GUI.color = tempColor;
    GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), theTexture);
    // GUI.color is reset so the skin and panels below are not drawn with the fade's alpha.
    GUI.color = Color.white;
    }	
	
 GUI.skin = newSkin;
       
	// Flags are tested in order within one pass, so a panel switched on by a button of a
	// lower-numbered panel is drawn in that same pass.
	if (dialogue_txt)
		{
	   if (dialogue1_on)
		Dialogue1();
		if (dialogue2_on)
		Dialogue2();
		if (dialogue3_on)
		Dialogue3();
		if (dialogue4_on)
		Dialogue4();
		if (dialogue5_on)
		Dialogue5();
		if (dialogue6_on)
		Dialogue6();
		if (dialogue7_on)
		Dialogue7();
		
		}
	}
}
