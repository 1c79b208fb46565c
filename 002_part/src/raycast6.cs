/*
 * Runs an opening sequence: a fade-in over a full-screen texture, a start menu, then a branching
 * talk with a character tagged charc1 that ends in a fade-out and loads the level2 scene. Update
 * casts a ray from screen centre. A began-touch on the gui texture while charc1 is hit opens the
 * first panel and freezes movement through the static FirstPersonControl.move_off. OnGUI draws the
 * overlay, the menu and each panel whose flag is set, and panel buttons switch those flags. A
 * final choice clears ray_on, so no new talk can start while the fade-out runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast6 : MonoBehaviour {

	public Transform cameraTransform;
	public bool picked_up1;
	public Transform throwCube1;
	public Transform CubePos;
	public GUITexture gui;

	private Texture oldTexture;

	public GUISkin newSkin;
	public Texture2D logoTexture;

	public float endTime;
	public int timeLeft;
	public bool tapTimer;

	public bool settings_on;
	public bool dialogue1_on;
	public bool dialogue2_on;
	public bool dialogue3_on;
	public bool dialogue4_on;
	public bool dialogue8_on;
	public bool dialogue9_on;
	public bool dialogue10_on;
	/// <summary>
	/// The start menu is drawn from the first OnGUI call until Play Game clears this.
	/// </summary>
	public bool start_on = true;
	/// <summary>
	/// Master switch for the conversation. Panels draw only while it is true, and Update opens a
	/// conversation only while it is false, so another tap cannot restart a talk in progress.
	/// </summary>
	public bool dialogue_txt;
	public bool ray_on;

	/// <summary>
	/// Alpha of the full-screen theTexture overlay. At 1 it covers the scene, and at 0 or below
	/// OnGUI skips drawing it.
	/// </summary>
	public float fade;
	public Texture2D theTexture;

	public AudioClip btn_click;

	public Transform king;

	public void  Start (){
		if (cameraTransform == null) {
			cameraTransform = Camera.main.transform;
		}
		oldTexture = gui.texture;
		gui.color = new Color (0.5f, 0.5f, 0.5f, 0);

		ray_on = true;

		// Starting at 1 keeps the first frames fully covered. FadeCoroutine then lowers fade to
		// about 0 over three seconds.
		fade = 1.0f;
		StartCoroutine(FadeCoroutine());
		}

	public void  Update (){


					
		Ray ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width/2, Screen.height/2, 10));
		RaycastHit hit = new RaycastHit();
		// Hidden every frame, and shown at alpha 0.75 only while charc1 is within the 12.5-unit
		// ray and no panel is open.
		gui.color = new Color (0.5f, 0.5f, 0.5f, 0);

		// Touch handling is nested in this test, so taps count only while the ray hits something
		// and ray_on is set, and hit.collider is never null below.
		if (Physics.Raycast(ray, out hit, 12.5f) && ray_on){
			if (dialogue_txt == false) {
				if (hit.collider.gameObject.tag == "charc1") {
					gui.color = new Color (0.5f, 0.5f, 0.5f, 0.75f);
				}
			}
		
			for(var i = 0; i < Input.touchCount; i++) {
			if(Input.touchCount > 0) {
				if(Input.GetTouch(i).phase == TouchPhase.Began) {
										
					// Opening needs three things: an idle conversation, charc1 under the
					// crosshair, and the touch landing on the gui texture. Every X button and
					// every final choice sets move_off back to false.
					if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1" && gui.HitTest(Input.GetTouch(i).position)) {
						dialogue1_on = true;
						dialogue_txt = true;
						FirstPersonControl.move_off = true;
						this.audio.PlayOneShot(btn_click);
					}
					
				}
			}
		}

		}
	}

	public void Start1 () {
		// This is drawn every OnGUI while start_on is true. Play Game closes it.
		GUI.BeginGroup(new Rect(0, 0, Screen.width, Screen.height));
			GUI.Box(new Rect(0,0, Screen.width, Screen.height), string.Empty);
			GUI.Box(new Rect(0,0, Screen.width, Screen.height), string.Empty);
			
			GUI.Label(new Rect(Screen.width/2, Screen.height/2 - 100, 800, 68), "Fallen Kingdom");
			// GUI.Button returns true only on the pass that completes a click, so this block runs
			// once per click even though Start1 runs on every OnGUI call.
			if (GUI.Button(new Rect(Screen.width/2, Screen.height/2, 600, 60), "Play Game")) {
							start_on = false;
							dialogue1_on = false;
							dialogue2_on = false;
							this.audio.PlayOneShot(btn_click);
			}
		GUI.EndGroup();
	}

	/// <summary>
	/// Each panel is an 800 by 520 group centred on the screen. On a 1920 by 1080 screen it starts
	/// at (560, 280), and every label and button rect is relative to that corner. Forward buttons
	/// clear every other panel flag before setting their target, so one panel stays open. X clears
	/// its own flag plus dialogue_txt, which hides everything.
	/// </summary>
	public void Dialogue1 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(40, 95, 800, 68), "You were chosen to rebuild my kingdom");
			GUI.Label(new Rect(70, 150, 800, 68), "and be my successor. I hope my story");
			GUI.Label(new Rect(90, 205, 800, 68), "will inspire you to be better than I.");
			
			if (GUI.Button(new Rect(100, 300, 600, 60), "What kind of king were you?")) {
				dialogue1_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue2_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(100, 390, 600, 60), "What did you do as king?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue3_on = true;
				this.audio.PlayOneShot(btn_click);
			}

			// X does not end the talk for good. Update can open it again, and it restarts at
			// Dialogue1.
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue1_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
		}
	
	public void Dialogue2 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(85, 95, 800, 68), "I was an unjust king. I craved power.");
			GUI.Label(new Rect(58, 150, 800, 68), "The Witches had a magic that I wished");
			GUI.Label(new Rect(105, 205, 800, 68), "to use to threaten my rival kings.");
			
			if (GUI.Button(new Rect(100, 300, 600, 60), "What magic?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue4_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			// Both answers here lead to Dialogue4; only the wording differs.
			if (GUI.Button(new Rect(100, 390, 600, 60), "How did you find this magic?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue4_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue2_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
		}

	public void Dialogue3 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(80, 95, 800, 68), "I was the king that started the Great");
			GUI.Label(new Rect(50, 150, 800, 68), "War with the Witches. I conquered their");
			GUI.Label(new Rect(130, 205, 800, 68), "magic and claimed it as my own.");
			
			// This goes back to Dialogue2, whose flag was already tested earlier in this OnGUI
			// call, so that panel first shows on the next call.
			if (GUI.Button(new Rect(100, 300, 600, 60), "Why did you do that?")) {
				dialogue1_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue2_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(100, 390, 600, 60), "Then what happened?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue4_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue3_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
		}

	public void Dialogue4 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(100, 100, 800, 68), "After the Witches were defeated I");
			GUI.Label(new Rect(100, 150, 800, 68), "searched for the Magic Spring. You");
			GUI.Label(new Rect(190, 200, 800, 68), "will see this place soon.");
			
			if (GUI.Button(new Rect(100, 300, 600, 60), "How will we get there?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue8_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(100, 390, 600, 60), "Where am I going?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue8_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue4_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
		}

	public void Dialogue8 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(45, 95, 800, 68), "I will teleport you to the places from my");
			GUI.Label(new Rect(60, 150, 800, 68), "past. Explore the locations that led to");
			GUI.Label(new Rect(90, 205, 800, 68), "the end of my once great kingdom.");
			
			if (GUI.Button(new Rect(100, 300, 600, 60), "Alright. Let's go.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue10_on = false;
				dialogue9_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(100, 390, 600, 60), "I want to go now.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue10_on = false;
				dialogue9_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue8_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
	}

	public void Dialogue9 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(105, 95, 800, 68), "First I would like to give you a gift.");
			GUI.Label(new Rect(90, 150, 800, 68), "Take this Spirit Sword. It will protect");
			GUI.Label(new Rect(90, 205, 800, 68), "you from the ghosts of the Witches.");
			
			// A final choice. It starts the fade-out, closes every panel, gives movement back and
			// clears ray_on, so Update ignores charc1 while the fade runs.
			if (GUI.Button(new Rect(100, 300, 600, 60), "Thanks. Let's get going.")) {
				StartCoroutine(FadeCoroutine2());
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				ray_on = false;
				this.audio.PlayOneShot(btn_click);
			}
			
			// This is the only way into Dialogue10. Both of Dialogue10's answers end the talk in
			// the same way as the first answer here.
			if (GUI.Button(new Rect(100, 390, 600, 60), "Thank you. How do I use it?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = true;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue9_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
	}

	public void Dialogue10 () {
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			GUI.Box(new Rect(0,0, 800, 520), string.Empty);
			
			GUI.Label(new Rect(140, 95, 800, 68), "Swing the sword at a witch's");
			GUI.Label(new Rect(140, 150, 800, 68), "spirit to eliminate their ghost.");
			GUI.Label(new Rect(185, 205, 800, 68), "Are you ready to begin?");
			
			if (GUI.Button(new Rect(100, 300, 600, 60), "Sure. Why not.")) {
				StartCoroutine(FadeCoroutine2());
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				ray_on = false;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(100, 390, 600, 60), "Let's begin!")) {
				StartCoroutine(FadeCoroutine2());
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue8_on = false;
				dialogue9_on = false;
				dialogue10_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				ray_on = false;
				this.audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
				dialogue10_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot(btn_click);
			}
			
		GUI.EndGroup();
	}

	/// <summary>
	/// fade drops by deltaTime/3 each frame while time gains deltaTime. At 60 fps that takes about
	/// 0.0056 off per frame, and fade is about 0 once time passes 3. Because the loop yields first,
	/// the first drop lands on the frame after Start.
	/// </summary>
	public IEnumerator FadeCoroutine () {
		float time = 0f;

		while (time < 3) {
			yield return null;
			fade -= Time.deltaTime/3;
			time += Time.deltaTime;
		}
	}

	/// <summary>
	/// Setting fade to 0 first makes the overlay grow from clear to about opaque over three
	/// seconds, whatever its value was before. After the loop, the level2 scene is loaded if time
	/// is past 3.
	/// </summary>
	public IEnumerator FadeCoroutine2 () {
		fade = 0;

		float time = 0f;
		
		while (time < 3) {
			yield return null;
			fade += Time.deltaTime/3;
			time += Time.deltaTime;
		}
		
		if (time > 3) {
			Application.LoadLevel("level2");
		}
	}

	public void OnGUI () {

		// newSkin applies to every control drawn in this call.
		GUI.skin = newSkin;

		// The overlay is drawn before the menu and panels, so they appear on top of it. GUI.color
		// is reset to white afterwards so later controls are not tinted by the fade alpha.
		if (fade > 0) {
			GUI.color = Color.white;
			Color fadeColor = GUI.color;
			fadeColor.a = fade;
			GUI.color = fadeColor;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
			GUI.color = Color.white;
		}

		if (start_on) {
			Start1 ();
		}
		
		// Flags are tested in this order within one call. A button that sets a later flag, such as
		// Dialogue1 to Dialogue2, has its panel drawn in the same pass, while a jump back, such as
		// Dialogue3 to Dialogue2, shows on the next call. Paths: 1 goes to 2 or 3, 2 to 4, 3 to 2
		// or 4, 4 to 8, 8 to 9, 9 to the end or 10, and 10 to the end.
		if (dialogue_txt) {
			if (dialogue1_on) {
				Dialogue1 ();
			}
				
			if (dialogue2_on) {
				Dialogue2 ();
			}
				
			if (dialogue3_on) {
				Dialogue3 ();
			}
				
			if (dialogue4_on) {
				Dialogue4 ();
			}

			if (dialogue8_on) {
				Dialogue8 ();
			}

			if (dialogue9_on) {
				Dialogue9 ();
			}

			if (dialogue10_on) {
				Dialogue10 ();
			}
		}
	}
}
