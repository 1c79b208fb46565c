/*
 * Runs the first conversation with the king: it aims a ray from the centre of the screen, and when
 * that ray hits an object tagged "charc1" it shows a GUI marker that can be tapped to open a
 * dialogue panel. Update decides whether the marker is visible and whether a tap opens the first
 * panel. OnGUI draws a full-screen fade overlay, then whichever panel flag is set. Each panel's
 * buttons clear the other flags and set one, which moves the conversation to the next panel. The
 * leaving answers start a three-second fade to black and then load "level3". While any panel is
 * open, the static FirstPersonControl.move_off flag is true; it is set back to false whenever the
 * conversation closes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast7 : MonoBehaviour {
	/// <summary>
	/// Filled from Camera.main only when it is left empty in the inspector. Update casts its ray
	/// from Camera.main, not from this field.
	/// </summary>
	public Transform cameraTransform;
	public bool picked_up1;
	public Transform throwCube1;
	public Transform CubePos;
	/// <summary>
	/// The tap marker. Update changes its alpha between 0 and 1 and uses its HitTest to decide
	/// whether a touch landed on it.
	/// </summary>
	public GUITexture gui;
	
	private Texture oldTexture;

	/// <summary>
	/// Alpha of the black overlay drawn by OnGUI. It starts at 1, FadeCoroutine lowers it to about
	/// 0, and FadeCoroutine2 raises it from 0 to about 1. The overlay is drawn only while this
	/// value is above 0.
	/// </summary>
	public float fade;
	public Texture2D theTexture; //make sure the entire game is covered with this black texture in case the animations end early

	public GUISkin newSkin;

	public Texture2D logoTexture;

	public float endTime;
	public int timeLeft;
	public bool tapTimer;

	public bool RayEnabled; //decides whether or not the ray will sense the cubes at all.
	public bool settings_on; //variable for the settings/pause menu.
	
	
	public bool dialogue1_on; //dialogue1_on are for the cut scene 1 animation.
	/// <summary>
	/// Each flag stands for one of the eight panels. Every button that moves to another panel
	/// clears the rest and sets exactly one, so normally only one flag is true at a time.
	/// </summary>
	public bool dialogue2_on;
	public bool dialogue3_on;
	public bool dialogue4_on;
	public bool dialogue5_on;
	public bool dialogue6_on;
	public bool dialogue7_on;
	public bool dialogue8_on;

	/// <summary>
	/// Master switch for the conversation. OnGUI draws no panel while it is false, and Update
	/// neither shows the marker nor accepts a tap while it is true.
	/// </summary>
	public bool dialogue_txt;
	public bool fadeout_on;

	public Transform king;

	public AudioClip btn_click;

	/// <summary>
	/// Camera.main is read in Start rather than here, since construction may come before the
	/// scene's main camera exists.
	/// </summary>
	public raycast7()
	{
	}

	public virtual void Start()
	{
		if (this.cameraTransform == null)
		{
			this.cameraTransform = Camera.main.transform;
		}
		// A colour alpha of 0 hides the marker until Update finds the king under the screen
		// centre.
		this.oldTexture = this.gui.texture;
		this.gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		this.RayEnabled = true;
		// Starting fade at 1 begins the scene fully covered by the overlay. FadeCoroutine then
		// uncovers it over three seconds.
		this.fade = 1f;
		StartCoroutine(FadeCoroutine());
	}
	
	public virtual void Update()
	{
		// Screen.width / 2 is integer division. For example, 1920 x 1080 gives the point (960,
		// 540).
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10f));
		RaycastHit raycastHit = default(RaycastHit);
		// The marker is hidden again every frame, so it only shows in frames where every condition
		// below holds.
		this.gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
		// Only colliders within 12.5 units count. Once RayEnabled is false, after a leaving
		// answer, neither the marker nor a tap can reopen the conversation.
		if (Physics.Raycast(ray, out raycastHit, 12.5f) && this.RayEnabled)
		{
			// While a dialogue is open the marker stays hidden, and the tap check below applies the
			// same two conditions.
			if (!this.dialogue_txt)
			{
				if (raycastHit.collider.gameObject.tag == "charc1")
				{
					this.gui.color = new Color(0.5f, 0.5f, 0.5f, 1f);
				}
			}

			// Every pass reads its own touch, so a finger held elsewhere does not hide a tap.
			for (int i = 0; i < Input.touchCount; i++) //for total number of touches
			{
				if (Input.touchCount > 0) //if they are actually touching the screen
				{
					if (Input.GetTouch(i).phase == TouchPhase.Began)	//if they touched once, aka "clicked".
					{
						// A tap counts only if it begins on the marker while the ray is on
						// "charc1" and no panel is open. It opens panel 1 and freezes player
						// movement until a close or leave button clears move_off.
						if (!this.dialogue_txt && raycastHit.collider.gameObject.tag == "charc1" && this.gui.HitTest(Input.GetTouch(i).position)) //if they clicked on the GUI.
						{
							this.dialogue1_on = true;
							this.dialogue_txt = true; //used to turn off ray cast when in a screen.
							FirstPersonControl.move_off = true;
							audio.PlayOneShot(this.btn_click);
						}
					}
				}
			}
		}
	}

    //The following methods are for conversations with the King.
	public virtual void Dialogue1()
    {
        // The group is centred on the screen: with a 1920 x 1080 screen it starts at (560, 280)
        // and is 800 x 520. Panel links are 1 to 5 or 2, 2 to 7 or 3, 3 to 7 or leave, 4 to 6 or
        // 8, 5 to 4 or 2, 6 to 2 or leave, 7 to 4 or leave, and 8 to 6 or leave.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(100f, 95f, 800f, 68f), "After the War, I searched my newly");
		GUI.Label(new Rect(100f, 150f, 800f, 68f), "conquered kingdom for the hidden");
		GUI.Label(new Rect(110f, 205f, 800f, 68f), "tunnel that was beneath the city.");
		// Since OnGUI tests the flags in order, setting dialogue5_on here lets panel 5 be drawn
		// later in the same OnGUI pass.
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "Why under the city?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue5_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "Tell me more about the war?"))
		{
			this.dialogue1_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue2_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		// Closing clears only this panel's flag, dialogue_txt and move_off. The marker can then be
		// tapped again, which restarts the conversation at panel 1.
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue1_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue2()
	{
		// Rectangle positions are relative to this group, so every panel shares the same centred
		// 800 x 520 frame.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		// The label x offsets differ from line to line, so each line of text sits roughly centred
		// in the panel.
		GUI.Label(new Rect(45f, 95f, 800f, 68f), "It took years to overpower the Witches'");
		GUI.Label(new Rect(60f, 150f, 800f, 68f), "defenses. By the war's end I sacrificed");
		GUI.Label(new Rect(90f, 205f, 800f, 68f), "all my knights and my foot soldiers.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "Was it worth it?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue8_on = false;
			this.dialogue7_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "Is that the worse thing you did?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue3_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue2_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue3()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(60f, 95f, 800f, 68f), "No. I've done worse. But I'm not ready");
		GUI.Label(new Rect(80f, 150f, 800f, 68f), "to speak of this yet. Follow me back");
		GUI.Label(new Rect(80f, 205f, 800f, 68f), "and I will show you more of my past.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "Let's do it."))
		{
			// The coroutine only starts counting from the next frame. By then the flags below are
			// already cleared, so the panel is gone before the overlay begins to darken.
			base.StartCoroutine(FadeCoroutine2());

			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			// Turning the ray off keeps the marker hidden and untappable while the screen fades.
			// Nothing in this class turns it back on before the level loads.
			this.RayEnabled = false;

			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "Was it worth it?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue8_on = false;
			// This panel offers the same "Was it worth it?" link as panel 2, so both lead into
			// panel 7.
			this.dialogue7_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue3_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false; //so that the player has move control again.
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue4()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(100f, 95f, 800f, 68f), "This place was built on top of the");
		GUI.Label(new Rect(100f, 150f, 800f, 68f), "ruins of an ancient witch convent.");
		GUI.Label(new Rect(120f, 205f, 800f, 68f), "All magic is drawn to this place.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "This magic gives you power?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue6_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "Why build there?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			// This is the only way to reach panel 8 in the links shown.
			this.dialogue8_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue4_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue5()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(70f, 95f, 800f, 68f), "I hoped that the tunnels would have");
		GUI.Label(new Rect(90f, 150f, 800f, 68f), "information about the Magic Spring");
		GUI.Label(new Rect(50f, 205f, 800f, 68f), "hidden somewhere in my new kingdom.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "The magic comes from where?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue4_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "You declared war over this?"))
		{
			this.dialogue1_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue2_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue5_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue6()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(60f, 95f, 800f, 68f), "Those who drink from the spring gain");
		GUI.Label(new Rect(50f, 150f, 800f, 68f), "the magic that the water has absorbed.");
		GUI.Label(new Rect(70f, 205f, 800f, 68f), "It's a power that I have long desired.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "What about the war?"))
		{
			this.dialogue1_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue2_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "I'm ready for the next location?"))
		{
			// Same leave path as panels 3, 7 and 8: fade out, clear every flag, restore movement
			// and disable the ray.
			base.StartCoroutine(this.FadeCoroutine2());
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			this.RayEnabled = false;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue6_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue7()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(70f, 95f, 800f, 68f), "I believed if I found the Magic Spring,");
		GUI.Label(new Rect(130f, 150f, 800f, 68f), "all that I sacrificed would have");
		GUI.Label(new Rect(95f, 205f, 800f, 68f), "been worth all the bad things I did.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "The magic comes from where?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue4_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "Let's go already!"))
		{
			// The coroutine starts before the flags are cleared. Each call starts a new coroutine.
			base.StartCoroutine(FadeCoroutine2());

			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			this.RayEnabled = false;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue7_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual void Dialogue8()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
		GUI.Label(new Rect(85f, 95f, 800f, 68f), "They built underground to be closer");
		GUI.Label(new Rect(55f, 150f, 800f, 68f), "to the magic that flows from the spring");
		GUI.Label(new Rect(40f, 205f, 800f, 68f), "and to protect their secrets from others.");
		if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "This magic gives you power?"))
		{
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue6_on = true;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "I'm ready to move on now."))
		{
			// The last panel with a leave button. Panels 6 and 8 link to each other, so they can
			// be visited in a loop until the player leaves or closes.
			base.StartCoroutine(this.FadeCoroutine2());
			this.dialogue1_on = false;
			this.dialogue2_on = false;
			this.dialogue3_on = false;
			this.dialogue4_on = false;
			this.dialogue5_on = false;
			this.dialogue6_on = false;
			this.dialogue7_on = false;
			this.dialogue8_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			this.RayEnabled = false;
			audio.PlayOneShot(this.btn_click);
		}
		if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
		{
			this.dialogue8_on = false;
			this.dialogue_txt = false;
			FirstPersonControl.move_off = false;
			audio.PlayOneShot(this.btn_click);
		}
		GUI.EndGroup();
	}

	public virtual IEnumerator FadeCoroutine()
	{
		// The coroutine waits one frame before each step and lowers fade by a third of that
		// frame's time. At 60 frames per second that is about 0.0056 per frame, so fade reaches
		// about 0 when time reaches 3. The final step can take it slightly below 0, which OnGUI
		// treats as no overlay.
		float time = 0f;
		while (time < 3f)
		{
			yield return null;
			
			this.fade -= Time.deltaTime / 3f;
			time += Time.deltaTime;    
		}
		
		yield break;
	}

    //Load the next level after the fading in and out.
	public virtual IEnumerator FadeCoroutine2()
	{
		// Resetting fade to 0 starts the darkening from a clear screen, whatever value
		// FadeCoroutine left behind. Over three seconds fade then rises to about 1.
		this.fade = 0f;
		float time = 0f;
		while (time < 3f)
		{
			yield return null;
			
			this.fade += Time.deltaTime / 3f;
			time += Time.deltaTime;    
		}

		// The loop exits once time is at least 3. The level loads only if the accumulated time is
		// strictly greater than 3.
		if (time > 3f)
		{
			Application.LoadLevel("level3");
		}
		
		yield break;
	} 


	public virtual void OnGUI()
	{

		if (this.fade > 0f)
		{
			// GUI.color is a struct property, so it is copied, given the fade alpha and assigned
			// back as a whole. Only the overlay's transparency changes.
			GUI.color = Color.white;
			Color color = GUI.color;
			color.a = this.fade;
			GUI.color = color;
			
			GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), this.theTexture);
			// Resetting to white keeps the fade alpha from tinting the panels drawn later in this
			// pass.
			GUI.color = Color.white;
		}
		
		// The skin is set after the overlay, so it only affects the boxes, labels and buttons of
		// the panels.
		GUI.skin = this.newSkin;

		// Each flag is tested separately rather than in an else chain. A panel drawn later in this
		// sequence appears above the overlay.
		if (this.dialogue_txt) //if a dialogue is up
		{
			if (this.dialogue1_on)
			{
				Dialogue1(); //open dialogue1 window
			}	    
			if (this.dialogue2_on)
			{
				Dialogue2(); //open dialogue2 window
			}	    
			if (this.dialogue3_on)
			{
				Dialogue3(); //open dialogue3 window
			}
			if (this.dialogue4_on)
			{
				Dialogue4(); //open dialogue4 window
			}	
			if (this.dialogue5_on)
			{
				Dialogue5(); //open dialogue5 window
			}	    
			if (this.dialogue6_on)
			{
				Dialogue6(); //open dialogue6 window
			}	    
			if (this.dialogue7_on)
			{
				Dialogue7(); //open dialogue7 window
			}
			if (this.dialogue8_on)
			{
				Dialogue8(); //open dialogue8 window
			}
		}
	}
}
