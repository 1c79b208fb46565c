/*
 * Runs the in-game interface for a scene where the player taps twenty tagged shape objects in a
 * fixed order and then an exit object, with exhibit description panels, a pause menu, settings and
 * a quit prompt. Update reads the Escape key and touch input, casts a ray from the first touch
 * into the scene, and changes flags and the item_num progress counter. OnGUI reads those same
 * flags on every GUI pass to decide which panels to draw, so the two methods talk only through
 * fields. Pausing sets Time.timeScale to 0 and pauses the AudioListener, and the PLAY, GET HINT
 * and NO buttons undo both. A full-screen overlay fades out over about three seconds at start and
 * fades back in after the exit is tapped, and the next level loads once it is opaque.
 */
using UnityEngine;

/// <summary>
/// Start sets enabled or renderer.enabled on every shape and arrow reference and on pause and
/// topbar1, so each must be assigned in the Inspector or Start stops with an exception; the class
/// also plays sound through the GameObject's AudioSource via audio.
/// </summary>
public class IABUIManager3 : MonoBehaviour {

	public GUISkin newSkin;
	
	/// <summary>
	/// HUD icons for the shape being sought: only the icon whose number equals item_num is enabled,
	/// and picking shape N disables icon N and enables icon N+1.
	/// </summary>
	public GUITexture shape1;
	public GUITexture shape2;
	public GUITexture shape3;
	public GUITexture shape4;
	public GUITexture shape5;
	public GUITexture shape6;
	public GUITexture shape7;
	public GUITexture shape8;
	public GUITexture shape9;
	public GUITexture shape10;
	public GUITexture shape11;
	public GUITexture shape12;
	public GUITexture shape13;
	public GUITexture shape14;
	public GUITexture shape15;
	public GUITexture shape16;
	public GUITexture shape17;
	public GUITexture shape18;
	public GUITexture shape19;
	public GUITexture shape20;


	/// <summary>
	/// Hint markers, one per step of item_num: Start hides them all, GET HINT shows the one for the
	/// current step, and picking that step's object hides it again.
	/// </summary>
	public GameObject arrow1;
	public GameObject arrow2;
	public GameObject arrow3;
	public GameObject arrow4;
	public GameObject arrow5;
	public GameObject arrow6;
	public GameObject arrow7;
	public GameObject arrow8;
	public GameObject arrow9;
	public GameObject arrow10;
	public GameObject arrow11;
	public GameObject arrow12;
	public GameObject arrow13;
	public GameObject arrow14;
	public GameObject arrow15;
	public GameObject arrow16;
	public GameObject arrow17;
	public GameObject arrow18;
	public GameObject arrow19;
	public GameObject arrow20;
	public GameObject arrow21;

	/// <summary>
	/// True while the quit prompt is open; Escape sets it, the prompt's NO button clears it, and
	/// while it is true Update ignores object taps.
	/// </summary>
	public static bool endgame_on = false;
	
	public GUITexture pause;
	public GUITexture topbar1;
	public float rayWidth;
	public bool purchase_on = false;
	public bool hintbook_on = false;
	public static bool thankyou_on = true;
	public bool dialogue_txt = false;
	public static bool queryinventory_on = false;
	public static bool buy_button_on = false;	
	public static bool buy_query_on = false;
	public static bool item_picked = false;
	/// <summary>
	/// While true, Update recomputes timeLeft from endTime each frame; it drops back to false once
	/// timeLeft goes negative.
	/// </summary>
	public bool tapTimer = false;
	
	public bool pick_sound_on = true;
	
	public bool textPainting1_on = false;
	public bool textPainting2_on = false;
	public bool textPainting3_on = false;
	
	public bool textFlag1_on = false;
	public bool textFlag2_on = false;
	public bool textFlag3_on = false;

	public bool ray_on;
	/// <summary>
	/// Fade speed state: alpha is the opacity of the full-screen overlay drawn last in OnGUI, where
	/// 1 is fully opaque and 0 fully transparent.
	/// </summary>
	public float fade;
	public Texture2D theTexture;
	/// <summary>
	/// fade_start drives alpha down toward 0 and fade_end drives it up toward 1; the exit tap sets
	/// fade_end and clears fade_start so the two never push alpha in opposite directions.
	/// </summary>
	public bool fade_start = false;
	public bool fade_end = false;
	public float alpha;
	public float endTime = 0.0f;
    public float timeLeft = 0.0f;
	public float endTime2 = 0.0f;
    public float timeLeft2 = 0.0f;
	public float endTime3 = 0.0f;
    public float timeLeft3 = 0.0f;
	public float x = 0f;
	public float x2 = 0f;
	public float x3 = 0f;
	public float x4 = 0f;
	public float num = 0f;
	public bool count_on = false;
	/// <summary>
	/// One scroll offset shared by all six info panels; each CLOSE button resets it so the next
	/// panel opens scrolled to the top.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	
	public bool jackTalk_on = false;
	
	public bool haunt_on = false;
	
	public bool floor_on = false;
	
	public AudioClip hitSound;
	public AudioClip hintSound;
	public AudioClip click;
	
	public AudioClip vo16;
	
	public bool text_on = false;
	public bool fireTimer_on = false;
	public bool doorAudio_on = false;
	
	public bool bone_vo_on = false;
	
	public bool jackalope5_on = false;
	public bool jackalopeAudio_on = false;
	
	public static bool queryInv_on = false;
	/// <summary>
	/// True from Start until about two seconds of game time have passed, measured against endTime3.
	/// </summary>
	public static bool hintbutton_on = false;
	
	public GUITexture magrice;
	
	/// <summary>
	/// menu_on decides whether any menu panel is drawn, and pause_on, settings_on, help_on,
	/// credits_on and look_on choose which panel inside it; buttons switch panels by clearing one
	/// flag and setting another while leaving menu_on true.
	/// </summary>
	public bool pause_on = false;
	public static bool menu_on = false;
	public bool inverty_on = false;
	public static bool settings_on = false;
	public bool credits_on = false;
	public bool help_on = false;
	public bool look_on = false;
	
	/// <summary>
	/// Label shown on the Y-inversion button; every write keeps it in step with
	/// CameraMove2.invert_on.
	/// </summary>
	public static string invert;
	
	public Transform invertObject;
	
	/// <summary>
	/// Look sensitivity edited by the camera settings slider and saved under the CamSlide
	/// preference.
	/// </summary>
	public static float hSliderValue;
		
	public string objective;
	/// <summary>
	/// Progress counter: 1 to 20 means that shape is being sought, 21 means the exit is next, and
	/// 22 means the exit has been tapped and the fade to the next level is running.
	/// </summary>
	public int item_num = 0;
	
	/// <summary>
	/// Restores saved camera preferences, starts the opening fade and the hint timer, and resets
	/// the HUD so only the first shape icon shows and every hint arrow is hidden.
	/// </summary>
	void Start () {
		
		dialogue_txt = false;
		menu_on = false;
		// GetFloat returns 0 when the CamSlide key has never been saved, so a first run gets the
		// default sensitivity of 40; a saved value is always at least 10 because the slider's
		// range starts there.
		if (PlayerPrefs.GetFloat("CamSlide") == 0){
			hSliderValue = 40f;
		}else{
			hSliderValue = PlayerPrefs.GetFloat("CamSlide");
		}
		
		// Invert Y is stored as 0 or 1 by lookMenu; 1 turns inversion on, while 0, a missing key
		// or any other value leaves it off.
		if (PlayerPrefs.GetInt("Invert Y") == 0){
			CameraMove2.invert_on = false;
			invert = "INVERT-Y: OFF";
		}else if (PlayerPrefs.GetInt("Invert Y") == 1){
			CameraMove2.invert_on = true;
			invert = "INVERT-Y: ON";
		}else{
			CameraMove2.invert_on = false;
			invert = "INVERT-Y: OFF";
		}
		
		endgame_on = false;
		objective = string.Empty;
		alpha = 1.0f;
	    fade_start = true;
	    fade_end = false;
		
	
		queryInv_on = false;
		// Time.time follows the scaled game clock, so these deadlines stop approaching while
		// Time.timeScale is 0; endTime3 gives the hint period its two seconds.
		endTime = Time.time + 1.0f;
		endTime2 = Time.time + 1.0f;
		hintbutton_on = true;
		endTime3 = Time.time + 2.0f;
		
		alpha = 1.0f;
	    fade_start = true;
	    fade_end = false;
		
		text_on = false;
		rayWidth = 6f;
		ray_on = true;
		fade = 1f;
		x = 0f;
		x2 = 0f;
		num = 0f;
		count_on = false;
		
		// Begin the chain at the first shape; the pickup checks in Update and the hint checks in
		// thePauseMenu both key off this value.
		item_num = 1;
		
		// Exactly one icon is visible at a time, matching item_num.
		shape1.enabled = true;
		shape2.enabled = false;
		shape3.enabled = false;
		shape4.enabled = false;
		shape5.enabled = false;
		shape6.enabled = false;
		shape7.enabled = false;
		shape8.enabled = false;
		shape9.enabled = false;
		shape10.enabled = false;
		shape11.enabled = false;
		shape12.enabled = false;
		shape13.enabled = false;
		shape14.enabled = false;
		shape15.enabled = false;
		shape16.enabled = false;
		shape17.enabled = false;
		shape18.enabled = false;
		shape19.enabled = false;
		shape20.enabled = false;
		
		//Shape GUITexture position
		shape1.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		// All twenty icons share one rect, so whichever icon is enabled appears in the same spot;
		// pixelInset is an offset from the texture's transform position. With integer math and
		// Screen.width 1024, x is 1024 - (512 + 994) = -482, and with Screen.height 768, y is 384
		// - 180 = 204, giving a 100 by 100 box.
		shape2.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape3.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape4.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape5.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape6.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape7.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape8.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape9.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape10.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape11.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape12.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape13.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape14.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape15.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape16.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape17.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape18.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape19.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		shape20.pixelInset = new Rect(Screen.width-(Screen.width / 2 + Screen.width-30), Screen.height / 2 - 180f, 100, 100);
		
		//Arrows renderer
		arrow1.renderer.enabled = false;
		// Arrows stay hidden until the player asks for a hint from the pause menu.
		arrow2.renderer.enabled = false;
		arrow3.renderer.enabled = false;
		arrow4.renderer.enabled = false;
		arrow5.renderer.enabled = false;
		arrow6.renderer.enabled = false;
		arrow7.renderer.enabled = false;
		arrow8.renderer.enabled = false;
		arrow9.renderer.enabled = false;
		arrow10.renderer.enabled = false;
		arrow11.renderer.enabled = false;
		arrow12.renderer.enabled = false;
		arrow13.renderer.enabled = false;
		arrow14.renderer.enabled = false;
		arrow15.renderer.enabled = false;
		arrow16.renderer.enabled = false;
		arrow17.renderer.enabled = false;
		arrow18.renderer.enabled = false;
		arrow19.renderer.enabled = false;
		arrow20.renderer.enabled = false;
		arrow21.renderer.enabled = false;
		
		objective = "Find: Shape";
		// The offsets are from the pause texture's transform position; with a 1024 by 768 screen
		// this gives x = 512 - 94 = 418 and y = -384 + 21 = -363, a 64 by 64 button.
		pause.pixelInset = new Rect((Screen.width / 2 - 94), (0 - Screen.height / 2 + 21f), 64, 64);
		// The x offset of -Screen.width/2 and a width of Screen.width span the screen width when
		// the transform sits at the screen's center, with a 50-pixel-high band whose bottom edge
		// is 50 pixels below the top.
		topbar1.pixelInset = new Rect((0 - Screen.width / 2), (Screen.height / 2 - 50f), (Screen.width), 50);
	}
	
	
	
	
	/// <summary>
	/// Handles, in order, the Escape key, both fades, the two timers, the pause button, and finally
	/// object taps resolved by a raycast from the first touch.
	/// </summary>
	void Update () {
		
		
		// Escape opens the quit prompt from any state: it closes every menu panel and info panel
		// so only EndGame is drawn, freezes game time and pauses all audio.
		if (Input.GetKeyDown(KeyCode.Escape)){
			endgame_on = true;
			CameraMove2.rotate_off = true;
			// With timeScale 0, Time.deltaTime is 0, so the fades below and the Time.time-based
			// timers stop until a resume button sets it back to 1.
			Time.timeScale = 0;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = true;
			AudioListener.pause = true;
			dialogue_txt = false;
			menu_on = false;
	
			pause_on = false;
			settings_on = false;
			help_on = false;
			credits_on = false;
			look_on = false;
	
			purchase_on = false;
			
			textFlag3_on = false;
			textFlag2_on = false;
			textPainting1_on = false;
			textFlag1_on = false;
			textPainting2_on = false;
			textPainting3_on = false;
			
			audio.Pause();
			audio.PlayOneShot(click);
		}
		
		// Dividing by 3 makes a full fade take about three seconds of game time; at 60 frames per
		// second alpha drops by about 0.0056 per frame.
		if (fade_start){
			if (alpha > 0){
				alpha -= Time.deltaTime / 3;
			}
		}
		
		if (fade_end){
			if (alpha < 1){
				alpha += Time.deltaTime / 3;
			}
  	
		  	// The exit tap resets alpha to 0, so the level loads roughly three seconds after that
		  	// tap, once the overlay is fully opaque.
		  	if (alpha >= 1){
				Application.LoadLevel("level4");
				}
		}
		
		
			// timeLeft is only refreshed while tapTimer is set.
			if (tapTimer){
		        timeLeft = endTime - Time.time; 
	}
		    // This check sits outside the tapTimer block, so a negative timeLeft is clamped to 0
		    // and tapTimer cleared on the next frame whatever tapTimer was.
		    if (timeLeft < 0)
		    {
		        tapTimer = false;
		        timeLeft = 0;}
			
			// Once the two-second period ends, hintbutton_on stays false for the rest of the
			// scene, since nothing in this class sets it true again.
			if (hintbutton_on){
					 timeLeft3 = endTime3 - Time.time; 
				if (timeLeft3 < 0){
					hintbutton_on = false;
				 }
			}
			
			
			// The pause button is only live while no menu is open; once it opens the menu, menu_on
			// keeps this block from running again until a resume button clears it.
			if (!(pause_on) && !(menu_on)){
				// Every pass of this loop tests touch 0, not touch i, so with several fingers down
				// the same test simply repeats with the same result.
				for (var i = 0; i < Input.touchCount; i++){
					if (Input.touchCount > 0){
						if (Input.GetTouch(0).phase == TouchPhase.Began){
							// HitTest compares the touch's screen position against the pause
							// texture's on-screen rect.
							if (pause.HitTest(Input.GetTouch(0).position)){
								
								menu_on = true;
								purchase_on = false;
								
								CameraMove2.rotate_off = true;
								textFlag1_on = false;
								textFlag2_on = false;
								textFlag3_on = false;
	
								textPainting1_on = false;
								textPainting2_on = false;
								textPainting3_on = false;
									
								dialogue_txt = false;
								pause_on = true;
								endgame_on = false;
								pause.enabled = false;
								scrollPosition = Vector2.zero;
								// The pause button is hidden while the menu is up, and PLAY, GET
								// HINT or NO show it again.
								Time.timeScale = 0;
								AudioListener.pause = true;
								audio.Pause();
								audio.PlayOneShot(click);
							}	
						}	
					}
				}
			}
			
		
		
	
		// hit is only read after Physics.Raycast returns true inside the condition below.
		RaycastHit hit;
		Ray ray = new Ray();
		// With no touches the ray keeps its default value, but the loop below then runs zero
		// times, so it is never cast.
		if (Input.touchCount > 0){
			ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
		}
		
			for (var i = 0; i < Input.touchCount; i++){
			 if (Input.touchCount > 0){
			 	// A tap counts only on the frame a touch begins and only if the ray hits a
			 	// collider within 1500 units while no info panel, menu or quit prompt is open.
			 	if (Input.GetTouch(0).phase == TouchPhase.Began && (Physics.Raycast(ray, out hit, 1500)) && !(purchase_on) && !(dialogue_txt) && !(menu_on) && !(endgame_on)){
			
					
				
					// Tapping an exhibit opens its info panel through OnGUI and sets dialogue_txt,
					// which blocks further taps until that panel's CLOSE button clears it; camera
					// rotation stops, but game time keeps running.
					if (hit.collider.gameObject.tag == "flag1"){
						textFlag1_on = true;
					
						purchase_on = false;
						menu_on = false;
						pause_on = false;
						CameraMove2.rotate_off = true;
						audio.PlayOneShot(click);
						dialogue_txt = true;
					}
					
					if (hit.collider.gameObject.tag == "flag2"){
						textFlag2_on = true;
					
						purchase_on = false;
						menu_on = false;
						pause_on = false;
						CameraMove2.rotate_off = true;
						audio.PlayOneShot(click);
						dialogue_txt = true;
					}
					if (hit.collider.gameObject.tag == "flag3"){
						textFlag3_on = true;
					
						purchase_on = false;
						menu_on = false;
						pause_on = false;
						CameraMove2.rotate_off = true;
						audio.PlayOneShot(click);
						dialogue_txt = true;
					}
					
					if (hit.collider.gameObject.tag == "painting1"){
						textPainting1_on = true;
						
						purchase_on = false;
						menu_on = false;
						pause_on = false;
						CameraMove2.rotate_off = true;
						audio.PlayOneShot(click);
						dialogue_txt = true;
					}
					
					if (hit.collider.gameObject.tag == "painting2"){
						textPainting2_on = true;
					
						purchase_on = false;
						menu_on = false;
						pause_on = false;
						CameraMove2.rotate_off = true;
						audio.PlayOneShot(click);
						dialogue_txt = true;
					}
					
					if (hit.collider.gameObject.tag == "painting3"){
						textPainting3_on = true;
						
						purchase_on = false;
						menu_on = false;
						pause_on = false;
						CameraMove2.rotate_off = true;
						audio.PlayOneShot(click);
						dialogue_txt = true;
					}
					
					//ITEM PICKUP
					
					//Shape 1
					if (hit.collider.gameObject.tag == "shape1" && item_num == 1){
						// Shape N counts only while item_num equals N, so out-of-order taps do
						// nothing. Each check needs a different tag, so one tap moves item_num
						// forward by at most one even though the checks run one after another. For
						// example, with item_num 3, tapping the object tagged shape3 sets item_num
						// to 4, swaps icon 3 for icon 4 and hides arrow3.
						objective = "Find: Shape";
						item_num = 2;
						shape1.enabled = false;
						shape2.enabled = true;
						arrow1.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 2
					if (hit.collider.gameObject.tag == "shape2" && item_num == 2){
						objective = "Find: Shape";
						item_num = 3;
						shape2.enabled = false;
						shape3.enabled = true;
						arrow2.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 3
					if (hit.collider.gameObject.tag == "shape3" && item_num == 3){
						objective = "Find: Shape";
						item_num = 4;
						shape3.enabled = false;
						shape4.enabled = true;
						arrow3.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 4
					if (hit.collider.gameObject.tag == "shape4" && item_num == 4){
						objective = "Find: Shape";
						item_num = 5;
						shape4.enabled = false;
						shape5.enabled = true;
						arrow4.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 5
					if (hit.collider.gameObject.tag == "shape5" && item_num == 5){
						objective = "Find: Shape";
						item_num = 6;
						shape5.enabled = false;
						shape6.enabled = true;
						arrow5.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 6
					if (hit.collider.gameObject.tag == "shape6" && item_num == 6){
						objective = "Find: Shape";
						item_num = 7;
						shape6.enabled = false;
						shape7.enabled = true;
						arrow6.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 7
					if (hit.collider.gameObject.tag == "shape7" && item_num == 7){
						objective = "Find: Shape";
						item_num = 8;
						shape7.enabled = false;
						shape8.enabled = true;
						arrow7.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 8
					if (hit.collider.gameObject.tag == "shape8" && item_num == 8){
						objective = "Find: Shape";
						item_num = 9;
						shape8.enabled = false;
						shape9.enabled = true;
						arrow8.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 9
					if (hit.collider.gameObject.tag == "shape9" && item_num == 9){
						objective = "Find: Shape";
						item_num = 10;
						shape9.enabled = false;
						shape10.enabled = true;
						arrow9.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 10
					if (hit.collider.gameObject.tag == "shape10" && item_num == 10){
						objective = "Find: Shape";
						item_num = 11;
						shape10.enabled = false;
						shape11.enabled = true;
						arrow10.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 11
					if (hit.collider.gameObject.tag == "shape11" && item_num == 11){
						objective = "Find: Shape";
						item_num = 12;
						shape11.enabled = false;
						shape12.enabled = true;
						arrow11.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 12
					if (hit.collider.gameObject.tag == "shape12" && item_num == 12){
						objective = "Find: Shape";
						item_num = 13;
						shape12.enabled = false;
						shape13.enabled = true;
						arrow12.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 13
					if (hit.collider.gameObject.tag == "shape13" && item_num == 13){
						objective = "Find: Shape";
						item_num = 14;
						shape13.enabled = false;
						shape14.enabled = true;
						arrow13.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 14
					if (hit.collider.gameObject.tag == "shape14" && item_num == 14){
						objective = "Find: Shape";
						item_num = 15;
						shape14.enabled = false;
						shape15.enabled = true;
						arrow14.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 15
					if (hit.collider.gameObject.tag == "shape15" && item_num == 15){
						objective = "Find: Shape";
						item_num = 16;
						shape15.enabled = false;
						shape16.enabled = true;
						arrow15.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 16
					if (hit.collider.gameObject.tag == "shape16" && item_num == 16){
						objective = "Find: Shape";
						item_num = 17;
						shape16.enabled = false;
						shape17.enabled = true;
						arrow16.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 17
					if (hit.collider.gameObject.tag == "shape17" && item_num == 17){
						objective = "Find: Shape";
						item_num = 18;
						shape17.enabled = false;
						shape18.enabled = true;
						arrow17.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 18
					if (hit.collider.gameObject.tag == "shape18" && item_num == 18){
						objective = "Find: Shape";
						item_num = 19;
						shape18.enabled = false;
						shape19.enabled = true;
						arrow18.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 19
					if (hit.collider.gameObject.tag == "shape19" && item_num == 19){
						objective = "Find: Shape";
						item_num = 20;
						shape19.enabled = false;
						shape20.enabled = true;
						arrow19.renderer.enabled = false;
						audio.PlayOneShot(hitSound);
					}
					
					//Shape 20
					if (hit.collider.gameObject.tag == "shape20" && item_num == 20){
						// The last shape has no next icon; the objective switches to the exit, and
						// both the pickup sound and the voice clip play.
						shape20.enabled = false;
						objective = "Enter Main Exhibit";
						arrow20.renderer.enabled = false;
						item_num = 21;
						audio.PlayOneShot(hitSound);
						audio.PlayOneShot(vo16);
						
					}
					
					// The exit counts only after all twenty shapes. alpha is reset to 0 so the
					// fade-in always starts from fully transparent, and item_num moves to 22 so
					// repeated taps on the exit do nothing.
					if (hit.collider.gameObject.tag == "endlevel" && item_num == 21){
						fade_end = true;
						fade_start = false;
						arrow21.renderer.enabled = false;
						alpha = 0f;
						item_num = 22;
						audio.PlayOneShot(hitSound);
					}
					
			}
		}
	}
	
	}
	
	/// <summary>
	/// Draws the pirate-flag panel while textFlag1_on is set. CLOSE clears that flag and
	/// dialogue_txt and restores the time scale and camera rotation, so Update accepts taps again
	/// on the next frame.
	/// </summary>
	void Info11 (){
		// Centers a 1000 by 600 group; on a 1280 by 720 screen its corner is at (140, 60). Screens
		// smaller than 1000 by 600 get negative offsets and clip the panel.
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
			GUI.Box (new Rect (0,0,1000,600), string.Empty);
			GUI.Label(new Rect(135,35,800,68), "Pirate Flag");
		    if(GUI.Button(new Rect(325, 490,350,60), "CLOSE")){
						
						textFlag1_on = false;
						text_on = false;
						scrollPosition = Vector2.zero;
						// Sets the time scale to 1 even though opening the panel did not change
						// it, so closing always leaves the game running.
						Time.timeScale = 1f;

						CameraMove2.rotate_off = false;
						audio.PlayOneShot(click);
						dialogue_txt = false;
						}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			// The scroll view is 750 by 360 inside an 800 by 360 area, so long text scrolls while
			// the CLOSE button above stays fixed; wordWrap is set on the shared skin's box style.
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("This flag once belonged to the pirate called Death Skull. He was a fearsome pirate captain with a taste for the finer things. When his ship's flag was burned in a raid, he went on a quest to create the finest pirate flag ever made. He forced his crew to sail the seas looking for the most expensive fabrics and the rarest pigments. His crew had to weave, dye and hand paint the new flag. The crew mutinied when they realized how much treasure was spent in creating this flag. The enraged crew abandoned their captain on an island with a head hunting tribe of cannibals.");

			GUILayout.EndScrollView();
			GUILayout.EndArea();
		GUI.EndGroup();
		
	}
	
	/// <summary>
	/// Same layout as Info11 for the painting tagged painting1; CLOSE clears textPainting1_on.
	/// </summary>
	void Info13 (){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
			GUI.Box (new Rect (0,0,1000,600), string.Empty);
			GUI.Label(new Rect(135,35,800,68), "Stanley J. Dandy Self Portrait");
		    if(GUI.Button(new Rect(325, 490,350,60), "CLOSE")){
						
						textPainting1_on = false;
						text_on = false;
						scrollPosition = Vector2.zero;
						Time.timeScale = 1f;

						CameraMove2.rotate_off = false;
						audio.PlayOneShot(click);
						dialogue_txt = false;
						}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
				GUI.skin.box.wordWrap = true;		
				GUILayout.Box("This self portrait is of the founder and builder of the Tower of Mystery. Stanley J. Dandy traveled the globe looking for the world's most interesting artifacts and antiques. After many years of collecting, he decided to build a place for his favorite items. He was an accomplished writer and artist. His paintings and journal are also on exhibit here. Stanley died during a mysterious fire that almost burned down the Tower of Mystery. He is entombed here inside the tower.");
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		GUI.EndGroup();
		
	}
	
	/// <summary>
	/// Same layout as Info11 for the flag tagged flag3; CLOSE clears textFlag3_on.
	/// </summary>
	void Info17 (){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
			GUI.Box (new Rect (0,0,1000,600), string.Empty);
			GUI.Label(new Rect(135,35,800,68), "Union of Armstrong Flag");
		    if(GUI.Button(new Rect(325, 490,350,60), "CLOSE")){
						
				textFlag3_on = false;
				text_on = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1f;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(click);
				dialogue_txt = false;
						}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
				GUI.skin.box.wordWrap = true;		
				GUILayout.Box("This is the flag of the first moon colony to secede from Earth. The Union of Armstrong began when a corporate mining company found valuable minerals under the Apollo 11 Moon landing site. The Luna Mining Corporation began plans to tear down the historic landmark and mine the region's resources. The United States government annexed the Sea of Tranquility and placed the control of the Apollo site under the National Park Service. The international community outraged at the land grab, opposed the new national park. A group of concerned colonist declared war on Luna Corporate. The six month war ended with the colonists driving Luna's operation back to Earth. The colonist now called themselves the Union of Armstrong and demanded that Earth recognize the Union's sole ownership and responsibility over the Apollo sites. A year later the Earth governments reluctantly agreed.");
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		GUI.EndGroup();
		
	}
	
	/// <summary>
	/// Same layout as Info11 for the flag tagged flag2; CLOSE clears textFlag2_on.
	/// </summary>
	void Info25 (){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
			GUI.Box (new Rect (0,0,1000,600), string.Empty);
			GUI.Label(new Rect(135,35,800,68), "Alternative American Flag");
		    if(GUI.Button(new Rect(325, 490,350,60), "CLOSE")){
						
						textFlag2_on = false;
						text_on = false;
						scrollPosition = Vector2.zero;
						Time.timeScale = 1f;

						CameraMove2.rotate_off = false;
						audio.PlayOneShot(click);
						dialogue_txt = false;
						}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
				GUI.skin.box.wordWrap = true;		
				GUILayout.Box("This lost version of the American flag was made by Betsy Ross in 1776. It's not clear why this flag was forgotten or intentionally hidden from history. It's also a mystery why there are only twelve stars instead of the normal thirteen. Adding to the mystery is the accounts of a secret society that has tried many times to hide or destroy this flag. Little is known about this secret society. They go by the name of the Colony. Agents of the Colony have visited the Tower of Mystery in the past. But their attempts to take the flag have been stopped by the tower's state of the art security systems.");
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		GUI.EndGroup();
		
	}
	
	/// <summary>
	/// Same layout as Info11 for the painting tagged painting2; CLOSE clears textPainting2_on.
	/// </summary>
	void Info26 (){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
			GUI.Box (new Rect (0,0,1000,600), string.Empty);
			GUI.Label(new Rect(135,35,800,68), "Mind's Eye of Jupiter Painting");
		    if(GUI.Button(new Rect(325, 490,350,60), "CLOSE")){
						
						textPainting2_on = false;
						text_on = false;
						scrollPosition = Vector2.zero;
						Time.timeScale = 1f;

						CameraMove2.rotate_off = false;
						audio.PlayOneShot(click);
						dialogue_txt = false;
						}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
				GUI.skin.box.wordWrap = true;		
				GUILayout.Box("One of Stanley J. Dandy few failures in life was not finding the location of legendary Mind's Eye of Jupiter. It was believed to be a portal through time that first appeared in ancient Rome. It was said to be controlled by a powerful oracle that lived inside a cavern. Stanley traveled Europe exploring every cave and cavern looking for the mystical portal. In the last years of his life, Stanley doubted whether the legend was true. He made many paintings and drawings of the portal based on his many years of research. The painting you see here was Stanley's favorite.");
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		GUI.EndGroup();
		
	}
	
	/// <summary>
	/// Same layout as Info11 for the object tagged painting3; CLOSE clears textPainting3_on.
	/// </summary>
	void Info27 (){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
			GUI.Box (new Rect (0,0,1000,600), string.Empty);
			GUI.Label(new Rect(135,35,800,68), "Haunted Forest Orb");
		    if(GUI.Button(new Rect(325, 490,350,60), "CLOSE")){
						
						textPainting3_on = false;
						text_on = false;
						scrollPosition = Vector2.zero;
						Time.timeScale = 1f;

						CameraMove2.rotate_off = false;
						audio.PlayOneShot(click);
						dialogue_txt = false;
						}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
				GUI.skin.box.wordWrap = true;		
				GUILayout.Box("Stanley J. Dandy once traveled through a haunted forest during a cold dark night. He was searching for an abandoned structure that was lost inside the dense forest. This lost structure was said to hold an ancient book that contained the secret to entering a void that exists between the moments of time. The book was written by a masked leader of a forgotten civilization. The leader once found a powerful sword that fell from the sky. The sword showed the leader a way to control time. Stanley witnessed ghostly orbs hovering among the trees of the forest. It's believed that these orbs are the masked leader's followers, trapped forever in the void between time. Stanley J. Dandy eventually found the abandoned building. But the book was no longer there. He later made this painting of the ghostly orb he saw in the forest.");
			GUILayout.EndScrollView();
			GUILayout.EndArea();
		GUI.EndGroup();
		
	}
	
	
	
	/// <summary>
	/// Draws the main pause panel: PLAY resumes, GET HINT reveals the current step's arrow and then
	/// resumes, and SETTINGS swaps to the settings panel while the game stays frozen.
	/// </summary>
	void thePauseMenu(){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
		GUI.Box (new Rect (0,0,1000,600), string.Empty);
			
			GUI.Label(new Rect(400,80,350,68), "Tourist Trap");
			
			// Resuming reverses what the pause button did: game time, listener audio, the pause
			// button and camera rotation all return.
			if(GUI.Button(new Rect(325, 180,350,60), "PLAY")){
						Time.timeScale = 1f;
						pause_on = false;
						menu_on = false;
						CameraMove2.rotate_off = false;
						audio.PlayOneShot(click);
						AudioListener.pause = false;
						pause.enabled = true;
						audio.Play();
						}

			// Shows only the arrow whose number equals item_num. At item_num 22 no arrow matches,
			// so the button just resumes play.
			if(GUI.Button(new Rect(325, 300,350,60), "GET HINT")){
			
				if (item_num == 1){
					arrow1.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 2){
					arrow2.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 3){
					arrow3.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 4){
					arrow4.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 5){
					arrow5.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 6){
					arrow6.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 7){
					arrow7.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 8){
					arrow8.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 9){
					arrow9.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 10){
					arrow10.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 11){
					arrow11.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 12){
					arrow12.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 13){
					arrow13.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 14){
					arrow14.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 15){
					arrow15.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 16){
					arrow16.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 17){
					arrow17.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 18){
					arrow18.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 19){
					arrow19.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				if (item_num == 20){
					arrow20.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}
				
				// Step 21 is the exit, so its arrow points the way out rather than to a shape.
				if (item_num == 21){
					arrow21.renderer.enabled = true;
					objective = "Look for Green Arrow";
				}

						// Every hint resumes play with the same steps as PLAY, adding the hint
						// sound.
						audio.PlayOneShot(hintSound);
						Time.timeScale = 1f;
						pause_on = false;
						menu_on = false;
						CameraMove2.rotate_off = false;
						AudioListener.pause = false;
						pause.enabled = true;
						audio.Play();
						}
						
			// menu_on stays true, so on the next GUI pass OnGUI draws the settings panel in place
			// of this one.
			if(GUI.Button(new Rect(325, 420,350,60), "SETTINGS")){
						pause_on = false;
						settings_on = true;	
						audio.PlayOneShot(click);
						}

			
		 GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws the settings panel, reached from the pause menu, with restart, camera settings and a
	/// BACK button that returns to the pause panel.
	/// </summary>
	void theSettingsMenu(){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
		GUI.Box (new Rect (0,0,1000,600), string.Empty);
			
		GUI.Label(new Rect(420,80,350,68), "SETTINGS");
			
		// Loads level0 and stores 0 under Mylevel, then restores time scale, audio and the pause
		// button so the game is not frozen in the new scene.
		if(GUI.Button(new Rect(325, 180,350,60), "RESTART GAME")){
					Application.LoadLevel("level0");
					PlayerPrefs.SetInt("Mylevel", 0); 
					Time.timeScale = 1f;
					CameraMove2.rotate_off = false;
					audio.PlayOneShot(click);
					settings_on = false;
					AudioListener.pause = false;
					pause.enabled = true;
					audio.Play();
					}

		// Swaps to the camera settings panel; menu_on stays true so lookMenu is drawn next.
		if(GUI.Button(new Rect(325, 300,350,60), "CAMERA SETTINGS")){
					pause_on = false;
					settings_on = false;
					look_on = true;	
					audio.PlayOneShot(click);
					}
						
		if(GUI.Button(new Rect(325, 420,350,60), "BACK")){
					settings_on = false;
					pause_on = true;	
					audio.PlayOneShot(click);
					}
						
		
			
		 GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws the credits panel, whose two View Website buttons open external pages through
	/// Application.OpenURL; BACK returns to the pause panel.
	/// </summary>
	void theCreditsMenu(){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
		GUI.Box (new Rect (0,0,1000,600), string.Empty);
			
		GUI.Label(new Rect(420,60,325,68), "CREDITS");
		
		GUI.Label(new Rect(280,130,600,68), "Created by: Sam Carter");
		
		if(GUI.Button(new Rect(325, 190,325,60), "View Website")){
					Application.OpenURL("http://www.studio.example");
					audio.PlayOneShot(click);
					}
		
		GUI.Label(new Rect(285,260,600,68), "Public domain music from:");
		
		GUI.Label(new Rect(395,310,600,68), "archive.org");
		
		if(GUI.Button(new Rect(325, 375,325,60), "View Website")){
					Application.OpenURL("http://archive.org/details/78rpm");
					audio.PlayOneShot(click);
					}

		if(GUI.Button(new Rect(325, 470,325,60), "BACK")){
					credits_on = false;
					pause_on = true;
					audio.PlayOneShot(click);
					}
						
		
			
		 GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws a controls reference panel; its CAMERA SETTINGS button swaps straight to lookMenu, and
	/// BACK returns to the pause panel.
	/// </summary>
	void theHelpMenu(){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
		GUI.Box (new Rect (0,0,1000,600), string.Empty);
		
		GUI.Label(new Rect(420,60,425,68), "CONTROLS");
		
		GUI.Label(new Rect(330,130,600,68), "TO USE/FIND OBJECTS:");
		
		GUI.Label(new Rect(345,180,600,68), "Single Tap on Object");
		
		GUI.Label(new Rect(340,260,600,68), "TO ROTATE CAMERA:");
		
		GUI.Label(new Rect(405,310,600,68), "Swipe Screen");
		
		if(GUI.Button(new Rect(325, 380,350,60), "CAMERA SETTINGS")){
					pause_on = false;
					settings_on = false;
					help_on = false;
					look_on = true;	
					audio.PlayOneShot(click);
					}
		
		if(GUI.Button(new Rect(325, 470,350,60), "BACK")){
					help_on = false;
					pause_on = true;
					audio.PlayOneShot(click);
					}
						
		
			
		 GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws the camera settings panel. Y inversion takes effect and is saved as soon as it is
	/// toggled, while the sensitivity slider is only applied and saved when BACK is pressed.
	/// </summary>
	void lookMenu(){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (1000 / 2), Screen.height / 2 - (600 / 2),1000, 600));
		GUI.Box (new Rect (0,0,1000,600), string.Empty);
			
		GUI.Label(new Rect(330,80,400,68), "CAMERA SETTINGS");
		
		GUI.Label(new Rect(300,150,600,68), "Look Sensitivity:");
		// The slider keeps hSliderValue between 10 and 260; moving it only changes the static
		// field until BACK copies it to the camera.
		hSliderValue = GUI.HorizontalSlider(new Rect(300, 230, 400, 58), hSliderValue, 10f, 260.0f);

		// Toggles inversion, flipping the label, the saved 0 or 1 that Start reads back, and
		// CameraMove2.invert_on together.
		if(GUI.Button(new Rect(325, 340,325,60), invert)){
					if (CameraMove2.invert_on) {
						invert = "INVERT-Y: OFF";
						PlayerPrefs.SetInt("Invert Y", 0);
						CameraMove2.invert_on = false;
						
					} else if (!CameraMove2.invert_on) { 
						invert = "INVERT-Y: ON";
						PlayerPrefs.SetInt("Invert Y", 1);
						CameraMove2.invert_on = true;
						
					}
					audio.PlayOneShot(click);
					}
		
		

		// The same sensitivity is used for both camera axes. In this class the camera speeds are
		// only written here, so a value loaded in Start reaches CameraMove2 only after this button
		// is pressed.
		if(GUI.Button(new Rect(325, 450,325,60), "BACK")){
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
	
	/// <summary>
	/// Draws the current objective text in a 50-pixel strip across the top of the screen on every
	/// GUI pass.
	/// </summary>
	void topbar(){
		GUI.BeginGroup (new Rect (0, 0, Screen.width, 50));
		
		GUI.Label(new Rect(15,2,800,50), objective);
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws the quit prompt opened by Escape, as a centered 800 by 600 group.
	/// </summary>
	void EndGame(){
		GUI.BeginGroup (new Rect (Screen.width / 2 - (800 / 2), Screen.height / 2 - (600 / 2), 800, 600));
		GUI.Box (new Rect (0,0,800,600), string.Empty);
		
		GUI.Label(new Rect(300,140,325,68), "Quit Game?");
		
		if(GUI.Button(new Rect(230, 240,325,60), "YES")){
					Application.Quit();
					}
		
		// NO undoes everything Escape did and also clears menu_on and pause_on, so play resumes
		// with no panel open.
		if(GUI.Button(new Rect(230, 350,325,60), "NO")){
					endgame_on = false;
					Time.timeScale = 1f;
					pause_on = false;
					menu_on = false;
					CameraMove2.rotate_off = false;
					audio.PlayOneShot(click);
					AudioListener.pause = false;
					pause.enabled = true;
					audio.Play();
					}

		GUI.EndGroup();	
	}
	
	
	/// <summary>
	/// Draws the HUD first and the fade overlay last, so the overlay tints everything, including
	/// open menus, according to alpha.
	/// </summary>
	void OnGUI () {  
 
  	// The custom skin is applied at the start of each pass, before any control is drawn.
  	GUI.skin = newSkin;
	
	topbar();
	


	// The quit prompt is drawn under any info panel or menu drawn after it, since later GUI calls
	// appear on top.
	if (endgame_on){
	EndGame();
	}
	
	
		

	
    if (textFlag3_on){

      Info17();
     
    }
	
	if (textFlag2_on){

      Info25();
     
    }
	
	if (textPainting1_on){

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
	
	// Only one sub-panel flag is normally set at a time because each button clears one flag as it
	// sets the next.
	if (menu_on){
		
		if (pause_on){
			thePauseMenu();
		}
		
		if (settings_on){
			theSettingsMenu();
		}
		
		if (help_on){
			theHelpMenu();
		}
		
		if (credits_on){
			theCreditsMenu();
		}
		
		if (look_on){
			lookMenu();
		}
	}
  
    
    
    // A color of (0,0,0,alpha) tints theTexture black at the current fade opacity; at alpha 0 the
    // full-screen texture is invisible.
    GUI.color = new Color (0, 0, 0, alpha);
    GUI.DrawTexture (new Rect (0,0,Screen.width,Screen.height), theTexture);
    
   

}
	
	
}
