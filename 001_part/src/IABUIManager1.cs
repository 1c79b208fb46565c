/*
 * Runs one level of a tap-to-find word hunt. Each of six train buttons shows one group of text
 * objects and enables two word colliders for 34 seconds. Tapping the word that matches the current
 * step in item_num dims it, moves the step on and rewrites the objective line. Update handles
 * Escape, the fade, the train timer with its blinking rail lights, the pause icon and touch
 * raycasts, while OnGUI draws the objective bar, the menus, a full-screen fade overlay and the
 * info panels. Menus move between screens by flipping shared flags such as menu_on, pause_on,
 * settings_on and look_on, and pausing goes through Time.timeScale, AudioListener.pause and
 * CameraMove2.rotate_off. Once a word sets texthit15_on, the end of the running train timer opens
 * the tower door and enables the end collider, and tapping it at step 16 fades to black and loads
 * level2.
 */
using UnityEngine;

public class IABUIManager1 : MonoBehaviour {
	//textflags
	public bool torchTxt_on;
	public bool inventory_on;
	public GUISkin newSkin;

	public Transform cameraTransform;
	/// <summary>
	/// Shared by every info panel's scroll view; each Close button and each pause resets it to
	/// zero, so the next panel opens scrolled to the top.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	public string purchase_header;
	static public bool thankyou_on = true;

	//=======gui items and vars=========
	public GUITexture pause, topbar1;
	/// <summary>
	/// Hint arrows: all start hidden, GET HINT in the pause menu shows the ones for the current
	/// step, and finding that step's word or pressing its train button hides them again.
	/// </summary>
	public GameObject arrow1a;
	public GameObject arrow1b;
	public GameObject arrow2a;
	public GameObject arrow2b;
	public GameObject arrow3a;
	public GameObject arrow3b;
	public GameObject arrow4;
	public GameObject arrow5a;
	public GameObject arrow5b;
	public GameObject arrow6a;
	public GameObject arrow6b;
	public GameObject arrow7;
	public GameObject arrow8a;
	public GameObject arrow8b;
	public GameObject arrow9a;
	public GameObject arrow9b;
	public GameObject arrow10a;
	public GameObject arrow10b;
	public GameObject arrow11;
	public GameObject arrow12a;
	public GameObject arrow12b;
	public GameObject arrow13a;
	public GameObject arrow13b;
	public GameObject arrow14a;
	public GameObject arrow14b;
	public GameObject arrow15a;
	public GameObject arrow15b;
	public GameObject arrow16;
	public float rayWidth;
	public bool move_on;
	public bool purchase_on;
	public bool hintbook_on;
	static public bool queryinventory_on;
	static public bool hintbutton_on;
	/// <summary>
	/// Set to true when the intro's Continue button is pressed.
	/// </summary>
	static public bool buy_button_on;
	static public bool buy_query_on;
	static public bool item_picked;
	public bool pick_sound_on = true;
	public bool tapTimer;
	public bool textPainting1_on;
	public bool textPainting2_on;
	public bool textPainting3_on;
	public bool textFlag1_on;
	public bool textFlag2_on;
	public bool textFlag3_on;
	/// <summary>
	/// Marks which train button started the running timer; since a button only works while the
	/// timer is idle, at most one is true, and all are cleared when the timer expires. The hint
	/// menu reads them to tell whether the right button was pressed.
	/// </summary>
	public bool button1_on;
	public bool button2_on;
	public bool button3_on;
	public bool button4_on;
	public bool button5_on;
	public bool button6_on;
	static public bool endgame_on;
	/// <summary>
	/// Marks a word as found so its tap branch cannot fire twice. texthit15_on also acts as a
	/// pending door-open flag that the end of the train timer consumes and clears.
	/// </summary>
	public bool texthit1_on;
	public bool texthit2_on;
	public bool texthit3_on;
	public bool texthit4_on;
	public bool texthit5_on;
	public bool texthit6_on;
	public bool texthit7_on;
	public bool texthit8_on;
	public bool texthit9_on;
	public bool texthit10_on;
	public bool texthit11_on;
	public bool texthit12_on;
	public bool texthit13_on;
	public bool texthit14_on;
	public bool texthit15_on;
	public bool adfreeButton_on;
	//-----3d objects---------
	public GameObject train;

	/// <summary>
	/// Six folders of seven text objects each (textN, textN1 and textNa to textNe); a train button
	/// shows its own folder and hides the other five.
	/// </summary>
	public GameObject text1;
	public GameObject text11;
	public GameObject text1a;
	public GameObject text1b;
	public GameObject text1c;
	public GameObject text1d;
	public GameObject text1e;
	public GameObject text2;
	public GameObject text21;
	public GameObject text2a;
	public GameObject text2b;
	public GameObject text2c;
	public GameObject text2d;
	public GameObject text2e;
	public GameObject text3;
	public GameObject text31;
	public GameObject text3a;
	public GameObject text3b;
	public GameObject text3c;
	public GameObject text3d;
	public GameObject text3e;
	public GameObject text4;
	public GameObject text41;
	public GameObject text4a;
	public GameObject text4b;
	public GameObject text4c;
	public GameObject text4d;
	public GameObject text4e;
	public GameObject text5;
	public GameObject text51;
	public GameObject text5a;
	public GameObject text5b;
	public GameObject text5c;
	public GameObject text5d;
	public GameObject text5e;
	public GameObject text6;
	public GameObject text61;
	public GameObject text6a;
	public GameObject text6b;
	public GameObject text6c;
	public GameObject text6d;
	public GameObject text6e;
	public GameObject text7;
	public GameObject text8;
	public GameObject text9;
	/// <summary>
	/// Its animation plays when the train timer ends while texthit15_on is set.
	/// </summary>
	public GameObject towerdoor;

	/// <summary>
	/// Word colliders that the touch raycast can hit; each train button enables exactly two of them
	/// and disables the rest of the group it manages.
	/// </summary>
	public GameObject textColl1;
	public GameObject textColl2;
	public GameObject textColl3;
	public GameObject textColl4;
	public GameObject textColl5;
	public GameObject textColl6;
	public GameObject textColl7;
	public GameObject textColl8;
	public GameObject textColl9;
	public GameObject textColl10;
	public GameObject textColl11;
	public GameObject textColl12;
	public GameObject textColl13;
	public GameObject textColl14;
	public GameObject textColl15;

	/// <summary>
	/// Four rail lights kept black when idle and blinked red in alternating pairs while a train run
	/// is under way.
	/// </summary>
	public GameObject raillight1;
	public GameObject raillight2;
	public GameObject raillight3;
	public GameObject raillight4;
	/// <summary>
	/// Train buttons are tinted black while a train run is in progress and turned green again when
	/// the timer ends, but only while item_num is below 16.
	/// </summary>
	public GameObject button1;
	public GameObject button2;
	public GameObject button3;
	public GameObject button4;
	public GameObject button5;
	public GameObject button6;
	/// <summary>
	/// Its collider starts disabled and is enabled only when the tower door opens, so the level
	/// exit cannot be tapped earlier.
	/// </summary>
	public GameObject endlevel;
	//-----------ray-------------
	public bool ray_on;
	public Transform CubePos;
	public Transform CubePos2;
	//-------------audio--------------
	//pickSound
	public AudioClip pickup_sound;
	//music
	public static AudioClip music_sound;	
	/// <summary>
	/// Played when a train button is tapped while a run is already in progress or the hunt is past
	/// step 15.
	/// </summary>
	public AudioClip error;
	public AudioClip btn_click;
	public AudioClip doorAudio;
	public AudioClip vo3;
	public AudioClip vo9;
	public AudioClip vo10;
	public AudioClip vo11c;
	public AudioClip vo12;
	public AudioClip vo14;
	public AudioClip vo15;
	public AudioClip vo16;
	public AudioClip vo17;
	public AudioClip vo18;
	public AudioClip vo20;
	public AudioClip vo22;
	public AudioClip click;

	public AudioClip vo11;
	public AudioClip vo19;

	public AudioClip train1;
	public AudioClip scrap;
	public AudioClip whoosh;
	public AudioClip hintSound;
	public AudioClip hitSound;
	
	//--Transition effect
	public float fade;
	/// <summary>
	/// Drawn across the whole screen in OnGUI, tinted black with alpha as its opacity, to fade the
	/// view.
	/// </summary>
	public Texture2D theTexture;

	//--------timed--------
	//timers
	public float endTime, timeLeft;
	public float endTime2, timeLeft2;
	public float timeLeft3, endTime3;
	/// <summary>
	/// x counts seconds since a train button was pressed, and x2 is the rail-light blink phase that
	/// loops every 0.55 seconds.
	/// </summary>
	public float x;
	public float x2;
	public float x3;
	public float x4;
	/// <summary>
	/// True while a train run is in progress; train buttons are refused until it clears, 34 seconds
	/// after the press.
	/// </summary>
	public bool buttonTimer_on;
	//--textbox
	public float num;
	public bool count_on;
	/// <summary>
	/// Text drawn in the top bar; tap handlers set it to the next word to find, and the hint menu
	/// swaps it for a hint.
	/// </summary>
	public string objective;
	/// <summary>
	/// Current step of the hunt, starting at 1. Each word branch fires only when item_num equals
	/// its step; 16 means the exit is next and 17 means the exit was tapped.
	/// </summary>
	public int item_num;
	public bool jackTalk_on;
	public bool haunt_on;
	public bool floor_on;
	public int ZeroTwoNum;
	public int TokensNum;
	/// <summary>
	/// fade_start lets alpha fall back toward zero; fade_end makes it climb to 1 and then load the
	/// next level.
	/// </summary>
	public bool fade_start;
	public bool fade_end;
	/// <summary>
	/// Opacity of the full-screen fade overlay: 0 is invisible and 1 is fully black.
	/// </summary>
	public float alpha;
	public float fYRot;
	public static bool death_on;
	public static bool intro_on;
	public bool dialogue_txt;
	public bool dialogue1_on;
	public bool dialogue2_on;
	public bool dialogue3_on;
	public bool dialogue4_on;
	public bool dialogue5_on;
	public bool dialogue6_on;
	public bool dialogue7_on;
	public bool dialogue8_on;
	public bool dialogue9_on;
	public bool dialogue10_on;
	public bool dialogue11_on;
	public bool dialogue12_on;
	public bool textPhonograph_on;
	public bool jackalope_on;
	public bool text_on;
	public bool fireTimer_on;
	public bool doorAudio_on;
	public bool bone_vo_on;
	public bool jackalope5_on;
	public bool jackalopeAudio_on;
	static public bool queryInv_on;
	//===============================
	void Start () {
		// Start caches the main camera, restores saved camera settings, hides every arrow, text
		// folder and word collider, and sizes the pause icon and top bar to the current screen.
		cameraTransform = Camera.main.transform;
		hintbutton_on = true;
		purchase_on = false;
		dialogue_txt = false;
		menu_on = false;
		endgame_on = false;

		// GetFloat returns 0 for a missing key, so a first run gets the default sensitivity of 40.
		if(PlayerPrefs.GetFloat ("CamSlide") == 0){
			hSliderValue = 40f;
		}
		else {
			hSliderValue = PlayerPrefs.GetFloat("CamSlide");
		}
		//read saved data
		if(PlayerPrefs.GetInt ("Invert Y") == 0){
			// A missing key also reads as 0 and lands here. Any value other than 0 or 1 falls to
			// the last branch, so invert is only on when the stored value is exactly 1.
			CameraMove2.invert_on = false;
			invert = "INVERT-Y: OFF";
		}
		else if (PlayerPrefs.GetInt ("Invert Y") == 1){
			CameraMove2.invert_on = true;
			invert = "INVERT-Y: ON";
		}
		else {
			CameraMove2.invert_on = false;
			invert = "INVERT-Y: OFF";
		}
		// The first objective matches step 1 of item_num, set a few lines below.
		objective = "Find ''checked''";
		ZeroTwoNum = 0;
		TokensNum = 0;

//arrows
		arrow1a.renderer.enabled = false;
		// Hint arrows stay hidden until the player asks for a hint from the pause menu.
		arrow1b.renderer.enabled = false;
		arrow2a.renderer.enabled = false;
		arrow2b.renderer.enabled = false;
		arrow3a.renderer.enabled = false;
		arrow3b.renderer.enabled = false;
		arrow4.renderer.enabled = false;
		arrow5a.renderer.enabled = false;
		arrow5b.renderer.enabled = false;
		arrow6a.renderer.enabled = false;
		arrow6b.renderer.enabled = false;
		arrow7.renderer.enabled = false;
		arrow8a.renderer.enabled = false;
		arrow8b.renderer.enabled = false;
		arrow9a.renderer.enabled = false;
		arrow9b.renderer.enabled = false;
		arrow10a.renderer.enabled = false;
		arrow10b.renderer.enabled = false;
		arrow11.renderer.enabled = false;
		arrow12a.renderer.enabled = false;
		arrow12b.renderer.enabled = false;
		arrow13a.renderer.enabled = false;
		arrow13b.renderer.enabled = false;
		arrow14a.renderer.enabled = false;
		arrow14b.renderer.enabled = false;
		arrow15a.renderer.enabled = false;
		arrow15b.renderer.enabled = false;
		arrow16.renderer.enabled = false;

//-------
		text1.renderer.enabled = false;
		// No folder is visible until a train button shows one.
		text11.renderer.enabled = false;
		text1a.renderer.enabled = false;
		text1b.renderer.enabled = false;
		text1c.renderer.enabled = false;
		text1d.renderer.enabled = false;
		text1e.renderer.enabled = false;
		text2.renderer.enabled = false;
		text21.renderer.enabled = false;
		text2a.renderer.enabled = false;
		text2b.renderer.enabled = false;
		text2c.renderer.enabled = false;
		text2d.renderer.enabled = false;
		text2e.renderer.enabled = false;
		text3.renderer.enabled = false;
		text31.renderer.enabled = false;
		text3a.renderer.enabled = false;
		text3b.renderer.enabled = false;
		text3c.renderer.enabled = false;
		text3d.renderer.enabled = false;
		text3e.renderer.enabled = false;
		text4.renderer.enabled = false;
		text41.renderer.enabled = false;
		text4a.renderer.enabled = false;
		text4b.renderer.enabled = false;
		text4c.renderer.enabled = false;
		text4d.renderer.enabled = false;
		text4e.renderer.enabled = false;
		text5.renderer.enabled = false;
		text51.renderer.enabled = false;
		text5a.renderer.enabled = false;
		text5b.renderer.enabled = false;
		text5c.renderer.enabled = false;
		text5d.renderer.enabled = false;
		text5e.renderer.enabled = false;
		text6.renderer.enabled = false;
		text61.renderer.enabled = false;
		text6a.renderer.enabled = false;
		text6b.renderer.enabled = false;
		text6c.renderer.enabled = false;
		text6d.renderer.enabled = false;
		text6e.renderer.enabled = false;
		
		// All words start unfound.
		texthit1_on = false;
		texthit2_on = false;
		texthit3_on = false;
		texthit4_on = false;
		texthit5_on = false;
		texthit6_on = false;
		texthit7_on = false;
		texthit8_on = false;
		texthit9_on = false;
		texthit10_on = false;
		texthit11_on = false;
		texthit12_on = false;
		texthit13_on = false;
		texthit14_on = false;
		texthit15_on = false;

		// textColl4, textColl7 and textColl11 are not in this list, nor in any train button's
		// list, so those colliders keep whatever state the scene gives them; they belong to the
		// steps whose hints point at the door and the large sign rather than the train.
		textColl1.collider.enabled = false;
		textColl2.collider.enabled = false;
		textColl3.collider.enabled = false;
		textColl5.collider.enabled = false;
		textColl6.collider.enabled = false;
		textColl8.collider.enabled = false;
		textColl9.collider.enabled = false;
		textColl10.collider.enabled = false;
		textColl12.collider.enabled = false;
		textColl13.collider.enabled = false;
		textColl14.collider.enabled = false;
		textColl15.collider.enabled = false;
		endlevel.collider.enabled = false;

		// Rail lights start black, the same as the idle state that Update keeps while no train run
		// is in progress.
		raillight1.renderer.material.color = Color.black;
		raillight2.renderer.material.color = Color.black;
		raillight3.renderer.material.color = Color.black;
		raillight4.renderer.material.color = Color.black;
		// With alpha at 0 the overlay is invisible, and fade_start cannot lower it further, so
		// nothing fades at level start.
		alpha = 0;
		fade_start = true;
		fade_end = false;
		queryInv_on = false;
		endTime = Time.time+1f;
		endTime2 = Time.time+1f;
		// hintbutton_on clears itself about 2 seconds after Start, once Update sees endTime3 pass.
		endTime3 = Time.time+2f;
		text_on = false;
		rayWidth = 6f;
		ray_on = true;
		fade = 1f;
		x = 0f;
		x2 = 0f;
		num = 0f;
		count_on = false;
		item_num = 1;
		// Pixel inset is relative to the GUITexture's own transform position. On a 1024x768 screen
		// this gives Rect(418, -363, 64, 64), a 64-pixel icon offset toward the lower right.
		pause.pixelInset = new Rect(Screen.width/2 - 94, 0-Screen.height/2 + 21, 64, 64);
		// Full-width strip 50 pixels high; on a 1024x768 screen Rect(-512, 334, 1024, 50).
		topbar1.pixelInset = new Rect(0-Screen.width/2, Screen.height/2 - 50, Screen.width, 50);
	}
	
	
	/// <summary>
	/// Update runs once per frame: keyboard quit, fade, timers, the train run, the pause tap and
	/// then the world-tap raycast, in that order.
	/// </summary>
	void Update () {
		
		// Escape opens the quit dialog: it closes every menu screen, freezes game time and all
		// audio, and sets endgame_on so OnGUI draws EndGame and the raycast below ignores taps.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			dialogue_txt 	 = false;
			menu_on 		 = false;
			pause_on 		 = false;
			settings_on 	 = false;
			help_on 		 = false;
			credits_on 		 = false;
			look_on			 = false;
			endgame_on 		 = true;
			CameraMove2.rotate_off = true;
			Time.timeScale 	 = 0.0f;   
			scrollPosition   = Vector2.zero;
			CameraMove2.rotate_off = true;
			AudioListener.pause = true;
			purchase_on 	 = false;
			audio.Pause();
			audio.PlayOneShot(click);
		}
		
//--------------------fade_out-------------
		if (fade_start && alpha > 0){
			// Time.deltaTime scales with Time.timeScale, so the fade stops while the game is
			// paused.
			alpha -= Time.deltaTime/3;
		}
		
		// Rising by deltaTime/3 per frame, alpha goes from 0 to 1 in about 3 seconds of game time
		// before the next level loads.
		if (fade_end){
			if (alpha < 1){
				alpha += Time.deltaTime/3;
			}
			
			if (alpha >= 1){
				// Runs on every frame that alpha is at least 1 while fade_end stays true.
				Application.LoadLevel("level2");
			}
		}
//--------------------fade_out-------------    	
		if(tapTimer){
			// timeLeft counts down only while tapTimer is set, and the check below clears tapTimer
			// once it goes negative.
			timeLeft = endTime - Time.time;
		}
		if(timeLeft < 0){
			tapTimer = false;
			timeLeft = 0;
		}
		
		if(hintbutton_on){
			// Compares against the time fixed in Start, so the flag drops after about 2 seconds.
			timeLeft3 = endTime3 - Time.time;
			if(timeLeft3 < 0){
				hintbutton_on = false;
			}
		}
		//button arrows
		if(buttonTimer_on){
			// x counts game seconds, so a paused game (timeScale 0) also pauses the train run.
			x = x + 1f*Time.deltaTime;
			// After 34 seconds the run ends. Buttons reset, all button-related arrows hide, rail
			// lights go dark, and a pending door open fires. For example, if the final word is
			// tapped 20 seconds into a run, the door opens 14 seconds later.
			if(x > 34f){
				buttonTimer_on = false;
				x = 0f;
				button1_on = false;
				button2_on = false;
				button3_on = false;
				button4_on = false;
				button5_on = false;
				button6_on = false;
				arrow1a.renderer.enabled = false;
				arrow2b.renderer.enabled = false;
				arrow3b.renderer.enabled = false;
				arrow5b.renderer.enabled = false;
				arrow6b.renderer.enabled = false;
				arrow8b.renderer.enabled = false;
				arrow9b.renderer.enabled = false;
				arrow10b.renderer.enabled = false;
				arrow12b.renderer.enabled = false;
				arrow13b.renderer.enabled = false;
				arrow14b.renderer.enabled = false;
				arrow15b.renderer.enabled = false;
				// From step 16 on, the buttons stay black because taps on them are refused anyway.
				if(item_num < 16){
					button1.renderer.material.color = Color.green;
					button2.renderer.material.color = Color.green;
					button3.renderer.material.color = Color.green;
					button4.renderer.material.color = Color.green;
					button5.renderer.material.color = Color.green;
					button6.renderer.material.color = Color.green;
				}
				raillight1.renderer.material.color = Color.black;
				raillight2.renderer.material.color = Color.black;
				raillight3.renderer.material.color = Color.black;
				raillight4.renderer.material.color = Color.black;
				// Consumed once: the door animation and sound play and the exit collider turns on,
				// so tapping the exit becomes possible at step 16.
				if(texthit15_on){
					towerdoor.animation.Play();
					audio.PlayOneShot(doorAudio);
					texthit15_on = false;
					endlevel.collider.enabled = true;
				}

			}
			// Lights blink only for the first 33 seconds; between 33 and 34 seconds x2 stops
			// advancing, so the lights hold their last colours until the reset above.
			if(x< 33f){
				x2 = x2 + 1f*Time.deltaTime;
				// One cycle: from 0.05 to 0.3 seconds lights 1 and 3 are red, from 0.3 to 0.55
				// lights 2 and 4 are red, then x2 wraps to 0. Before 0.05 the colours are left as
				// they were.
				if(x2 > 0.05f && x2 < 0.3f){
					raillight1.renderer.material.color = Color.red;
					raillight2.renderer.material.color = Color.black;
					raillight3.renderer.material.color = Color.red;
					raillight4.renderer.material.color = Color.black;
				}
				if(x2 > 0.30f && x2 < 0.55f){
					raillight1.renderer.material.color = Color.black;
					raillight2.renderer.material.color = Color.red;
					raillight3.renderer.material.color = Color.black;
					raillight4.renderer.material.color = Color.red;
				}
				if(x2 > 0.55f){
					x2 = 0f;
				}
			}
		}
		else{
			// Any frame without a train run forces the rail lights black.
			raillight1.renderer.material.color = Color.black;
			raillight2.renderer.material.color = Color.black;
			raillight3.renderer.material.color = Color.black;
			raillight4.renderer.material.color = Color.black;
		}
// The pause icon is tested only while no menu is open.
if(!pause_on && !menu_on  && !menu_on){
	for (var i = 0; i < Input.touchCount; ++i) {
				if (Input.touchCount > 0){
					if (Input.GetTouch(0).phase == TouchPhase.Began){
						
						// HitTest checks the touch's screen position against the icon's on-screen
						// rectangle.
						if(pause.HitTest(Input.GetTouch(0).position)){
						menu_on 		= true;
						pause_on 		= true;
						purchase_on 	= false;
						CameraMove2.rotate_off = true;
						Time.timeScale 	= 0.0f;
						scrollPosition  = Vector2.zero;
						CameraMove2.rotate_off = true;
						AudioListener.pause = true;
						endgame_on 		= false;
						// Hiding the icon keeps it from being tapped while the menu is open; PLAY,
						// GET HINT, restart and the quit dialog's NO show it again.
						pause.enabled   = false;
						audio.Pause();
						audio.PlayOneShot(click);
						}
					}
					
				}
	}    
}

    // Filled by Physics.Raycast below and read by every tag check that follows.
    RaycastHit hit;
		
						for (var i2 = 0; i2 < Input.touchCount; ++i2) {
							if (Input.touchCount > 0){
								if (Input.GetTouch(0).phase == TouchPhase.Began){
								// Casts from the camera through the first touch's screen point,
								// once per frame when that touch has just begun.
								Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
								// Only colliders within 5500 units count, and taps are ignored
								// while the menu or quit dialog is open.
								if (Physics.Raycast(ray, out hit, 5500) && !menu_on && !endgame_on){
									
									// Each word branch needs three things: the tapped collider's
									// tag, the word not yet found, and item_num equal to that
									// word's step. A match dims the word's text to 30% white,
									// moves item_num on, sets the next objective and hides that
									// step's arrows.
									if(hit.collider.gameObject.tag == "texthit1" && !texthit1_on && item_num == 1){
										texthit1_on = true;
										text6d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 2;
										objective = "Find ''shiver''";
										audio.PlayOneShot(hitSound);
										arrow1a.renderer.enabled = false;
										arrow1b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit2" && !texthit2_on && item_num == 2){
										texthit2_on = true;
										text2d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 3;
										objective = "Find ''lost''";
										audio.PlayOneShot(hitSound);
										arrow2a.renderer.enabled = false;
										arrow2b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit3" && !texthit3_on && item_num == 3){
										texthit3_on = true;
										text5b.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 4;
										objective = "Find ''EXIT''";
										audio.PlayOneShot(hitSound);
										arrow3a.renderer.enabled = false;
										arrow3b.renderer.enabled = false;
									}
									// This step moves item_num from 4 straight to 6.
									if(hit.collider.gameObject.tag == "texthit4" && !texthit4_on && item_num == 4){
										texthit4_on = true;
										text7.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 6;
										objective = "Find ''oddities''";
										audio.PlayOneShot(hitSound);
										arrow4.renderer.enabled = false;
									}
									// Step 6 jumps to 16 and sets texthit15_on, so the door opens
									// when the current train run ends and the exit becomes the
									// target.
									if(hit.collider.gameObject.tag == "texthit6" && !texthit6_on && item_num == 6){
										texthit15_on = true;
										texthit6_on = true;
										text3b.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 16;
										objective = "Enter Musem";
										audio.PlayOneShot(hitSound);
										arrow6a.renderer.enabled = false;
										arrow6b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit7" && !texthit7_on && item_num == 7){
										texthit7_on = true;
										text9.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 8;
										objective = "Find ''diving''";
										audio.PlayOneShot(hitSound);
										arrow7.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit8" && !texthit8_on && item_num == 8){
										// Sets texthit15_on and moves to step 15.
										texthit15_on = true;
										texthit8_on = true;
										text5d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 15;
										objective = "Enter Musem";
										audio.PlayOneShot(hitSound);
										arrow9a.renderer.enabled = false;
										arrow9b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit9" && !texthit9_on && item_num == 9){
										texthit15_on = true;
										text1d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 16;
										objective = "Enter Musem";
										audio.PlayOneShot(hitSound);
										arrow9a.renderer.enabled = false;
										arrow9b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit10" && !texthit10_on && item_num == 10){
										texthit10_on = true;
										text4b.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 11;
										objective = "Find ''CROSSING''";
										audio.PlayOneShot(hitSound);
										arrow10a.renderer.enabled = false;
										arrow10b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit11" && !texthit11_on && item_num == 11){
										texthit11_on = true;
										// This word is tinted black rather than white at 30%
										// alpha.
										text8.transform.renderer.material.color = new Color(0f, 0f, 0f, 0.3f);
										item_num = 12;
										objective = "Find ''breathe''";
										audio.PlayOneShot(hitSound);
										arrow11.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit12" && !texthit12_on && item_num == 12){
										texthit15_on = true;
										text1d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 16;
										objective = "Enter Musem";
										audio.PlayOneShot(hitSound);
										arrow12a.renderer.enabled = false;
										arrow12b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit13" && !texthit13_on && item_num == 13){
										texthit13_on = true;
										text3d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 14;
										objective = "Find ''ship''";
										audio.PlayOneShot(hitSound);
										arrow13a.renderer.enabled = false;
										arrow13b.renderer.enabled = false;
									}
									if(hit.collider.gameObject.tag == "texthit14" && !texthit14_on && item_num == 14){
										texthit14_on = true;
										text2b.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 15;
										objective = "Find ''home''";
										audio.PlayOneShot(hitSound);
										arrow14a.renderer.enabled = false;
										arrow14b.renderer.enabled = false;
									}

									if(hit.collider.gameObject.tag == "texthit15" && !texthit15_on && item_num == 15){
										texthit15_on = true;
										text1d.transform.renderer.material.color = new Color(1f, 1f, 1f, 0.3f);
										item_num = 16;
										objective = "Enter Musem";
										audio.PlayOneShot(hitSound);
										arrow15a.renderer.enabled = false;
										arrow15b.renderer.enabled = false;
									}

									// The exit starts the fade-out to level2 and sets item_num to
									// 17, so this branch and every word branch stop matching.
									if(hit.collider.gameObject.tag == "endlevel" && item_num == 16){
										audio.PlayOneShot(hitSound);
										fade_end = true;
										fade_start = false;
										alpha = 0;
										item_num = 17;
										arrow16.renderer.enabled = false;
									}	
									// Train button taps work only while no run is in progress and
									// item_num is below 16; otherwise the error sound plays.
									if(hit.collider.gameObject.tag == "button1"){
										if(!buttonTimer_on && item_num < 16){
											audio.PlayOneShot(click);
											audio.PlayOneShot(train1);
											//play train animation
											train.animation.Play();
											//turn buttons off
											button1.renderer.material.color = Color.black;
											button2.renderer.material.color = Color.black;
											button3.renderer.material.color = Color.black;
											button4.renderer.material.color = Color.black;
											button5.renderer.material.color = Color.black;
											button6.renderer.material.color = Color.black;
											//buttons turn back to green when the timer runs out
											buttonTimer_on = true;
											button1_on = true;
											// Button 1 enables only textColl9 and textColl15, the
											// colliders for the words carried in folder 1.
											textColl1.collider.enabled = false;
											textColl2.collider.enabled = false;
											textColl3.collider.enabled = false;
											textColl5.collider.enabled = false;
											textColl6.collider.enabled = false;
											textColl8.collider.enabled = false;
											textColl9.collider.enabled = true;
											textColl10.collider.enabled = false;
											textColl12.collider.enabled = false;
											textColl13.collider.enabled = false;
											textColl14.collider.enabled = false;
											textColl15.collider.enabled = true;
											//folder 1
											text1.renderer.enabled = true;
											text11.renderer.enabled = true;
											text1a.renderer.enabled = true;
											text1b.renderer.enabled = true;
											text1c.renderer.enabled = true;
											text1d.renderer.enabled = true;
											text1e.renderer.enabled = true;
											// If this button carries the current step's word, the
											// button arrow hides and the objective goes back from
											// a hint to the word prompt.
											if(item_num == 15){
												arrow15a.renderer.enabled = false;
												objective = "Find ''home''";	
											}
											if(item_num == 9){
												arrow9a.renderer.enabled = false;
												objective = "Find ''Mystery''";	
											}
											//others=off
											//folder 2
											text2.renderer.enabled = false;
											text21.renderer.enabled = false;
											text2a.renderer.enabled = false;
											text2b.renderer.enabled = false;
											text2c.renderer.enabled = false;
											text2d.renderer.enabled = false;
											text2e.renderer.enabled = false;
											//folder 3
											text3.renderer.enabled = false;
											text31.renderer.enabled = false;
											text3a.renderer.enabled = false;
											text3b.renderer.enabled = false;
											text3c.renderer.enabled = false;
											text3d.renderer.enabled = false;
											text3e.renderer.enabled = false;
											//folder 4
											text4.renderer.enabled = false;
											text41.renderer.enabled = false;
											text4a.renderer.enabled = false;
											text4b.renderer.enabled = false;
											text4c.renderer.enabled = false;
											text4d.renderer.enabled = false;
											text4e.renderer.enabled = false;
											//folder 5
											text5.renderer.enabled = false;
											text51.renderer.enabled = false;
											text5a.renderer.enabled = false;
											text5b.renderer.enabled = false;
											text5c.renderer.enabled = false;
											text5d.renderer.enabled = false;
											text5e.renderer.enabled = false;
											//folder 6
											text6.renderer.enabled = false;
											text61.renderer.enabled = false;
											text6a.renderer.enabled = false;
											text6b.renderer.enabled = false;
											text6c.renderer.enabled = false;
											text6d.renderer.enabled = false;
											text6e.renderer.enabled = false;	
										}
										else {
											// Refused: a run is already in progress or the hunt
											// has passed step 15.
											audio.PlayOneShot(error);
										}
									}	
									// Button 2 enables textColl2 and textColl14 and shows folder
									// 2.
									if(hit.collider.gameObject.tag == "button2"){
										if(!buttonTimer_on && item_num < 16){
											audio.PlayOneShot(click);
											audio.PlayOneShot(train1);
											//play train animation
											train.animation.Play();
											//turn buttons off
											button1.renderer.material.color = Color.black;
											button2.renderer.material.color = Color.black;
											button3.renderer.material.color = Color.black;
											button4.renderer.material.color = Color.black;
											button5.renderer.material.color = Color.black;
											button6.renderer.material.color = Color.black;
											//buttons turn back to green when the timer runs out
											buttonTimer_on = true;
											button2_on = true;
											textColl1.collider.enabled = false;
											textColl2.collider.enabled = true;
											textColl3.collider.enabled = false;
											textColl5.collider.enabled = false;
											textColl6.collider.enabled = false;
											textColl8.collider.enabled = false;
											textColl9.collider.enabled = false;
											textColl10.collider.enabled = false;
											textColl12.collider.enabled = false;
											textColl13.collider.enabled = false;
											textColl14.collider.enabled = true;
											textColl15.collider.enabled = false;
											//folder 1
											text1.renderer.enabled = false;
											text11.renderer.enabled = false;
											text1a.renderer.enabled = false;
											text1b.renderer.enabled = false;
											text1c.renderer.enabled = false;
											text1d.renderer.enabled = false;
											text1e.renderer.enabled = false;
											//folder 2
											text2.renderer.enabled = true;
											text21.renderer.enabled = true;
											text2a.renderer.enabled = true;
											text2b.renderer.enabled = true;
											text2c.renderer.enabled = true;
											text2d.renderer.enabled = true;
											text2e.renderer.enabled = true;
											// Steps 14 and 2 are the ones whose words ride on
											// folder 2.
											if(item_num == 14){
												arrow14a.renderer.enabled = false;
												objective = "Find ''ship''";	
											}
											if(item_num == 2){
												arrow2a.renderer.enabled = false;
												objective = "Find ''shiver''";	
											}
											//folder 3
											text3.renderer.enabled = false;
											text31.renderer.enabled = false;
											text3a.renderer.enabled = false;
											text3b.renderer.enabled = false;
											text3c.renderer.enabled = false;
											text3d.renderer.enabled = false;
											text3e.renderer.enabled = false;
											//folder 4
											text4.renderer.enabled = false;
											text41.renderer.enabled = false;
											text4a.renderer.enabled = false;
											text4b.renderer.enabled = false;
											text4c.renderer.enabled = false;
											text4d.renderer.enabled = false;
											text4e.renderer.enabled = false;
											//folder 5
											text5.renderer.enabled = false;
											text51.renderer.enabled = false;
											text5a.renderer.enabled = false;
											text5b.renderer.enabled = false;
											text5c.renderer.enabled = false;
											text5d.renderer.enabled = false;
											text5e.renderer.enabled = false;
											//folder 6
											text6.renderer.enabled = false;
											text61.renderer.enabled = false;
											text6a.renderer.enabled = false;
											text6b.renderer.enabled = false;
											text6c.renderer.enabled = false;
											text6d.renderer.enabled = false;
											text6e.renderer.enabled = false;	
										}
										else {
											audio.PlayOneShot(error);
										}
									}
									// Button 3 enables textColl6 and textColl13 and shows folder
									// 3.
									if(hit.collider.gameObject.tag == "button3"){
										if(!buttonTimer_on && item_num < 16){
											
											audio.PlayOneShot(click);
											audio.PlayOneShot(train1);
											//play train animation
											train.animation.Play();
											//turn buttons off
											button1.renderer.material.color = Color.black;
											button2.renderer.material.color = Color.black;
											button3.renderer.material.color = Color.black;
											button4.renderer.material.color = Color.black;
											button5.renderer.material.color = Color.black;
											button6.renderer.material.color = Color.black;
											//buttons turn back to green when the timer runs out
											buttonTimer_on = true;
											button3_on = true;
											textColl1.collider.enabled = false;
											textColl2.collider.enabled = false;
											textColl3.collider.enabled = false;
											textColl5.collider.enabled = false;
											textColl6.collider.enabled = true;
											textColl8.collider.enabled = false;
											textColl9.collider.enabled = false;
											textColl10.collider.enabled = false;
											textColl12.collider.enabled = false;
											textColl13.collider.enabled = true;
											textColl14.collider.enabled = false;
											textColl15.collider.enabled = false;
											//folder 1
											text1.renderer.enabled = false;
											text11.renderer.enabled = false;
											text1a.renderer.enabled = false;
											text1b.renderer.enabled = false;
											text1c.renderer.enabled = false;
											text1d.renderer.enabled = false;
											text1e.renderer.enabled = false;
											//folder 2
											text2.renderer.enabled = false;
											text21.renderer.enabled = false;
											text2a.renderer.enabled = false;
											text2b.renderer.enabled = false;
											text2c.renderer.enabled = false;
											text2d.renderer.enabled = false;
											text2e.renderer.enabled = false;
											//folder 3
											text3.renderer.enabled = true;
											text31.renderer.enabled = true;
											text3a.renderer.enabled = true;
											text3b.renderer.enabled = true;
											text3c.renderer.enabled = true;
											text3d.renderer.enabled = true;
											text3e.renderer.enabled = true;
											// Steps 13 and 6 ride on folder 3.
											if(item_num == 13){
												arrow13a.renderer.enabled = false;
												objective = "Find ''many''";	
											}
											if(item_num == 6){
												arrow6a.renderer.enabled = false;
												objective = "Find ''oddities''";	
											}
											//folder 4
											text4.renderer.enabled = false;
											text41.renderer.enabled = false;
											text4a.renderer.enabled = false;
											text4b.renderer.enabled = false;
											text4c.renderer.enabled = false;
											text4d.renderer.enabled = false;
											text4e.renderer.enabled = false;
											//folder 5
											text5.renderer.enabled = false;
											text51.renderer.enabled = false;
											text5a.renderer.enabled = false;
											text5b.renderer.enabled = false;
											text5c.renderer.enabled = false;
											text5d.renderer.enabled = false;
											text5e.renderer.enabled = false;
											//folder 6
											text6.renderer.enabled = false;
											text61.renderer.enabled = false;
											text6a.renderer.enabled = false;
											text6b.renderer.enabled = false;
											text6c.renderer.enabled = false;
											text6d.renderer.enabled = false;
											text6e.renderer.enabled = false;	
										}
										else {
											audio.PlayOneShot(error);
										}
									}
									// Button 4 enables textColl10 and textColl12 and shows folder
									// 4.
									if(hit.collider.gameObject.tag == "button4"){
										if(!buttonTimer_on && item_num < 16){
											audio.PlayOneShot(click);
											audio.PlayOneShot(train1);
											//play train animation
											train.animation.Play();
											//turn buttons off
											button1.renderer.material.color = Color.black;
											button2.renderer.material.color = Color.black;
											button3.renderer.material.color = Color.black;
											button4.renderer.material.color = Color.black;
											button5.renderer.material.color = Color.black;
											button6.renderer.material.color = Color.black;
											//buttons turn back to green when the timer runs out
											buttonTimer_on = true;
											button4_on = true;
											textColl1.collider.enabled = false;
											textColl2.collider.enabled = false;
											textColl3.collider.enabled = false;
											textColl5.collider.enabled = false;
											textColl6.collider.enabled = false;
											textColl8.collider.enabled = false;
											textColl9.collider.enabled = false;
											textColl10.collider.enabled = true;
											textColl12.collider.enabled = true;
											textColl13.collider.enabled = false;
											textColl14.collider.enabled = false;
											textColl15.collider.enabled = false;
											//folder 1
											text1.renderer.enabled = false;
											text11.renderer.enabled = false;
											text1a.renderer.enabled = false;
											text1b.renderer.enabled = false;
											text1c.renderer.enabled = false;
											text1d.renderer.enabled = false;
											text1e.renderer.enabled = false;
											//folder 2
											text2.renderer.enabled = false;
											text21.renderer.enabled = false;
											text2a.renderer.enabled = false;
											text2b.renderer.enabled = false;
											text2c.renderer.enabled = false;
											text2d.renderer.enabled = false;
											text2e.renderer.enabled = false;
											//folder 3
											text3.renderer.enabled = false;
											text31.renderer.enabled = false;
											text3a.renderer.enabled = false;
											text3b.renderer.enabled = false;
											text3c.renderer.enabled = false;
											text3d.renderer.enabled = false;
											text3e.renderer.enabled = false;
											//folder 4
											text4.renderer.enabled = true;
											text41.renderer.enabled = true;
											text4a.renderer.enabled = true;
											text4b.renderer.enabled = true;
											text4c.renderer.enabled = true;
											text4d.renderer.enabled = true;
											text4e.renderer.enabled = true;
											// Steps 10 and 12 ride on folder 4.
											if(item_num == 10){
												arrow10a.renderer.enabled = false;
												objective = "Find ''rare''";	
											}
											if(item_num == 12){
												arrow12a.renderer.enabled = false;
												objective = "Find ''breathe''";	
											}
											//folder 5
											text5.renderer.enabled = false;
											text51.renderer.enabled = false;
											text5a.renderer.enabled = false;
											text5b.renderer.enabled = false;
											text5c.renderer.enabled = false;
											text5d.renderer.enabled = false;
											text5e.renderer.enabled = false;
											//folder 6
											text6.renderer.enabled = false;
											text61.renderer.enabled = false;
											text6a.renderer.enabled = false;
											text6b.renderer.enabled = false;
											text6c.renderer.enabled = false;
											text6d.renderer.enabled = false;
											text6e.renderer.enabled = false;	
										}
										else {
											audio.PlayOneShot(error);
										}
									}
									// Button 5 enables textColl3 and textColl8 and shows folder 5.
									if(hit.collider.gameObject.tag == "button5"){
										if(!buttonTimer_on && item_num < 16){
											audio.PlayOneShot(click);
											audio.PlayOneShot(train1);
											//play train animation
											train.animation.Play();
											//turn buttons off
											button1.renderer.material.color = Color.black;
											button2.renderer.material.color = Color.black;
											button3.renderer.material.color = Color.black;
											button4.renderer.material.color = Color.black;
											button5.renderer.material.color = Color.black;
											button6.renderer.material.color = Color.black;
											//buttons turn back to green when the timer runs out
											buttonTimer_on = true;
											button5_on = true;
											textColl1.collider.enabled = false;
											textColl2.collider.enabled = false;
											textColl3.collider.enabled = true;
											textColl5.collider.enabled = false;
											textColl6.collider.enabled = false;
											textColl8.collider.enabled = true;
											textColl9.collider.enabled = false;
											textColl10.collider.enabled = false;
											textColl12.collider.enabled = false;
											textColl13.collider.enabled = false;
											textColl14.collider.enabled = false;
											textColl15.collider.enabled = false;
											//folder 1
											text1.renderer.enabled = false;
											text11.renderer.enabled = false;
											text1a.renderer.enabled = false;
											text1b.renderer.enabled = false;
											text1c.renderer.enabled = false;
											text1d.renderer.enabled = false;
											text1e.renderer.enabled = false;
											//folder 2
											text2.renderer.enabled = false;
											text21.renderer.enabled = false;
											text2a.renderer.enabled = false;
											text2b.renderer.enabled = false;
											text2c.renderer.enabled = false;
											text2d.renderer.enabled = false;
											text2e.renderer.enabled = false;
											//folder 3
											text3.renderer.enabled = false;
											text31.renderer.enabled = false;
											text3a.renderer.enabled = false;
											text3b.renderer.enabled = false;
											text3c.renderer.enabled = false;
											text3d.renderer.enabled = false;
											text3e.renderer.enabled = false;
											//folder 4
											text4.renderer.enabled = false;
											text41.renderer.enabled = false;
											text4a.renderer.enabled = false;
											text4b.renderer.enabled = false;
											text4c.renderer.enabled = false;
											text4d.renderer.enabled = false;
											text4e.renderer.enabled = false;
											//folder 5
											text5.renderer.enabled = true;
											text51.renderer.enabled = true;
											text5a.renderer.enabled = true;
											text5b.renderer.enabled = true;
											text5c.renderer.enabled = true;
											text5d.renderer.enabled = true;
											text5e.renderer.enabled = true;
											// Steps 8 and 3 ride on folder 5.
											if(item_num == 8){
												arrow8a.renderer.enabled = false;
												objective = "Find ''diving''";	
											}
											if(item_num == 3){
												arrow3a.renderer.enabled = false;
												objective = "Find ''lost''";	
											}
											//folder 6
											text6.renderer.enabled = false;
											text61.renderer.enabled = false;
											text6a.renderer.enabled = false;
											text6b.renderer.enabled = false;
											text6c.renderer.enabled = false;
											text6d.renderer.enabled = false;
											text6e.renderer.enabled = false;	
										}
										else {
											audio.PlayOneShot(error);
										}
									}
									// Button 6 enables textColl1 and textColl5 and shows folder 6.
									if(hit.collider.gameObject.tag == "button6"){
										if(!buttonTimer_on && item_num < 16){
											audio.PlayOneShot(click);
											audio.PlayOneShot(train1);
											//play train animation
											train.animation.Play();
											//turn buttons off
											button1.renderer.material.color = Color.black;
											button2.renderer.material.color = Color.black;
											button3.renderer.material.color = Color.black;
											button4.renderer.material.color = Color.black;
											button5.renderer.material.color = Color.black;
											button6.renderer.material.color = Color.black;
											//buttons turn back to green when the timer runs out
											buttonTimer_on = true;
											button6_on = true;
											textColl1.collider.enabled = true;
											textColl2.collider.enabled = false;
											textColl3.collider.enabled = false;
											textColl5.collider.enabled = true;
											textColl6.collider.enabled = false;
											textColl8.collider.enabled = false;
											textColl9.collider.enabled = false;
											textColl10.collider.enabled = false;
											textColl12.collider.enabled = false;
											textColl13.collider.enabled = false;
											textColl14.collider.enabled = false;
											textColl15.collider.enabled = false;
											//folder 1
											text1.renderer.enabled = false;
											text11.renderer.enabled = false;
											text1a.renderer.enabled = false;
											text1b.renderer.enabled = false;
											text1c.renderer.enabled = false;
											text1d.renderer.enabled = false;
											text1e.renderer.enabled = false;
											//folder 2
											text2.renderer.enabled = false;
											text21.renderer.enabled = false;
											text2a.renderer.enabled = false;
											text2b.renderer.enabled = false;
											text2c.renderer.enabled = false;
											text2d.renderer.enabled = false;
											text2e.renderer.enabled = false;
											//folder 3
											text3.renderer.enabled = false;
											text31.renderer.enabled = false;
											text3a.renderer.enabled = false;
											text3b.renderer.enabled = false;
											text3c.renderer.enabled = false;
											text3d.renderer.enabled = false;
											text3e.renderer.enabled = false;
											//folder 4
											text4.renderer.enabled = false;
											text41.renderer.enabled = false;
											text4a.renderer.enabled = false;
											text4b.renderer.enabled = false;
											text4c.renderer.enabled = false;
											text4d.renderer.enabled = false;
											text4e.renderer.enabled = false;
											//folder 5
											text5.renderer.enabled = false;
											text51.renderer.enabled = false;
											text5a.renderer.enabled = false;
											text5b.renderer.enabled = false;
											text5c.renderer.enabled = false;
											text5d.renderer.enabled = false;
											text5e.renderer.enabled = false;
											//folder 6
											text6.renderer.enabled = true;
											text61.renderer.enabled = true;
											text6a.renderer.enabled = true;
											text6b.renderer.enabled = true;
											text6c.renderer.enabled = true;
											text6d.renderer.enabled = true;
											text6e.renderer.enabled = true;
											// Steps 1 and 5 ride on folder 6; step 1 uses arrow1b
											// as its button arrow.
											if(item_num == 1){
												arrow1b.renderer.enabled = false;
												objective = "Find ''checked''";	
											}
											if(item_num == 5){
												arrow5a.renderer.enabled = false;
												objective = "Find ''Photo''";	
											}

										}
										else {
											audio.PlayOneShot(error);
										}
									}
								}
							}
						}
		
	}
}	
//===============end update======================	

	//Pirate flag
	void Info11() {
		// Info panels share one layout: an 800x600 box centred on screen (at 112, 84 on a 1024x768
		// screen), a title, a Close button and a 750x360 scrolling text box. OnGUI draws each one
		// while text_on and its own flag are set.
		GUI.BeginGroup(new Rect(Screen.width / 2-400, Screen.height/2-300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		GUI.Label(new Rect(30,25,800,68), "Pirate Flag");
		// Close clears this panel's flag and text_on, resets the shared scroll, and resumes game
		// time and camera rotation.
		if (GUI.Button(new Rect(30,480,740,60), "Close")) {
			textFlag1_on = false;	
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1.0f; 
			CameraMove2.rotate_off  = false;
			audio.PlayOneShot(btn_click);
			
		}
		// The scroll view's position is stored back into scrollPosition every frame, so the
		// player's scrolling persists across OnGUI calls.
		GUILayout.BeginArea(new Rect(20, 90, 800,360));
    	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		// Changes the box style of whatever skin is current; OnGUI assigns newSkin first, so
		// wrapping is set on that skin.
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This flag once belonged to the pirate called Death Skull. He was a fearsome pirate captain with a taste for the finer things. When his ship's flag was burned in a raid, he went on a quest to create the finest pirate flag ever made. He forced his crew to sail the seas looking for the most expensive fabrics and the rarest pigments. His crew had to weave, dye and hand paint the new flag. The crew mutinied when they realized how much treasure was spent in creating this flag. The enraged crew abandoned their captain on an island with a head hunting tribe of cannibals.");
        GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUI.EndGroup();

	}
	//textPainting
	void Info13() {
		// Same layout as Info11; Close clears textPainting1_on.
		GUI.BeginGroup(new Rect(Screen.width / 2-400, Screen.height/2-300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		GUI.Label(new Rect(30,25,800,68), "Stanley J. Dandy Self Portrait");
		if (GUI.Button(new Rect(30,480,740,60), "Close")) {
			textPainting1_on = false;	
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1.0f; 
			CameraMove2.rotate_off  = false;
			audio.PlayOneShot(btn_click);
		}
		GUILayout.BeginArea(new Rect(20, 90, 800,360));
    	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This self portrait is of the founder and builder of the Tower of Mystery. Stanley J. Dandy traveled the globe looking for the world's most interesting artifacts and antiques. After many years of collecting, he decided to build a place for his favorite items. He was an accomplished writer and artist. His paintings and journal are also on exhibit here. Stanley died during a mysterious fire that almost burned down the Tower of Mystery. He is buried here in a tomb under tower.");
        GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUI.EndGroup();

	}
	//textFlag
	void Info17() {
		// Same layout; Close clears textFlag3_on.
		GUI.BeginGroup(new Rect(Screen.width / 2-400, Screen.height/2-300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		GUI.Label(new Rect(30,25,800,68), "Union of Armstrong Flag");
		if (GUI.Button(new Rect(30,480,740,60), "Close")) {
			textFlag3_on = false;	
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1.0f; 
			CameraMove2.rotate_off  = false;
			audio.PlayOneShot(btn_click);
		}
		GUILayout.BeginArea(new Rect(20, 90, 800,360));
    	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This is the flag of the first moon colony to secede from Earth. The Union of Armstrong began when a corporate mining company found valuable minerals under the Apollo 11 Moon landing site. The Luna Mining Corporation began plans to tear down the historic landmark and mine the region's resources. The United States government annexed the Sea of Tranquility and placed the control of the Apollo site under the National Park Service. The international community outraged at the land grab, opposed the new national park. A group of concerned colonist declared war on Luna Corporate. The six month war ended with the colonists driving Luna's operation back to Earth. The colonist now called themselves the Union of Armstrong and demanded that Earth recognize the Union's sole ownership and responsibility over the Apollo sites. A year later the Earth governments reluctantly agreed.");
        GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUI.EndGroup();

	}
	//textFlag
	void Info25() {
		// Same layout; Close clears textFlag2_on.
		GUI.BeginGroup(new Rect(Screen.width / 2-400, Screen.height/2-300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		GUI.Label(new Rect(30,25,800,68), "Alternative American Flag");
		if (GUI.Button(new Rect(30,480,740,60), "Close")) {
			textFlag2_on = false;	
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1.0f; 
			CameraMove2.rotate_off  = false;
			audio.PlayOneShot(btn_click);
		}
		GUILayout.BeginArea(new Rect(20, 90, 800,360));
    	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This lost version of the American flag was made by Betsy Ross in 1776. It's not clear why this flag was forgotten or intentionally hidden from history. It's also a mystery why there are only twelve stars instead of the normal thirteen. Adding to the mystery is the accounts of a secret society that has tried many times to hide or destroy this flag. Little is known about this secret society. They go by the name of the Colony. Agents of the Colony have visited the Tower of Mystery in the past. But their attempts to take the flag have been stopped by the tower's state of the art security systems.");
        GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUI.EndGroup();

	}
	
	//textPainting
	void Info26() {
		// Same layout; Close clears textPainting2_on.
		GUI.BeginGroup(new Rect(Screen.width / 2-400, Screen.height/2-300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		GUI.Label(new Rect(30,25,800,68), "Mind's Eye of Jupiter Painting");
		if (GUI.Button(new Rect(30,480,740,60), "Close")) {
			textPainting2_on = false;	
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1.0f; 
			CameraMove2.rotate_off  = false;
			audio.PlayOneShot(btn_click);
		}
		GUILayout.BeginArea(new Rect(20, 90, 800,360));
    	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("One of Stanley J. Dandy few failures in life was not finding the location of legendary Mind's Eye of Jupiter. It was believed to be a portal through time that first appeared in ancient Rome. It was said to be controlled by a powerful oracle that lived inside a cavern. Stanley traveled Europe exploring every cave and cavern looking for the mystical portal. In the last years of his life, Stanley doubted whether the legend was true. He made many paintings and drawings of the portal based on his many years of research. The painting you see here was Stanley's favorite.");
        GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUI.EndGroup();

	}
	/// <summary>
	/// Same layout; Close clears textPainting3_on.
	/// </summary>
	void Info27() {
		GUI.BeginGroup(new Rect(Screen.width / 2-400, Screen.height/2-300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		GUI.Label(new Rect(30,25,800,68), "Haunted Forest Orb");
		if (GUI.Button(new Rect(30,480,740,60), "Close")) {
			textPainting3_on = false;	
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1.0f; 
			CameraMove2.rotate_off  = false;
			audio.PlayOneShot(btn_click);
		}
		GUILayout.BeginArea(new Rect(20, 90, 800,360));
    	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Stanley J. Dandy once traveled through a haunted forest during a cold dark night. He was searching for an abandoned structure that was lost inside the dense forest. This lost structure was said to hold an ancient book that contained the secret to entering a void that exists between the moments of time. The book was written by a masked leader of a forgotten civilization. The leader once found a powerful sword that fell from the sky. The sword showed the leader a way to control time. Stanley witnessed ghostly orbs hovering among the trees of the forest. It's believed that these orbs are the masked leader's followers, trapped forever in the void between time. Stanley J. Dandy eventually found the abandoned building. But the book was no longer there. He later made this painting of the ghostly orb he saw in the forest.");
        GUILayout.EndScrollView();
		GUILayout.EndArea();

		GUI.EndGroup();

	}
	//
	void topbar() {
			// Draws the objective text in a 50-pixel strip at the top of the screen, lined up with
			// the topbar1 texture sized in Start.
			GUI.BeginGroup(new Rect(0,0,Screen.width,50));
			GUI.Label(new Rect(15,2,800,50),objective);
			GUI.EndGroup();
	}
	//============title page============
	void Intro() {
		// Full-screen intro; the box is drawn twice, stacking its background. It is drawn while
		// intro_on is set.
		GUI.BeginGroup(new Rect(0,0,Screen.width,Screen.height));
		GUI.Box(new Rect(0,0,Screen.width,Screen.height), "");
		GUI.Box(new Rect(0,0,Screen.width,Screen.height), "");
		GUI.Label(new Rect(Screen.width/2 - 365,Screen.height/2-210,840,68), "You find an old fashioned invitation taped to");
		GUI.Label(new Rect(Screen.width/2 - 400,Screen.height/2-160,840,68), "your front door. You open the envelope and read");
		GUI.Label(new Rect(Screen.width/2 - 360,Screen.height/2-110,840,68), "the message. It requests you visit a museum");
		GUI.Label(new Rect(Screen.width/2 - 390,Screen.height/2-60,840,68), "called the Tower of Mystery. On the back of the");
		GUI.Label(new Rect(Screen.width/2 - 375,Screen.height/2-10,840,68), "invitation is a map and a handwritten note that");
		GUI.Label(new Rect(Screen.width/2 - 390,Screen.height/2+40,840,68), "says ''Beware the jackalope!!!''. You decide to");
		GUI.Label(new Rect(Screen.width/2 - 370,Screen.height/2+90,840,68), "satisfy your curiosity by following the map...");
		// Continue resumes game time and camera rotation, sets buy_button_on, and clears intro_on
		// so the screen stops drawing.
		if (GUI.Button(new Rect(Screen.width/2-165,Screen.height/2+180,350,60), "Continue")) {
			CameraMove2.rotate_off = false;
			Time.timeScale = 1.0f; 
			buy_button_on = true;
			intro_on = false;
			audio.PlayOneShot(click);
		}
		GUI.EndGroup();
	}
	
	//============pause menu gui===============
	void thePauseMenu() {
		// Pause screen in a 1000x600 group centred on screen (at 12, 84 on a 1024x768 screen),
		// shown while menu_on and pause_on are both set.
		GUI.BeginGroup(new Rect(Screen.width /2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect(0,0,1000,600), "");
		
		GUI.Label(new Rect(400,80,350,68), "Tourist Trap");
		
		// PLAY undoes the pause from the icon tap: time, audio and camera rotation resume and the
		// pause icon shows again.
		if(GUI.Button(new Rect(325,180,350,60), "PLAY")){
				Time.timeScale = 1.0f; 
				pause_on = false;
				menu_on = false;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(click);
				AudioListener.pause = false;
				pause.enabled   = true;
				audio.Play();
			
		}
		
		// GET HINT picks arrows and a hint objective for the current item_num, then resumes the
		// game the same way PLAY does.
		if(GUI.Button(new Rect(325,300,350,60), "GET HINT")){
			// While a run is in progress and the target word's text is visible, both arrows show
			// and the player is told to look at the train. If the pressed button was not this
			// step's, only the button arrow shows. With no run in progress, the button arrow alone
			// shows.
			if(item_num == 1){
				if(buttonTimer_on){
					if(text6d.renderer.enabled){
						arrow1a.renderer.enabled = true;
						arrow1b.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button6_on){
						arrow1b.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow1b.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 2){
				if(buttonTimer_on){
					if(text2d.renderer.enabled){
						arrow2b.renderer.enabled = true;
						arrow2a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button2_on){
						arrow2a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow2a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 3){
				if(buttonTimer_on){
					if(text5b.renderer.enabled){
						arrow3b.renderer.enabled = true;
						arrow3a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button5_on){
						arrow3a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow3a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			// Steps 4, 7, 11 and 16 have no train word, so a single arrow and a fixed hint are
			// shown.
			if(item_num == 4){
				objective = "Look Above the Door";
				arrow4.renderer.enabled = true;
			}
			if(item_num == 5){
				if(buttonTimer_on){
					if(text6b.renderer.enabled){
						arrow5b.renderer.enabled = true;
						arrow5a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button6_on){
						arrow5a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow5a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 6){
				if(buttonTimer_on){
					if(text3b.renderer.enabled){
						arrow6b.renderer.enabled = true;
						arrow6a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button3_on){
						arrow6a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow6a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 7){
				objective = "Look for Large Sign";
				arrow7.renderer.enabled = true;
			}
			if(item_num == 8){
				if(buttonTimer_on){
					if(text5d.renderer.enabled){
						arrow8b.renderer.enabled = true;
						arrow8a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button5_on){
						arrow8a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow8a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 9){
				if(buttonTimer_on){
					if(text1b.renderer.enabled){
						arrow9b.renderer.enabled = true;
						arrow9a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button1_on){
						arrow9a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow9a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 10){
				if(buttonTimer_on){
					if(text4b.renderer.enabled){
						arrow10b.renderer.enabled = true;
						arrow10a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button4_on){
						arrow10a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow10a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 11){
				objective = "Look for Large Sign";
				arrow11.renderer.enabled = true;
			}
			if(item_num == 12){
				if(buttonTimer_on){
					if(text4d.renderer.enabled){
						arrow12b.renderer.enabled = true;
						arrow12a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button4_on){
						arrow12a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow12a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 13){
				if(buttonTimer_on){
					if(text3d.renderer.enabled){
						arrow13b.renderer.enabled = true;
						arrow13a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button3_on){
						arrow13a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow13a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 14){
				if(buttonTimer_on){
					if(text2b.renderer.enabled){
						arrow14b.renderer.enabled = true;
						arrow14a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button2_on){
						arrow14a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow14a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 15){
				if(buttonTimer_on){
					if(text1d.renderer.enabled){
						arrow15b.renderer.enabled = true;
						arrow15a.renderer.enabled = true;
						objective = "Look on Passing Train";
					}
					if(!button1_on){
						arrow15a.renderer.enabled = true;
						objective = "Look for Green Button";
					}
				}
				else{
					arrow15a.renderer.enabled = true;
					objective = "Look for Green Button";
				}
			}
			if(item_num == 16){
				objective = "Look for Green Arrow";
				arrow16.renderer.enabled = true;
			}
								// Every hint ends by unpausing, whichever step matched.
								audio.PlayOneShot(hintSound);
								Time.timeScale = 1.0f; 
								pause_on = false;
								menu_on = false;
								CameraMove2.rotate_off = false;
								AudioListener.pause = false;
								pause.enabled   = true;
								audio.Play();
		}
		
		// SETTINGS swaps the pause screen for the settings screen; menu_on stays set so OnGUI
		// keeps drawing menus.
		if(GUI.Button(new Rect(325,420,350,60), "SETTINGS")){
				pause_on = false;
				settings_on = true;
				audio.PlayOneShot(click);
		}
		
		GUI.EndGroup();
	}
	
	void theSettingsMenu() {
		GUI.BeginGroup(new Rect(Screen.width /2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect(0,0,1000,600), "");
		
		GUI.Label(new Rect(420,80,350,68), "SETTINGS");
		
		// Restart reloads level1, stores 0 under the Mylevel key and clears the pause state so the
		// reloaded scene is not frozen or muted.
		if(GUI.Button(new Rect(325,180,350,60), "RESTART GAME")){
				Application.LoadLevel("level1");
				PlayerPrefs.SetInt("Mylevel" , 0);
				Time.timeScale = 1.0f; 
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(click);
				settings_on = false;
				AudioListener.pause = false;
				pause.enabled   = true;
				audio.Play();
		}
		
		// Clears pause_on and settings_on before setting look_on, so only the camera screen draws.
		if(GUI.Button(new Rect(325,300,350,60), "CAMERA SETTINGS")){
				pause_on = false;
				settings_on = false;
				look_on = true;
				audio.PlayOneShot(click);
		}
		// BACK returns to the pause screen.
		if(GUI.Button(new Rect(325,420,350,60), "BACK")){
				settings_on = false;
				pause_on = true;
				audio.PlayOneShot(click);
		}
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Credits screen. Both View Website buttons open an external page through Application.OpenURL,
	/// and BACK returns to the pause screen.
	/// </summary>
	void theCreditsMenu() {
		GUI.BeginGroup(new Rect(Screen.width /2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect(0,0,1000,600), "");
		
		GUI.Label(new Rect(420,80,325,68), "CREDITS");
		
		GUI.Label(new Rect(280,130,600,68), "Created by: Jordan Miles");
		
		if(GUI.Button(new Rect(325,190,325,60), "View Website")){
			Application.OpenURL("http://www.studio.example");
			audio.PlayOneShot(click);
		}
		
		GUI.Label(new Rect(285,260,600,68), "Public domain music from:");
		
		GUI.Label(new Rect(395,310,600,68), "archive.org");
		
		if(GUI.Button(new Rect(325,375,325,60), "View Website")){
			Application.OpenURL("http://archive.org/details/78rpm");
			audio.PlayOneShot(click);
		}
		
		if(GUI.Button(new Rect(325,470,325,60), "BACK")){
			credits_on = false;
			pause_on = true;
			audio.PlayOneShot(click);
		}
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Controls screen; its CAMERA SETTINGS button opens the camera screen, and BACK returns to the
	/// pause screen.
	/// </summary>
	void theHelpMenu() {
		GUI.BeginGroup(new Rect(Screen.width /2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect(0,0,1000,600), "");
		
		GUI.Label(new Rect(420,80,425,68), "CONTROLS");
		
		GUI.Label(new Rect(330,130,600,68), "TO USE/FIND OBJECTS:");
		
		GUI.Label(new Rect(345,180,600,68), "Single Tap on Object");
		
		GUI.Label(new Rect(340,260,600,68), "TO ROTATE CAMERA:");
		
		GUI.Label(new Rect(405,310,600,68), "Swipe Screen");
		
		if(GUI.Button(new Rect(325,380,350,60), "CAMERA SETTINGS")){
			pause_on = false;
			settings_on = false;
			help_on = false;
			look_on = true;
			audio.PlayOneShot(click);
		}
		if(GUI.Button(new Rect(325,470,350,60), "BACK")){
			help_on = false;
			pause_on = true;
			audio.PlayOneShot(click);
		}
		
		GUI.EndGroup();
	}
	
	public GUITexture magrice;
	public bool pause_on;
	/// <summary>
	/// menu_on, settings_on, invert and hSliderValue are static, so they are shared by every
	/// instance of this class.
	/// </summary>
	public static bool menu_on;
	public bool inverty_on;
	public static bool settings_on;
	public bool credits_on;
	public bool help_on;
	public bool look_on;
	public static string invert;
	public Transform invertObject;
	/// <summary>
	/// Look sensitivity: restored from the CamSlide key in Start, edited by the slider, and applied
	/// to CameraMove2 only when the camera screen's BACK is pressed.
	/// </summary>
	public static float hSliderValue;
	
	/// <summary>
	/// Camera settings screen: a sensitivity slider and an invert-Y toggle.
	/// </summary>
	void lookMenu() {
		GUI.BeginGroup(new Rect(Screen.width /2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect(0,0,1000,600), "");
		
		GUI.Label(new Rect(330,80,400,68), "CAMERA SETTINGS");
		
		GUI.Label(new Rect(300,150,600,68), "Look Sensitivity:");
		
		// Slider range is 10 to 260; the default of 40 from Start sits near the low end.
		hSliderValue = GUI.HorizontalSlider(new Rect (300,230,400,58), hSliderValue, 10.0f, 260.0f);
		
	// The button's label is the current invert text. Each press flips CameraMove2.invert_on, saves
	// 0 or 1 under Invert Y right away, and updates the label to match.
	if(GUI.Button(new Rect(325,340,325,60), invert)){
	
		if(CameraMove2.invert_on){
			invert = "INVERT-Y: OFF";
			PlayerPrefs.SetInt("Invert Y" , 0);
			CameraMove2.invert_on = false;
		}
		else if(!CameraMove2.invert_on){
			invert = "INVERT-Y: ON";
			PlayerPrefs.SetInt("Invert Y" , 1);
			CameraMove2.invert_on = true;
		}
		audio.PlayOneShot(click);
	}
	
	// Only here does the slider value reach CameraMove2's x and y speeds and get saved, so leaving
	// the screen any other way keeps the old speeds.
	if(GUI.Button(new Rect(325,450,325,60), "BACK")){
		look_on = false;
		pause_on = true;
		settings_on = false;
		audio.PlayOneShot(click);
		CameraMove2.xSpeed = hSliderValue;
		CameraMove2.ySpeed = hSliderValue;
		PlayerPrefs.SetFloat("CamSlide", hSliderValue);
	}
		
		GUI.EndGroup();
	}
	
	//=========================
	
	void EndGame() {
		// Quit dialog, opened by Escape.
		GUI.BeginGroup(new Rect(Screen.width /2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect(0,0,800,600), "");
		
		GUI.Label(new Rect(300,140,325,68), "Quit Game?");
		
		if(GUI.Button(new Rect(230,240,325,60), "YES")){
			Application.Quit();
		}
		
		// NO closes the dialog and restores time, audio, camera rotation and the pause icon.
		if(GUI.Button(new Rect(230,350,325,60), "NO")){
				endgame_on = false;
				Time.timeScale = 1.0f; 
				pause_on = false;
				menu_on = false;
				pause.enabled   = true;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(click);
				AudioListener.pause = false;
				audio.Play();
		}
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// OnGUI draws in a fixed order: skin, top bar, quit dialog, intro, menu screens, the fade
	/// overlay, and then the info panels. The panels come after the overlay so they draw on top of
	/// it.
	/// </summary>
	void OnGUI() {
		
		// Assigning the skin first makes every control below, and the wordWrap change in the
		// panels, use newSkin.
		GUI.skin = newSkin;
		topbar();
	if(endgame_on){
		EndGame();
	}
	if(intro_on){
		Intro();
	}	
		
	// Inside the menu, the sub-screen flags pick what is drawn; the buttons keep them to one at a
	// time.
	if(menu_on){
		if(pause_on){
			thePauseMenu();
		}
		if(settings_on){
			theSettingsMenu();
		}
		if(help_on){
			theHelpMenu();
		}
		if(credits_on){
			theCreditsMenu();
		}
		if(look_on){
			lookMenu();
		}
	}
		
		// Tints the texture black with alpha as opacity, then resets the colour so later controls
		// draw normally.
		GUI.color = new Color(0,0,0,alpha);
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),theTexture);
		GUI.color = Color.white;
		
		// Each set panel flag draws its panel, but only while text_on is also set.
		if(text_on){
			if(textFlag3_on){
				Info17();
			}
			if(textFlag2_on){
				Info25();
			}
			if(textPainting1_on){
				Info13();
			}
			if (textFlag1_on){								
				Info11();
			}
			if (textPainting2_on){								
				Info26();
			}
			if (textPainting3_on){								
				Info27();
			}
		}
	}
	//===============gui end ================
}
