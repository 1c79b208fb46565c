/*
 * Each frame this casts a ray from the centre of the screen. When it hits a collider tagged
 * "charc1" within 12.5 units, it shows a GUITexture prompt, and tapping that prompt opens a chain
 * of dialogue panels drawn in OnGUI. The dialogueN_on flags pick which panel draws, and
 * dialogue_txt gates both panel drawing and reopening. FirstPersonControl.move_off is held true
 * while a conversation is open. Start fades in from a full-screen texture, and exit answers fade
 * back out before loading "level5".
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class raycast9 : MonoBehaviour
{

	public Transform cameraTransform;

	public bool picked_up1;

	public Transform throwCube1;
	public Transform CubePos;

	/// <summary>
	/// The tap prompt. Update resets its alpha to 0 every frame and raises it to 1 only while the
	/// ray conditions hold. Its screen area is also the touch target passed to HitTest.
	/// </summary>
	public GUITexture gui;
	
	Texture oldTexture;

	public GUISkin newSkin;

	public Texture2D logoTexture;

	public float endTime;
	public int timeLeft;
	public bool tapTimer;

	public bool settings_on;

	/// <summary>
	/// Each flag makes OnGUI draw the matching panel while dialogue_txt is true. Answer buttons
	/// clear the other flags, but each X button clears only its own flag.
	/// </summary>
	public bool dialogue1_on;
	public bool dialogue2_on;
	public bool dialogue3_on;
	public bool dialogue4_on;
	public bool dialogue5_on;
	public bool dialogue6_on;
	public bool dialogue7_on;

	/// <summary>
	/// True while a conversation is open. It hides the prompt and blocks new taps in Update, and it
	/// gates all panel drawing in OnGUI.
	/// </summary>
	public bool dialogue_txt;
	/// <summary>
	/// Cleared by every exit answer, so the prompt and taps stay off during the fade-out before the
	/// level load.
	/// </summary>
	public bool ray_on;

	public Transform king;

	
	/// <summary>
	/// Alpha of the full-screen overlay, where 1 is opaque. OnGUI draws the overlay only while this
	/// is above 0.
	/// </summary>
	public float fade;
	public Texture2D theTexture;
	
	public AudioClip btn_click;

	// Use this for initialization
	public virtual void Start ()
	{
		// Camera.main must resolve when Start runs, or this line throws.
		cameraTransform = UnityEngine.Camera.main.transform;
		oldTexture = gui.texture;
		ray_on = true;


			// The prompt starts hidden with a grey tint and zero alpha.
			gui.color = new Color(0.5f, 0.5f, 0.5f, 0);







		
		// The scene starts fully covered, and FadeCoroutine then lowers fade to about 0 over three
		// seconds.
		this.fade = 1;
		StartCoroutine_Auto(FadeCoroutine());
	}

	// Update is called once per frame
	public virtual void Update ()
	{

		var ray = UnityEngine.Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
		RaycastHit hit = default(RaycastHit);
		// Resetting alpha every frame makes the prompt vanish as soon as the ray leaves the target
		// or a dialogue opens.
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
		// The raycast runs even when ray_on is false, but no branch below is taken in that case.
		if (Physics.Raycast(ray, out hit, 12.5f) && ray_on)
		{
			// The prompt shows only when no dialogue is open and the hit object carries the
			// "charc1" tag.
			if (!dialogue_txt)
			if (hit.collider.gameObject.tag == "charc1")
				gui.color = new Color(0.5f, 0.5f, 0.5f, 1);

			// Only touches in their Began phase that land on the prompt's screen area open the
			// dialogue. The tag and dialogue_txt tests repeat the prompt's visibility conditions.
			for (var i = 0; i < Input.touchCount; ++i)
				if (Input.touchCount > 0)
					if (Input.GetTouch(i).phase == TouchPhase.Began)
						if (gui.HitTest(Input.GetTouch(i).position) && !dialogue_txt && hit.collider.gameObject.tag == "charc1")
			                {

						// Because dialogue_txt becomes true here, any further touches in the same
						// frame fail the check above, so the click sound plays once per opening.
						dialogue1_on = true;
							dialogue_txt = true;

						// Movement stays locked until an X button or an exit answer sets this back
						// to false.
						FirstPersonControl.move_off = true;

							GetComponent<AudioSource>().PlayOneShot(btn_click);
			                }
		}

	

	}



	/// <summary>
	/// Draws an 800x520 group centred on screen. The offsets are half its size, so on a 1920x1080
	/// screen the group sits at (560, 280). The buttons move to panel 2 or 3. Because OnGUI checks
	/// the flags in order after this call returns, the new panel draws in the same pass.
	/// </summary>
	public virtual void Dialogue1()
	{

		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(90, 95, 800, 68), "Once I made it past the traps of the");
		GUI.Label(new Rect(105, 150, 800, 68), "gateway, I entered the Fortress in");
		GUI.Label(new Rect(140, 205, 800, 68), "an attempt to find the vault.");




		
		if (GUI.Button(new Rect(100, 300, 600, 60), "Tell me more about the vault."))
		{
			
			dialogue1_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue2_on = true;
			
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(100, 390, 600, 60), "More traps in the Fort?"))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}



		
		// Closing clears only dialogue1_on, dialogue_txt and the movement lock, so the next tap
		// reopens at panel 1.
		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue1_on = false;
			dialogue_txt = false;
			
			FirstPersonControl.move_off = false;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Offers panel 3 or the exit. Picking panel 3 draws it in this same OnGUI pass, since its
	/// check comes later.
	/// </summary>
	public virtual void Dialogue2()
	{
		
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(80, 95, 800, 68), "The book did not speak of unlocking");
		GUI.Label(new Rect(70, 150, 800, 68), "the vault. But it was clear that the orb");
		GUI.Label(new Rect(70, 205, 800, 68), "was the entrance to the Magic Spring.");


		
		if (GUI.Button(new Rect(100, 300, 600, 60), "More traps in the Fort?"))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue3_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(100, 390, 600, 60), "Let's go there."))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			// The coroutine keeps running after the panel closes and finishes by loading the next
			// level. Clearing ray_on stops the prompt from reappearing while the screen fades.
			StartCoroutine_Auto(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}




		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue2_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;

			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Offers the exit or panel 4. Panel 4's flag is checked after this one in OnGUI, so it shows
	/// immediately.
	/// </summary>
	public virtual void Dialogue3()
	{

		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(70, 95, 800, 68), "The Witches built even more devious");
		GUI.Label(new Rect(80, 150, 800, 68), "ways to prevent me from finding the");
		GUI.Label(new Rect(80, 205, 800, 68), "magical powers that I've long seeked.");


		
		if (GUI.Button(new Rect(100, 300, 600, 60), "I can handle traps. Let's go."))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			StartCoroutine_Auto(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		// Only dialogue3_on is cleared here, and every other flag is left as it was.
		if (GUI.Button(new Rect(100, 390, 600, 60), "What kind of traps?"))
		{
			
			dialogue3_on = false;
			dialogue4_on = true;

			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}



		
		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue3_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;

			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Goes back to panel 2 or exits. Panel 2's flag is checked earlier in OnGUI, so it appears
	/// from the next OnGUI event.
	/// </summary>
	public virtual void Dialogue4()
	{

		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(70, 95, 800, 68), "There are more platforms, pitfalls and");
		GUI.Label(new Rect(60, 150, 800, 68), "door locks. The Witches were skilled at");
		GUI.Label(new Rect(90, 205, 800, 68), "building these traps. Step carefully.");




		
		if (GUI.Button(new Rect(100, 300, 600, 60), "Tell me more about the vault."))
		{
			
			dialogue1_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue2_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(100, 390, 600, 60), "Let's just go already!"))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			StartCoroutine_Auto(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			GetComponent<AudioSource>().PlayOneShot(btn_click);

		}




		
		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue4_on = false;
			dialogue_txt = false;
			
			FirstPersonControl.move_off = false;
			
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Both answers take the same exit path: fade out, close the dialogue, unlock movement and
	/// disable the ray.
	/// </summary>
	public virtual void Dialogue5()
	{

		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(55, 95, 800, 68), "I've seen too many to remember or");
		GUI.Label(new Rect(80, 150, 800, 68), "count. Most of them, just like you.");
		GUI.Label(new Rect(120, 205, 800, 68), "Are you ready to begin again?");




		
		
		if (GUI.Button(new Rect(100, 300, 600, 60), "Yes."))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			StartCoroutine_Auto(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		
			
		}

		if (GUI.Button(new Rect(100, 390, 600, 60), "Sure."))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue4_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			StartCoroutine_Auto(FadeCoroutine2());
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			ray_on = false;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue5_on = false;
			dialogue_txt = false;
			
			FirstPersonControl.move_off = false;
			
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Both answers switch to panel 4, which draws in the same pass because its flag is checked
	/// before panel 6's.
	/// </summary>
	public virtual void Dialogue6()
	{

		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(40, 95, 800, 68), "The sword pulls in magic from the crossroad");
		GUI.Label(new Rect(40, 150, 800, 68), "in the same way I desired for my self.");
		GUI.Label(new Rect(40, 205, 800, 68), "Its power will cut through anything.");


		
		
		if (GUI.Button(new Rect(100, 300, 600, 60), "Wow. neat!"))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue4_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(100, 390, 600, 60), "Just 10 easy payments of $19.99."))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue4_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue6_on = false;
			dialogue_txt = false;
			
			FirstPersonControl.move_off = false;
			
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// Both answers switch to panel 4. Since dialogue4_on was already checked in this pass, panel 4
	/// appears from the next OnGUI event.
	/// </summary>
	public virtual void Dialogue7()
	{

		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Box(new Rect(0,0,800,520), string.Empty);
		GUI.Label(new Rect(90, 95, 800, 68), "I will not repeat the incantation.");
		GUI.Label(new Rect(50, 150, 800, 68), "No one should have this much power.");
		GUI.Label(new Rect(110, 205, 800, 68), "Learn from my terrible mistake.");




		
		
		if (GUI.Button(new Rect(100, 300, 600, 60), "Fine. be that way!"))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue4_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(100, 390, 600, 60), "Hypocrite!"))
		{
			
			dialogue1_on = false;
			dialogue2_on = false;
			dialogue3_on = false;
			dialogue5_on = false;
			dialogue6_on = false;
			dialogue7_on = false;
			dialogue4_on = true;
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}

		if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
		{
			
			dialogue7_on = false;
			dialogue_txt = false;
			
			FirstPersonControl.move_off = false;
			
			GetComponent<AudioSource>().PlayOneShot(btn_click);
		}
		
		GUI.EndGroup();
	}


	/// <summary>
	/// Each step waits one frame, then lowers fade by deltaTime/3, so the total drop tracks elapsed
	/// time divided by three. At 60 fps that is about 0.0056 per frame over roughly 180 frames. The
	/// final value can dip slightly below 0, which OnGUI treats as no overlay.
	/// </summary>
	public virtual IEnumerator FadeCoroutine()
	{
		
		
		float time = 0;
		
		while (time < 3) {
			
			yield return null;
			
			this.fade -= Time.deltaTime / 3;
			time += Time.deltaTime;  
		}
		
		
	}

	/// <summary>
	/// Ramps fade from 0 up toward 1 over three seconds, covering the screen before the scene
	/// changes.
	/// </summary>
	public virtual IEnumerator FadeCoroutine2()
	{
		this.fade = 0;
		
		float time = 0;
		
		while (time < 3) {
			
			yield return null;
			
			this.fade += Time.deltaTime / 3;
			time += Time.deltaTime;  
		}
		
		// The loop leaves time at 3 or more, and the load runs when it is strictly above 3.
		if (time > 3)
		{
			
			
			Application.LoadLevel("level5");
			
			
		}
		
	}




	/// <summary>
	/// Draws the overlay first, so the dialogue panels render on top of it. Panels are called in
	/// fixed order 1 to 7, which is why a jump to a higher-numbered panel shows within the same
	/// pass.
	/// </summary>
	public virtual void OnGUI()
	{
		


		

		if (this.fade > 0)
		{

			
			GUI.color = Color.white;
			// Only the alpha comes from fade. GUI.color is restored to white afterwards so later
			// GUI calls are not tinted.
			GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, this.fade);
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
			GUI.color = Color.white;

		}

		// Applied on every call before the panels draw, so all dialogue boxes, labels and buttons
		// use this skin.
		GUI.skin = newSkin;


		if (dialogue_txt)
		{

		if (dialogue1_on) Dialogue1();
		if (dialogue2_on) Dialogue2();
		if (dialogue3_on) Dialogue3();
		if (dialogue4_on) Dialogue4();
		if (dialogue5_on) Dialogue5();
		if (dialogue6_on) Dialogue6();
		if (dialogue7_on) Dialogue7();




		}
	}
}
