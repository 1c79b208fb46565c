/*
 * Drives one touch-controlled Unity puzzle level. Start hides the puzzle pieces, hint arrows and
 * HUD shapes, disables gated colliders and loads the camera preferences. Update then advances the
 * timers and turns each new touch into a raycast. The tag of the hit, checked against the integer
 * item_num, moves the player through reading a plaque, putting out a fire, and building and
 * activating four four-piece puzzles. Crate and cover taps re-enable colliders further down a
 * chain, so some pieces can only be reached after specific crates are opened. OnGUI reads the
 * shared flags set by Update and the menus to decide which overlays to draw, then draws a
 * full-screen fade on top.
 */
using UnityEngine;
 
public class IABUIManager6 : MonoBehaviour
{
	
	[SerializeField]
	public bool torchTxt_on;
	[SerializeField]
	public bool inventory_on;
	
	[SerializeField]
	public GUISkin newSkin;
	
	/// <summary>
	/// Objects for the fire and ending sequences: fire4a/b burn after the first fire timer and
	/// fire5a/b in the finale. The five jackalope objects are shown only inside the timed window in
	/// Update, and smoke3 is switched on and off within that same window.
	/// </summary>
	[SerializeField]
	public GameObject fire4a, fire4b, fire5a, fire5b, extinguisher, jackalope1_camera, jackalope2_camera, jackalope3_camera, jackalope4_camera,jackalope5_camera, smoke3;

	[SerializeField]
	public string purchase_header;
	
	/// <summary>
	/// Start overwrites this with 6, so any value set in the Inspector is replaced at runtime.
	/// </summary>
	[SerializeField]
	public float rayWidth;

	public bool move_on;
	
	/// <summary>
	/// purchase_on is one of the gates on tap raycasts and is forced false whenever the pause or
	/// quit overlay opens. fire_trigger records that the coffin dialogue has already started the
	/// fire, so closing that dialogue again does not restart the timers.
	/// </summary>
	[SerializeField]
	public bool
		purchase_on,
		hintbook_on,
		fire_trigger;
	
	/// <summary>
	/// These are static, so every instance shares them and they keep their values across scene
	/// loads unless reset. Start resets crate22trigg_on, which is what gates crate21.
	/// </summary>
	public static bool
		queryinventory_on,
		buy_button_on,
		crate22trigg_on,
		buy_query_on,
		item_picked;
	
	//boolean switches for animation and puzzle triggers
	public bool
		tapTimer1,
		tapTimer2,
		textPainting1_on,
		textPainting2_on,
		textPainting3_on,
		textDeath_on,
		textFlag1_on,
		textFlag2_on,
		textFlag3_on,
		textCoffin_on,
		deathTimer_on,
		adfreeButton_on,
		crate1_anim_on,
		crate2_anim_on,
		crate3_anim_on,
		crate4_anim_on,
		crate5_anim_on,
		crate6_anim_on,
		crate12_on,
		crate19_on;
	
	//the game objects
	public GameObject
		crate1,
		crate2,
		crate3,
		crate4,
		crate5,
		crate6,
		crate8,
		crate9,
		crate10,
		crate11,
		crate12,
		crate13,
		crate14,
		crate16,
		crate17,
		crate18,
		crate19,
		crate20,
		crate21,
		crate22,
		puzzle1,
		puzzle2,
		puzzle3,
		puzzle4,
		puzzle1a,
		puzzle1b,
		puzzle1c,
		puzzle1d, 
		puzzle2a,
		puzzle2b,
		puzzle2c,
		puzzle2d, 
		puzzle3a,
		puzzle3b,
		puzzle3c,
		puzzle3d, 
		puzzle4a,
		puzzle4b,
		puzzle4c,
		puzzle4d,
		puzzle1a2,
		puzzle1b2,
		puzzle1c2,
		puzzle1d2, 
		puzzle2a2,
		puzzle2b2,
		puzzle2c2,
		puzzle2d2, 
		puzzle3a2,
		puzzle3b2,
		puzzle3c2,
		puzzle3d2, 
		puzzle4a2,
		puzzle4b2,
		puzzle4c2,
		puzzle4d2,
		arrow1,
		arrow2,
		arrow3a,
		arrow3b,
		arrow3c,
		arrow3d, 
		arrow4,
		arrow5a,
		arrow5b,
		arrow5c,
		arrow5d, 
		arrow6,
		arrow7a,
		arrow7b,
		arrow7c,
		arrow7d, 
		arrow8,
		arrow9a,
		arrow9b,
		arrow9c,
		arrow9d, 
		arrow10,
		pipecover1,
		pipecover2;
 
	//GUI textures	
	public GUITexture pause;
	public GUITexture topbar1;
	/// <summary>
	/// Static flag that selects the quit confirmation in OnGUI. While it is true, tap raycasts are
	/// ignored and the death overlay is not drawn.
	/// </summary>
	public static bool endgame_on;
	/// <summary>
	/// HUD shapes for the puzzle being built. shape1 appears when the extinguisher is used, and
	/// each activation swaps to the next one. At most one is enabled at a time, and none after the
	/// fourth puzzle is activated.
	/// </summary>
	public GUITexture shape1;
	public GUITexture shape2;
	public GUITexture shape3;
	public GUITexture shape4;
	
	public bool ray_on;
	//the ray that casts from camera
	public Transform cameraTransform;
	
	//the slider for camera navigation speed
	public static float hSliderValue;
	
	//where the shape be positioned
	public Transform CubePos;
	public Transform CubePos2;
	
	//the sounds
	public AudioClip
		pickup_sound;
	
	public static AudioClip music_sound;
	public AudioClip error;
	public AudioClip btn_click;
	
	/// <summary>
	/// Played through this object's AudioSource with PlayOneShot, so clips can overlap within one
	/// frame, as when a piece tap plays pickup and hitSound together.
	/// </summary>
	public AudioClip 
		doorAudio,
		fire,
		vo3,
		vo9,
		vo10,
		vo11c,
		vo12,
		vo14,
		vo15,
		vo16,
		vo17,
		vo18,
		vo20,
		vo22,
		vo11,
		vo19,
		wood,
		scrap,
		pickup,
		whoosh,
		extinsher,
		hitSound,
		hintSound,
		metalSound;
	
	/// <summary>
	/// alpha is the opacity of the black overlay drawn last in OnGUI. Start sets it to 1 and
	/// fade_start lowers it. fade_end raises it again and loads the end scene once it reaches 1.
	/// </summary>
	public float fade;
	public Texture2D theTexture;
	/// <summary>
	/// fade_start and fade_end move alpha in opposite directions at the same rate. If both were
	/// set, alpha would stay still, so the ending sequence clears fade_start when it sets fade_end.
	/// </summary>
	public bool
		fade_start,
		invert_on,
		fade_end;
	
	/// <summary>
	/// The endTime values are absolute Time.time deadlines, and the timeLeft values are recomputed
	/// from them every frame. endTime is shared by both pipe-cover timers, and endTime3 bounds the
	/// start-up hint window.
	/// </summary>
	public float
		alpha,
		endTime,
		timeLeft,
		endTime2,
		timeLeft2,
		endTime3,
		timeLeft3;
	
	/// <summary>
	/// hintbutton_on starts true in Start and is cleared by Update once the two-second window
	/// measured by endTime3 has passed.
	/// </summary>
	public static bool
		hintbutton_on,
		textdeath_on,
		intro_on;
	
	//linear variables to track time
	public float
		x,
		x2,
		x3,
		x4,
		x5,
		num;

	/// <summary>
	/// dialogue_txt is one of the gates on tap raycasts. In this class it is only ever cleared: by
	/// Start, by Escape and by the pause button.
	/// </summary>
	public bool
		count_on,
		jackTalk_on,
		haunt_on,
		floor_on,
		dialogue_txt,
		dialogue1_on,
		dialogue2_on,
		dialogue3_on,
		dialogue4_on,
		dialogue5_on,
		dialogue6_on,
		dialogue7_on,
		dialogue8_on,
		dialogue9_on,
		dialogue10_on,
		dialogue11_on,
		dialogue12_on;

	/// <summary>
	/// Static and initialised once, and Start does not reset it, so its value carries across scene
	/// loads.
	/// </summary>
	static public bool thankyou_on = true;
	
	//other little variables
	public float fYRot;
	/// <summary>
	/// fireSound_on keeps the fire clip from replaying every frame while a fire timer is past its
	/// threshold. The extinguisher clears it so the finale fire can play the clip once more.
	/// </summary>
	public bool
		fireSound_on,
		textPhonograph_on,
		jackalope_on,
		text_on,
		fireTimer_on,
		fireTimer2_on,
		doorAudio_on,
		bone_vo_on,
		pick_sound_on = true,
		jackalope5_on,
		jackalopeAudio_on;
	
	/// <summary>
	/// vo14_on is static and reset in Start. It limits the voice clip in the ending sequence to one
	/// play, even though its time window spans many frames.
	/// </summary>
	public static bool
		queryInv_on,
		vo14_on;
	
	/// <summary>
	/// All scrolling dialogues share this one position, so every close button and every overlay
	/// opening resets it to zero; the next text then starts at the top.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;
	
	//whether pause menu is on
	public bool
		pause_on,
		inverty_on;
	
	/// <summary>
	/// menu_on gates every pause page in OnGUI, and settings_on selects the settings page within
	/// that menu.
	/// </summary>
	public static bool
		menu_on,
		settings_on;
	
	/// <summary>
	/// Each page button clears the flag of its own page and sets the flag of the next. Normally
	/// only one of the pause, settings, help, credits and look pages is drawn at a time.
	/// </summary>
	public bool
		credits_on,
		help_on,
		look_on;
	
	//stats strings
	public static string invert;
	
	//objective line
	public string objective;

	//item numbers
	public int
		item_num,
		puzzle1_num,
		puzzle2_num,
		puzzle3_num,
		puzzle4_num;
	
	//puzzle completed marker
	public bool
		puzzle1_solved,
		puzzle2_solved,
		puzzle3_solved,
		puzzle4_solved;

	//level start function
	void Start() 
	{	
		// Static flags can still hold values from an earlier scene or an earlier run of this one,
		// so the overlay flags are cleared before the first OnGUI pass.
		dialogue_txt = false;
		menu_on = false;
		endgame_on = false;
		// Falls back to the main camera when no transform is assigned in the Inspector.
		if (cameraTransform == null)
		{
			cameraTransform = Camera.main.transform;
		}
		

		// PlayerPrefs.GetFloat returns 0 for a missing key, so a first run gets a default look
		// speed of 40. lookMenu only ever saves values between 10 and 260.
		if (PlayerPrefs.GetFloat("CamSlide") == 0)
		{
			IABUIManager6.hSliderValue = 40;
		}
		else
		{
			IABUIManager6.hSliderValue = PlayerPrefs.GetFloat("CamSlide");
		}
		
		// A stored 0 means off and 1 means on. A missing key, or any other stored integer, also
		// falls back to off. The label string is kept in step with CameraMove2.invert_on here and
		// in lookMenu.
		if (PlayerPrefs.GetInt("Invert Y") == 0)
		{
			CameraMove2.invert_on = false;
			invert = "INVERT-Y: OFF";
		}
		else if (PlayerPrefs.GetInt("Invert Y") == 1)
		{
			CameraMove2.invert_on = true;
			invert = "INVERT-Y: ON";
		}
		else
		{
			CameraMove2.invert_on = false;
			invert = "INVERT-Y: OFF";
		}
		

		queryInv_on = false;
		
		//suspends animations until they are supposed to activate
		endTime = Time.time + 1;
		endTime2 = Time.time + 1;
		IABUIManager6.hintbutton_on = true;
		// endTime3 is two seconds after start, the point at which Update clears hintbutton_on.
		endTime3 = Time.time + 2;
		fireTimer_on = false;
		fireTimer2_on = false;
		// The scene starts fully black (alpha 1) with fade_start on, so Update reveals it over
		// about three seconds.
		alpha = 1f;
		fade_start = true;
		fade_end = false;
		text_on = false;
		deathTimer_on = false;
		rayWidth = 6.0f;
		ray_on = true;
		
		// set fade IN on
		fade = 1.0f;
		
		// set up linear variables
		this.x = 0f;
		this.x2 = 0f;
		this.x3 = 0f;
		this.num = 0f;

		count_on = false;
		fireSound_on = false;
		// The first fire stays off until the five-second fire timer, which the coffin dialogue
		// starts, switches it on.
		fire4a.particleEmitter.emit = false;
		fire4b.particleEmitter.emit = false;
		jackTalk_on = false;

		crate1_anim_on = false;
		crate2_anim_on = false;
		crate3_anim_on = false;
		crate4_anim_on = false;
		crate5_anim_on = false;
		crate6_anim_on = false;
		textDeath_on = false;
		// crate22trigg_on is static, so it must be reset here. Otherwise crate21 would open on the
		// first tap in a reloaded level if crate22 had been opened before.
		IABUIManager6.crate22trigg_on = false;
		
		// Placed pieces stay hidden until their matching loose piece is tapped. The hint menu
		// reads these renderer states to decide which arrows still need showing.
		puzzle1a.renderer.enabled = false;
		puzzle1b.renderer.enabled = false;
		puzzle1c.renderer.enabled = false;
		puzzle1d.renderer.enabled = false;
		puzzle2a.renderer.enabled = false;
		puzzle2b.renderer.enabled = false;
		puzzle2c.renderer.enabled = false;
		puzzle2d.renderer.enabled = false;
		puzzle3a.renderer.enabled = false;
		puzzle3b.renderer.enabled = false;
		puzzle3c.renderer.enabled = false;
		puzzle3d.renderer.enabled = false;
		puzzle4a.renderer.enabled = false;
		puzzle4b.renderer.enabled = false;
		puzzle4c.renderer.enabled = false;
		puzzle4d.renderer.enabled = false;
		
		// Arrows stay hidden until GET HINT in the pause menu shows the ones for the current
		// item_num. Tapping the target of an arrow hides it again.
		arrow1.renderer.enabled = false;
		arrow2.renderer.enabled = false;
		arrow3a.renderer.enabled = false;
		arrow3b.renderer.enabled = false;
		arrow3c.renderer.enabled = false;
		arrow3d.renderer.enabled = false;
		arrow4.renderer.enabled = false;
		arrow5a.renderer.enabled = false;
		arrow5b.renderer.enabled = false;
		arrow5c.renderer.enabled = false;
		arrow5d.renderer.enabled = false;
		arrow6.renderer.enabled = false;
		arrow7a.renderer.enabled = false;
		arrow7b.renderer.enabled = false;
		arrow7c.renderer.enabled = false;
		arrow7d.renderer.enabled = false;
		arrow8.renderer.enabled = false;
		arrow9a.renderer.enabled = false;
		arrow9b.renderer.enabled = false;
		arrow9c.renderer.enabled = false;
		arrow9d.renderer.enabled = false;
		arrow10.renderer.enabled = false;
		
		shape1.enabled = false;
		shape2.enabled = false;
		shape3.enabled = false;
		shape4.enabled = false;
		
		// The x offset reduces to 30 - Screen.width/2 with integer division. On a 1024x768 screen
		// that is 1024 - (512 + 1024 - 30) = -482, and y is 768/2 - 180 = 204, giving a 100 by 100
		// inset.
		shape1.pixelInset = new Rect(Screen.width - (Screen.width/2+Screen.width-30), Screen.height/2-180, 100, 100);
		shape2.pixelInset = new Rect(Screen.width - (Screen.width/2+Screen.width-30), Screen.height/2-180, 100, 100);
		shape3.pixelInset = new Rect(Screen.width - (Screen.width/2+Screen.width-30), Screen.height/2-180, 100, 100);
		shape4.pixelInset = new Rect(Screen.width - (Screen.width/2+Screen.width-30), Screen.height/2-180, 100, 100);
		
		vo14_on = false;
		
		//puzzle variables
		item_num = 1;
		// Each counter tracks the pieces placed for one puzzle. A puzzle counts as solved once its
		// counter exceeds 3, that is, after all four pieces.
		puzzle1_num = 0;
		puzzle2_num = 0;
		puzzle3_num = 0;
		puzzle4_num = 0;
		
		puzzle1_solved = false;
		puzzle2_solved = false;
		puzzle3_solved = false;
		puzzle4_solved = false;

		// The top bar draws this text on every OnGUI pass, so changing it updates the displayed
		// objective immediately.
		objective = "Read Obituary";
		jackalope1_camera.renderer.enabled = false;
		jackalope2_camera.renderer.enabled = false;
		jackalope3_camera.renderer.enabled = false;
		jackalope4_camera.renderer.enabled = false;
		jackalope5_camera.renderer.enabled = false;
		// crate12_on and crate19_on gate pieces puz1a and puz2b. Those pieces only count after the
		// matching crate has been opened.
		crate12_on = false;
		crate19_on = false;

		//crate disable functions
		crate4.collider.enabled = false;
		// A raycast cannot hit a disabled collider, so these crates start untappable. crate6 frees
		// crate4 and crate5, crate9 frees crate11, crate10 frees crate12, crate12 frees crate13,
		// crate14 frees crate16, and crate17 frees crate18 and crate19.
		crate5.collider.enabled = false;
		crate11.collider.enabled = false;
		crate12.collider.enabled = false;
		crate13.collider.enabled = false;
		crate16.collider.enabled = false;
		crate18.collider.enabled = false;
		crate19.collider.enabled = false;
		
		// Loose pieces behind covers also start untappable. crate16 frees puzzle3a2, crate4 frees
		// puzzle3c2, and the two pipe covers free puzzle4d2 and puzzle4c2.
		puzzle3a2.collider.enabled = false;
		puzzle3c2.collider.enabled = false;
		puzzle4d2.collider.enabled = false;
		puzzle4c2.collider.enabled = false;
		// While this is false, the first close of the coffin dialogue starts the fire.
		fire_trigger = false;
		
		// Insets are offsets from each GUITexture's transform position. On 1024x768 the pause
		// button inset is (418, -363, 64, 64), and the top bar starts at (-512, 334), spans the
		// full width and is 50 pixels high.
		pause.pixelInset = new Rect(Screen.width/2-94, 0-Screen.height/2+21, 64,64);
		topbar1.pixelInset = new Rect(0-Screen.width/2, Screen.height/2-50, Screen.width, 50);


	}

	//update function-where all the nifty stuff happens
	void Update() 
	{
		//escape key to end game
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape opens the quit confirmation and freezes play. A timeScale of 0 stops both
			// Time.deltaTime and Time.time, so the fade, the counters and the tap deadlines all
			// hold until NO restores it. The other overlay flags are cleared so that only the quit
			// dialog is drawn.
			endgame_on = true;
			CameraMove2.rotate_off = true;
			Time.timeScale = 0;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = true;
			AudioListener.pause = true;
			textCoffin_on = false;
			dialogue_txt = false;
			menu_on = false;
			pause_on = false;
			settings_on = false;
			help_on = false;
			credits_on = false;
			look_on = false;
			purchase_on = false;
			audio.Pause();
			audio.PlayOneShot(btn_click);
		}
			
		// Fade-in: at 60 fps deltaTime is about 0.0167, so alpha falls about 0.0056 per frame and
		// goes from 1 to 0 in roughly 180 frames, about three seconds of scaled time.
		if (this.fade_start == true && alpha > 0f)
		{
			alpha = alpha - (Time.deltaTime / 3.0f);
		}

		// Fade-out runs at the same rate. The end scene is loaded on the first frame alpha reaches
		// 1; because the ending sequence starts this from 0, that happens about three seconds
		// later.
		if (fade_end)
		{
			if (alpha < 1.0f)
			{
				alpha = alpha + (Time.deltaTime / 3.0f);
			}
			
			if (alpha >= 1.0f)
			{
									
				Application.LoadLevel("levelend");

			}
		}

		//time animation manager
		if (deathTimer_on == true)
		{
			// x3 counts seconds of scaled time since the coffin dialogue was first closed. After
			// 30 seconds without the extinguisher, this shows the death overlay, plays vo22 and
			// stops camera rotation. x3 returns to zero so any restart of the timer counts from
			// the beginning.
			this.x3 = this.x3 + 1f * Time.deltaTime;
			if (this.x3 > 30.0f)
			{

				textDeath_on = true;
				audio.PlayOneShot(vo22);
				deathTimer_on = false;
				x3 = 0f;
				CameraMove2.rotate_off = true;
			}
		}

		// Ending timeline, with x2 in seconds since the final fire timer set jackTalk_on. From 0
		// to 2 s the smoke is on and the voice plays once. From 0 to 4 s the jackalope objects are
		// shown, with jackalope1 spinning at 950 degrees per second. From 2 to 3 s the smoke is
		// off, and from 4 to 5 s the objects are hidden and the smoke is on. After 5 s the smoke
		// stops and the fade-out begins.
		if (jackTalk_on == true)
		{
			this.x2 = this.x2 + 1f * Time.deltaTime;
			if (x2 > 0.0f && x2 < 2f)
			{
				// The 0–2 s window covers many frames, so the static vo14_on flag is what keeps
				// the clip to a single play.
				if (vo14_on == false)
				{
					audio.PlayOneShot(vo14);
					vo14_on = true;
				}
				smoke3.particleEmitter.emit = true;
			}

			if (x2 > 0.0f && x2 < 4.0f)
			{
				jackalope1_camera.renderer.enabled = true;
				jackalope2_camera.renderer.enabled = true;
				jackalope3_camera.renderer.enabled = true;
				jackalope4_camera.renderer.enabled = true;
				jackalope5_camera.renderer.enabled = true;
				jackalope1_camera.transform.Rotate (Vector3.up * Time.deltaTime * 950);

			}
			
			if (x2 > 2f && x2 < 3f)
			{
				smoke3.particleEmitter.emit = false;
			}
			
			if (x2 > 4.0f && x2 < 5.0f)
			{
				jackalope1_camera.renderer.enabled = false;
				jackalope2_camera.renderer.enabled = false;
				jackalope3_camera.renderer.enabled = false;
				jackalope4_camera.renderer.enabled = false;
				jackalope5_camera.renderer.enabled = false;
				smoke3.particleEmitter.emit = true;
			}
				
			// Clearing fade_start stops the fade-in branch from cancelling the increase. Setting
			// alpha to 0 makes the fade-out last a full three seconds. Clearing jackTalk_on stops
			// this block, and x2 is not reset.
			if (x2 > 5.0f)
			{
				smoke3.particleEmitter.emit = false;
				fade_end = true;
				fade_start = false;
				alpha = 0;
				jackTalk_on = false;
				
			}			
		}

		//what happens when particular buttons are turned on
		if (tapTimer1 == true)
		{
			// One second after pipecover1 is tapped, this stops puzzle4d2's animation. Both pipe
			// timers read the same endTime, so tapping the second cover also moves this timer's
			// deadline.
			timeLeft = endTime - Time.time;
			if (timeLeft < 0)
			{
				tapTimer1 = false;
				timeLeft = 0f;
				puzzle4d2.animation.Stop();
			}
		}

		if (tapTimer2 == true)
		{
			timeLeft = endTime - Time.time;
			if (timeLeft < 0)
			{
				tapTimer2 = false;
				timeLeft = 0f;
				puzzle4c2.animation.Stop();
			}
		}
		
		if (hintbutton_on == true)
		{
			timeLeft3 = endTime3 - Time.time;
			if (timeLeft3 < 0)
			{
				IABUIManager6.hintbutton_on = false;
			}
		}

		//script for touch trigger
		if(pause_on == false && menu_on == false && textDeath_on == false)
		{
			// Taps on the pause button are ignored while paused, while a menu is open or while the
			// death overlay is shown.
			for(int a = 0; a < Input.touchCount; a ++)
			{
				if(Input.touchCount > 0) 
				{
					// Only the first touch is examined, and only on the frame it begins. Opening
					// the pause menu repeats the freezing steps of Escape but selects the pause
					// page. It also hides the pause button so the button cannot be tapped again
					// while the menu is up.
					if(Input.GetTouch(0).phase == TouchPhase.Began)
					{
						if(pause.HitTest(Input.GetTouch(0).position))
						{
							menu_on = true;
							pause_on = true;
							CameraMove2.rotate_off = true;
							purchase_on = false;
							textCoffin_on = false;
							dialogue_txt = false;
							Time.timeScale = 0;
							scrollPosition = Vector2.zero;

							audio.Pause();
							pause.enabled = false;
							endgame_on = false;
							// boolean to stop music
							AudioListener.pause = true;
							audio.PlayOneShot(btn_click);
						}
					}
				}
			}
		}

		//startup fire timer
		if (fireTimer_on == true)
		{
			// x4 counts seconds after the coffin dialogue closes. At 5 s the first fire starts and
			// the objective changes, and clearing fireTimer_on makes this run once. The 30-second
			// death timer keeps running until the extinguisher is used.
			this.x4 = this.x4 + 1f * Time.deltaTime;
			if (this.x4 > 5.0f)
			{

				fire4a.particleEmitter.emit = true;
				fire4b.particleEmitter.emit = true;
				objective = "Put Out Fire";
				if (fireSound_on == false)
				{
					audio.PlayOneShot(fire);
					fireSound_on = true;
				}
				fireTimer_on = false;
			}
		}

		//final fire timer before the ending
		if (fireTimer2_on == true)
		{
			// x5 counts from the activation of the last puzzle. From 1.5 s the second fire burns,
			// with its sound played once. At 5.5 s the jackalope sequence begins, and this timer
			// stops with x5 reset.
			this.x5 = this.x5 + 1f * Time.deltaTime;
			if (this.x5 > 1.5f)
			{
				fire5a.particleEmitter.emit = true;
				fire5b.particleEmitter.emit = true;
				if (fireSound_on == false)
				{
					audio.PlayOneShot(fire);
					fireSound_on = true;
				}
			}
			if (this.x5 > 5.5f)
			{
				jackTalk_on = true;
				fireTimer2_on = false;
				x5 = 0f;
			}
		}

		//ray hits object
		RaycastHit hit;
		for(int i = 0; i < Input.touchCount; i ++) 
		{
			if(Input.touchCount > 0) 
			{
				
				// Each new first touch becomes a ray from the main camera through the touch point,
				// up to 1500 units long. Only the first collider hit is used, and it is identified
				// by its tag.
				if(Input.GetTouch(0).phase == TouchPhase.Began) 
				{
					var ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
					if(Physics.Raycast(ray, out hit, 1500) == true)
					{
						// Scene taps are ignored while the purchase, dialogue, pause or quit
						// overlay is up. The blocks below are independent ifs, so a block that
						// advances item_num lets the next block test the same hit in the same
						// pass. The tags differ between stages, so one tap never advances two
						// stages.
						if (purchase_on == false && dialogue_txt == false && menu_on == false && endgame_on == false)
						{
							
							//casket
							if (item_num > 0)
							{
								// item_num starts at 1 and only grows, so the plaque can be read
								// at any stage; hitSound plays only before the fire. textCoffin_on
								// makes OnGUI draw Info24, and the first close of that dialogue
								// moves item_num to 2.
								if(hit.collider.gameObject.tag == "plaque")
								{
									textCoffin_on = true;
									arrow1.renderer.enabled = false;
									objective = "";
									CameraMove2.rotate_off = true;
									purchase_on = false;
									pause_on = false;
									menu_on = false;

									if (item_num == 1)
									{
										audio.PlayOneShot(hitSound);
									}
									
									audio.PlayOneShot(btn_click);
								}
							}
							
							//extinguisher
							if (item_num == 2)
							{
								// The extinguisher cancels the death and fire timers and puts out
								// the first fire. It hides and disables itself so it cannot be
								// used twice, resets the fire counters for the finale, and starts
								// puzzle 1 by showing its HUD shape.
								if(hit.collider.gameObject.tag == "extinguisher")
								{
									deathTimer_on = false;
									fire4a.particleEmitter.emit = false;
									fire4b.particleEmitter.emit = false;
									arrow2.renderer.enabled = false;
									
									extinguisher.renderer.enabled = false;
									extinguisher.collider.enabled = false;

									fireTimer_on = false;
									fireSound_on = false;
									x4 = 0f;
									
									item_num = 3;
									objective = "Build Object";
									shape1.enabled = true;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(extinsher);
									audio.PlayOneShot(hitSound);
								}
							}
							
							//puzzle1
							
							if (item_num == 3)
							{
								
								// Every piece tap shows the placed piece and hides and disables
								// the loose one, so the same piece cannot be counted twice. It
								// also hides the piece's arrow and adds one to the counter. puz1a
								// additionally requires crate12_on.
								if(hit.collider.gameObject.tag == "puz1a" && crate12_on == true)
								{
									puzzle1a.renderer.enabled = true;
									puzzle1a2.renderer.enabled = false;
									puzzle1a2.collider.enabled = false;
									arrow3a.renderer.enabled = false;
									puzzle1_num = puzzle1_num + 1;
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz1b")
								{
									puzzle1b.renderer.enabled = true;
									puzzle1b2.renderer.enabled = false;
									puzzle1b2.collider.enabled = false;
									arrow3b.renderer.enabled = false;
									puzzle1_num = puzzle1_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz1c")
								{
									puzzle1c.renderer.enabled = true;
									puzzle1c2.renderer.enabled = false;
									puzzle1c2.collider.enabled = false;
									arrow3c.renderer.enabled = false;
									puzzle1_num = puzzle1_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz1d")
								{
									puzzle1d.renderer.enabled = true;
									puzzle1d2.renderer.enabled = false;
									puzzle1d2.collider.enabled = false;
									arrow3d.renderer.enabled = false;
									puzzle1_num = puzzle1_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
								
									
								// After the fourth distinct piece the counter is 4 (> 3), so the
								// puzzle is marked solved and item_num becomes 4. The solved flag
								// stops this branch from firing again.
								if(puzzle1_num > 3 && puzzle1_solved == false)
								{
									puzzle1_solved = true;
									item_num = 4;
									objective = "Activate Object";
								}
								
							}
							
							if (item_num == 4)
							{
								if(hit.collider.gameObject.tag == "puzzle1f")
								{
									// Activation plays the puzzle's animation, swaps the HUD
									// shape, moves the next puzzle object to a fixed world
									// position and advances item_num to 5.
									puzzle1.animation.Play ();

									shape1.enabled = false;
									shape2.enabled = true;
									puzzle2.transform.position = new Vector3(-29.03295f, -220f, 1922.325f);
									objective = "Build Object";
									item_num = 5;
									arrow4.renderer.enabled = false;
									audio.PlayOneShot(whoosh);
									audio.PlayOneShot(hitSound);
								}
							}
							
							//puzzle2
							
							if (item_num == 5)
							{
								if(hit.collider.gameObject.tag == "puz2a")
								{
									puzzle2a.renderer.enabled = true;
									puzzle2a2.renderer.enabled = false;
									puzzle2a2.collider.enabled = false;
									arrow5a.renderer.enabled = false;
									puzzle2_num = puzzle2_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								// puz2b only counts once crate19 has been opened, and crate19
								// itself only becomes tappable after crate17.
								if(hit.collider.gameObject.tag == "puz2b" && crate19_on == true)
								{
									puzzle2b.renderer.enabled = true;
									puzzle2b2.renderer.enabled = false;
									puzzle2b2.collider.enabled = false;
									arrow5b.renderer.enabled = false;
									puzzle2_num = puzzle2_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz2c")
								{
									puzzle2c.renderer.enabled = true;
									puzzle2c2.renderer.enabled = false;
									puzzle2c2.collider.enabled = false;
									arrow5c.renderer.enabled = false;
									puzzle2_num = puzzle2_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz2d")
								{
									puzzle2d.renderer.enabled = true;
									puzzle2d2.renderer.enabled = false;
									puzzle2d2.collider.enabled = false;
									arrow5d.renderer.enabled = false;
									puzzle2_num = puzzle2_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
								
								// Same rule as puzzle 1: four distinct pieces give a count of 4,
								// which moves item_num to 6 once.
								if(puzzle2_num > 3 && puzzle2_solved == false)
								{
									puzzle2_solved = true;
									item_num = 6;
									objective = "Activate Object";
								}
								
							}
							
							if (item_num == 6)
							{
								if(hit.collider.gameObject.tag == "puzzle2f")
								{
									// Same activation pattern: puzzle2 animates, shape3 replaces
									// shape2, puzzle3 moves into place and item_num becomes 7.
									puzzle2.animation.Play ();
									shape2.enabled = false;
									shape3.enabled = true;
									puzzle3.transform.position = new Vector3(-29.03295f, -220f, 1922.325f);
									objective = "Build Object";
									item_num = 7;
									arrow6.renderer.enabled = false;
									audio.PlayOneShot(whoosh);
									audio.PlayOneShot(hitSound);
								}
							}
							
							//puzzle3
							
							if (item_num == 7)
							{
								
								// The loose pieces puzzle3a2 and puzzle3c2 start with disabled
								// colliders. Their tags can only be hit after crate16 and crate4
								// enable them.
								if(hit.collider.gameObject.tag == "puz3a")
								{	
									puzzle3a.renderer.enabled = true;
									puzzle3a2.renderer.enabled = false;
									puzzle3a2.collider.enabled = false;
									arrow7a.renderer.enabled = false;
									puzzle3_num = puzzle3_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz3b")
								{
									puzzle3b.renderer.enabled = true;
									puzzle3b2.renderer.enabled = false;
									puzzle3b2.collider.enabled = false;
									arrow7b.renderer.enabled = false;
									puzzle3_num = puzzle3_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz3c")
								{
									puzzle3c.renderer.enabled = true;
									puzzle3c2.renderer.enabled = false;
									puzzle3c2.collider.enabled = false;
									arrow7c.renderer.enabled = false;
									puzzle3_num = puzzle3_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz3d")
								{
									puzzle3d.renderer.enabled = true;
									puzzle3d2.renderer.enabled = false;
									puzzle3d2.collider.enabled = false;
									arrow7d.renderer.enabled = false;
									puzzle3_num = puzzle3_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
								
									
								if(puzzle3_num > 3 && puzzle3_solved == false)
								{
									puzzle3_solved = true;
									item_num = 8;
									objective = "Activate Object";
								}
								
							}
							
							if (item_num == 8)
							{
								if(hit.collider.gameObject.tag == "puzzle3f")
								{
									// puzzle3 animates, shape4 replaces shape3, puzzle4 moves to
									// the same fixed position and item_num becomes 9.
									puzzle3.animation.Play ();

									shape3.enabled = false;
									shape4.enabled = true;
									puzzle4.transform.position = new Vector3(-29.03295f, -220f, 1922.325f);
									objective = "Build Object";
									item_num = 9;
									arrow8.renderer.enabled = false;
									audio.PlayOneShot(whoosh);
									audio.PlayOneShot(hitSound);
								}
							}
							
							//puzzle4
							
							if (item_num == 9)
							{
								// puzzle4d2 and puzzle4c2 start with disabled colliders, and
								// tapping pipecover1 and pipecover2 enables them.
								if(hit.collider.gameObject.tag == "puz4a")
								{
									puzzle4a.renderer.enabled = true;
									puzzle4a2.renderer.enabled = false;
									puzzle4a2.collider.enabled = false;
									arrow9a.renderer.enabled = false;
									puzzle4_num = puzzle4_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz4b")
								{
									puzzle4b.renderer.enabled = true;
									puzzle4b2.renderer.enabled = false;
									puzzle4b2.collider.enabled = false;
									arrow9b.renderer.enabled = false;
									puzzle4_num = puzzle4_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz4c")
								{
									puzzle4c.renderer.enabled = true;
									puzzle4c2.renderer.enabled = false;
									puzzle4c2.collider.enabled = false;
									arrow9c.renderer.enabled = false;
									puzzle4_num = puzzle4_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
							
								if(hit.collider.gameObject.tag == "puz4d")
								{
									puzzle4d.renderer.enabled = true;
									puzzle4d2.renderer.enabled = false;
									puzzle4d2.collider.enabled = false;
									arrow9d.renderer.enabled = false;
									puzzle4_num = puzzle4_num + 1;
									audio.PlayOneShot(pickup);
									audio.PlayOneShot(hitSound);
								}
								
								if(puzzle4_num > 3 && puzzle4_solved == false)
								{
									puzzle4_solved = true;
									item_num = 10;
									objective = "Activate Object";
								}
								
							}
							
							if (item_num == 10)
							{
								if(hit.collider.gameObject.tag == "puzzle4f")
								{
									// item_num 11 matches no stage block, so later scene taps only
									// reach the plaque, crate and cover checks. The final fire
									// timer then leads into the jackalope sequence and the
									// fade-out.
									shape4.enabled = false;
									puzzle4.animation.Play ();
									item_num = 11;
					 				fireTimer2_on = true;
									arrow10.renderer.enabled = false;
									objective = "";
									audio.PlayOneShot(hitSound);
									audio.PlayOneShot(whoosh);
								}
							}
							
							
							//other animations
							
							if(hit.collider.gameObject.tag == "pipecover1")
							{
								// Cover and crate taps are checked at every stage. Disabling the
								// tapped collider makes each one open only once. The cover also
								// frees the loose piece behind it and starts the one-second timer
								// that Update uses to stop puzzle4d2's animation.
								pipecover1.collider.enabled = false;
								puzzle4d2.collider.enabled = true;
								pipecover1.animation.Play ();
								tapTimer1 = true;
								endTime = Time.time + 1;
								audio.PlayOneShot(metalSound);
							}
							
							if(hit.collider.gameObject.tag == "pipecover2")
							{
								pipecover2.collider.enabled = false;
								puzzle4c2.collider.enabled = true;
								pipecover2.animation.Play ();
								tapTimer2 = true;
								endTime = Time.time + 1;
								audio.PlayOneShot(metalSound);
							}
							
							
							if(hit.collider.gameObject.tag == "crate1")
							{
								// Each crate plays its animation once and disables its own
								// collider. Some also enable the next collider in the chain
								// described where Start disables them.
								crate1.animation.Play ();
								crate1.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
							
							
							if(hit.collider.gameObject.tag == "crate2")
							{
								crate2.animation.Play ();
								crate2.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate3")
							{
								crate3.animation.Play ();
								crate3.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate4")
							{
								crate4.animation.Play ();
								crate4.collider.enabled = false;
								puzzle3c2.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate5")
							{
								crate5.animation.Play ();
								crate5.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate6")
							{
								crate6.animation.Play ();
								crate6.collider.enabled = false;
								crate4.collider.enabled = true;
								crate5.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate8")
							{
								crate8.animation.Play ();
								crate8.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate9")
							{
								crate9.animation.Play ();
								crate9.collider.enabled = false;
								crate11.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate10")
							{
								crate10.animation.Play ();
								crate10.collider.enabled = false;
								crate12.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate11")
							{
								crate11.animation.Play ();
								crate11.collider.enabled = false;
							}
							
							if(hit.collider.gameObject.tag == "crate12")
							{
								// Opening crate12 sets crate12_on, which the puz1a check requires.
								// It also enables crate13 and the placed piece puzzle1a's
								// collider.
								crate12_on = true;
								crate12.animation.Play ();
								crate12.collider.enabled = false;
								crate13.collider.enabled = true;
								puzzle1a.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate13")
							{
								crate13.animation.Play ();
								crate13.collider.enabled = false;
								audio.PlayOneShot(wood);
								
							}
							
							if(hit.collider.gameObject.tag == "crate14")
							{
								crate14.animation.Play ();
								crate14.collider.enabled = false;
								crate16.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate16")
							{
								crate16.animation.Play ();
								crate16.collider.enabled = false;
								puzzle3a2.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate17")
							{
								crate17.animation.Play ();
								crate17.collider.enabled = false;
								crate18.collider.enabled = true;
								crate19.collider.enabled = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate18")
							{
								crate18.animation.Play ();
								crate18.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate19")
							{
								crate19.animation.Play ();
								crate19.collider.enabled = false;
								crate19_on = true;
								audio.PlayOneShot(wood);
							}
							
							if(hit.collider.gameObject.tag == "crate20")
							{
								crate20.animation.Play ();
								crate20.collider.enabled = false;
								audio.PlayOneShot(wood);
								
							}
							
							if(hit.collider.gameObject.tag == "crate21")
							{
								// crate21's collider stays enabled from the start, but taps do
								// nothing until crate22 has set the static flag.
								if(IABUIManager6.crate22trigg_on == true)
								{
									crate21.animation.Play ();
									crate21.collider.enabled = false;
									audio.PlayOneShot(wood);
								}
							}
							
							if(hit.collider.gameObject.tag == "crate22")
							{
								IABUIManager6.crate22trigg_on = true;
								crate22.animation.Play();
								crate22.collider.enabled = false;
								audio.PlayOneShot(wood);
							}
						}
					}
				}
				}
			}
		}

	//menu for death by fire
	void Death ()						
	{
		// Drawn by OnGUI while textDeath_on is set and no quit dialog is up. TRY AGAIN loads the
		// level scene by name. LoadLevel finishes at the end of the frame, so the sound and the
		// camera reset after it still run.
		GUI.BeginGroup (new Rect (0, 0, Screen.width, Screen.height));
		GUI.Box (new Rect (0, 0, Screen.width, Screen.height), "");
		GUI.Box (new Rect(0, 0, Screen.width, Screen.height), "");
		GUI.Label (new Rect (Screen.width/2-110, Screen.height/2-120, 800, 68), "You have died!!");
		if (GUI.Button (new Rect (Screen.width/2-165, Screen.height/2-10, 350, 60), "TRY AGAIN")) 
		{
			Application.LoadLevel("level6c");
			audio.PlayOneShot(btn_click);
			CameraMove2.rotate_off = false;
		}
		GUI.EndGroup();
	}

	//pirate flag dialogue
	void Info11 ()						
	{
		// Close clears textFlag1_on and text_on, resets the shared scroll position, sets timeScale
		// back to 1 and re-enables camera rotation.
		GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
		GUI.Box (new Rect(0, 0, 1000, 600), "");
		GUI.Label (new Rect (135, 35, 800, 68), "Pirate Flag");
		if (GUI.Button (new Rect (325, 490, 350, 60), "Close")) 
		{
			textFlag1_on = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(btn_click);
		}
		
		GUILayout.BeginArea(new Rect(120, 90, 800, 360));
		// BeginScrollView returns the updated position, which has to be stored back every pass or
		// the view would not scroll.
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		// This changes the box style of the skin currently in use, so the word wrapping also
		// applies to every later GUI.Box drawn with that skin.
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This flag once belonged to the pirate called Death Skull. He was a fearsome pirate captain with a taste for the finer things. When his ship's flag was burned in a raid, he went on a quest to create the finest pirate flag ever made. He forced his crew to sail the seas looking for the most expensive fabrics and the rarest pigments. His crew had to weave, dye and hand paint the new flag. The crew mutinied when they realized how much treasure was spent in creating this flag. The enraged crew abandoned their captain on an island with a head hunting tribe of cannibals.");
		GUILayout.EndScrollView();		
		GUILayout.EndArea();
		GUI.EndGroup();
	}

     //stanley self portrait dialogue
	void Info13()						
	{
			// Same close behaviour as the flag dialogue, but it clears textPainting1_on.
			GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
			GUI.Box (new Rect(0, 0, 1000, 600), "");
			GUI.Label (new Rect (135, 35, 800, 68), "Stanley J. Dandy Self Portrait");
			if (GUI.Button (new Rect (325, 490, 350, 60), "Close")) 
			{
				textPainting1_on = false;
				text_on = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(btn_click);
			}
			
			GUILayout.BeginArea(new Rect(120, 90, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
			GUI.skin.box.wordWrap = true;
			GUILayout.Box("This self portrait is of the founder and builder of the Tower of Mystery. Stanley J. Dandy traveled the globe looking for the world's most interesting artifacts and antiques. After many years of collecting, he decided to build a place for his favorite items. He was an accomplished writer and artist. His paintings and journal are also on exhibit here. Stanley died during a mysterious fire that almost burned down the Tower of Mystery. He is buried here in a tomb under tower.");
			GUILayout.EndScrollView();		
			GUILayout.EndArea();
			GUI.EndGroup();
	}
	
     //moon colony flag dialogue
	void Info17()						
	{
			// Close clears textFlag3_on together with the shared text, scroll, time and rotation
			// state.
			GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
			GUI.Box (new Rect(0, 0, 800, 600), "");
			GUI.Label (new Rect (135, 35, 800, 68), "Union of Armstrong Flag");
			if (GUI.Button (new Rect (325, 490, 350, 60), "Close")) 
			{
				textFlag3_on = false;
				text_on = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(btn_click);
			}
			
			GUILayout.BeginArea(new Rect(120, 90, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This is the flag of the first moon colony to secede from Earth. The Union of Armstrong began when a corporate mining company found valuable minerals under the Apollo 11 Moon landing site. The Luna Mining Corporation began plans to tear down the historic landmark and mine the region's resources. The United States government annexed the Sea of Tranquility and placed the control of the Apollo site under the National Park Service. The international community outraged at the land grab, opposed the new national park. A group of concerned colonist declared war on Luna Corporate. The six month war ended with the colonists driving Luna's operation back to Earth. The colonist now called themselves the Union of Armstrong and demanded that Earth recognize the Union's sole ownership and responsibility over the Apollo sites. A year later the Earth governments reluctantly agreed.");
GUILayout.EndScrollView();		GUILayout.EndArea();
			GUI.EndGroup();
	}

	     //alternative american flag dialogue
	void Info25()						
	{
			// Uses an 800 by 600 group centred on screen; close clears textFlag2_on.
			GUI.BeginGroup (new Rect (Screen.width/2-400, Screen.height/2-300, 800, 600));
			GUI.Box (new Rect(0, 0, 800, 600), "");
			GUI.Label (new Rect (30, 25, 800, 68), "Alternative American Flag");
			if (GUI.Button (new Rect (30, 480, 740, 60), "Close")) 
			{
				textFlag2_on = false;
				text_on = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(btn_click);
			}
			
			GUILayout.BeginArea(new Rect(20, 90, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
			GUI.skin.box.wordWrap = true;
			GUILayout.Box("This lost version of the American flag was made by Betsy Ross in 1776. It's not clear why this flag was forgotten or intentionally hidden from history. It's also a mystery why there are only twelve stars instead of the normal thirteen. Adding to the mystery is the accounts of a secret society that has tried many times to hide or destroy this flag. Little is known about this secret society. They go by the name of the Colony. Agents of the Colony have visited the Tower of Mystery in the past. But their attempts to take the flag have been stopped by the tower's state of the art security systems.");
			GUILayout.EndScrollView();		
			GUILayout.EndArea();
			GUI.EndGroup();
	}

	//jupiter portal painting dialogue
	void Info26()						
	{
			// Same layout as the flag dialogue above; close clears textPainting2_on.
			GUI.BeginGroup (new Rect (Screen.width/2-400, Screen.height/2-300, 800, 600));
			GUI.Box (new Rect(0, 0, 800, 600), "");
			GUI.Label (new Rect (30, 25, 800, 68), "Mind's Eye of Jupiter Painting");
			if (GUI.Button (new Rect (30, 480, 740, 60), "Close")) 
			{
				textPainting2_on = false;
				text_on = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(btn_click);
			}
			
			GUILayout.BeginArea(new Rect(20, 90, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
			GUI.skin.box.wordWrap = true;
			GUILayout.Box("One of Stanley J. Dandy few failures in life was not finding the location of legendary Mind's Eye of Jupiter. It was believed to be a portal through time that first appeared in ancient Rome. It was said to be controlled by a powerful oracle that lived inside a cavern. Stanley traveled Europe exploring every cave and cavern looking for the mystical portal. In the last years of his life, Stanley doubted whether the legend was true. He made many paintings and drawings of the portal based on his many years of research. The painting you see here was Stanley's favorite.");
			GUILayout.EndScrollView();		
			GUILayout.EndArea();
			GUI.EndGroup();
	}

	//orb painting dialogue
	void Info27()						
	{
			// Same layout again; close clears textPainting3_on.
			GUI.BeginGroup (new Rect (Screen.width/2-400, Screen.height/2-300, 800, 600));
			GUI.Box (new Rect(0, 0, 800, 600), "");
			GUI.Label (new Rect (30, 25, 800, 68), "Haunted Forest Orb");
			if (GUI.Button (new Rect (30, 480, 740, 60), "Close")) 
			{
				textPainting3_on = false;
				text_on = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(btn_click);
			}
			
			GUILayout.BeginArea(new Rect(20, 90, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Stanley J. Dandy once traveled through a haunted forest during a cold dark night. He was searching for an abandoned structure that was lost inside the dense forest. This lost structure was said to hold an ancient book that contained the secret to entering a void that exists between the moments of time. The book was written by a masked leader of a forgotten civilization. The leader once found a powerful sword that fell from the sky. The sword showed the leader a way to control time. Stanley witnessed ghostly orbs hovering among the trees of the forest. It's believed that these orbs are the masked leader's followers, trapped forever in the void between time. Stanley J. Dandy eventually found the abandoned building. But the book was no longer there. He later made this painting of the ghostly orb he saw in the forest.");
GUILayout.EndScrollView();			GUILayout.EndArea();
			GUI.EndGroup();
	}

	//top objective bar
	void topbar ()							
	{
		// Drawn first on every OnGUI pass, so the dialogs, menus and fade overlay all draw over
		// it.
		GUI.BeginGroup (new Rect (0, 0, Screen.width, 50));
		GUI.Label (new Rect (15, 2, 800, 50), objective);

		GUI.EndGroup();
	}
 	//founder's coffin dialogue
	void Info24()						
	{
			// The first close starts the fire and death timers together, sets item_num to 2 and
			// sets fire_trigger so they cannot start again. Later closes only hide the dialog.
			// Time scale is not touched, because opening this dialog does not change it.
			GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
			GUI.Box (new Rect(0, 0, 1000, 600), "");
			GUI.Label (new Rect (135, 35, 800, 68), "Stanley J. Dandy");
			if (GUI.Button (new Rect (325, 490, 350, 60), "CLOSE")) 
			{
				if (fire_trigger == false)
				{
					fireTimer_on = true;
					deathTimer_on = true;
					audio.PlayOneShot(vo11);
					fire_trigger = true;
					item_num = 2;
					objective = "";
					
				}
				
				textCoffin_on = false;
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(btn_click);
				scrollPosition = Vector2.zero;
			}
			
			GUILayout.BeginArea(new Rect(120, 105, 800, 360));
			scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
			GUI.skin.box.wordWrap = true;
		GUILayout.Box("Here is the final resting place of Stanley J. Dandy, the beloved founder of the Tower of Mystery. He was taken from us in a fire that almost consumed the Tower itself. A vial of dragon's venom mysterious cracked and began the great blaze. Stanley rushed into the building to save the lives of his customers and employees. His last words were as mysterious as the man. He whispered to the fire fighters, ''The jackalope did it.''.  Stanley's will requested that he should be entombed inside the penthouse room that holds the torch from Atlantis. The torch contains an unsolved puzzle. When a series of objects are placed above the torch, it's said that it will ward off evil spirits.");
GUILayout.EndScrollView();			
			GUILayout.EndArea();
			GUI.EndGroup();
	}

     //the pause menu
	void thePauseMenu()			
	{
		GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
		GUI.Box (new Rect(0, 0, 1000, 600), "");
		GUI.Label (new Rect (400, 80, 350, 68), "Tourist Trap");
		// PLAY undoes the pause steps. It restores timeScale, unpauses the listener, shows the
		// pause button again and resumes the AudioSource.
		if (GUI.Button (new Rect (325, 180, 350, 60), "PLAY")) 
		{
			Time.timeScale = 1;
 		   	pause_on = false;
			menu_on = false;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(btn_click);
			AudioListener.pause = false;
				pause.enabled = true;
			audio.Play();
		
		}	
		
		// Hints depend on the current stage. At a puzzle stage, arrows appear only for pieces
		// whose placed renderer is still hidden, so finished pieces get none. At item_num 11 no
		// arrow appears, but the hint sound still plays and the game resumes as with PLAY.
		if (GUI.Button (new Rect (325, 300, 350, 60), "GET HINT")) 
		{
			if (item_num == 1)
			{
				arrow1.renderer.enabled = true;
				objective = "Look Above Coffin";
			}
			if (item_num == 2)
			{
				arrow2.renderer.enabled = true;
				objective = "Look Behind Crates";
			}
			
			if (item_num == 3)
			{
				
				if (puzzle1a.renderer.enabled == false)
				{
					arrow3a.renderer.enabled = true;
					objective = "Look Behind Crates";
				}
				
				if (puzzle1b.renderer.enabled == false)
				{
					arrow3b.renderer.enabled = true;
					objective = "Look Behind Crates";
				}
				
				if (puzzle1c.renderer.enabled == false)
				{
					arrow3c.renderer.enabled = true;
					objective = "Look Behind Crates";
				}
				
				if (puzzle1d.renderer.enabled == false)
				{
					arrow3d.renderer.enabled = true;
					objective = "Look Behind Crates";
				}

			}
				
			if (item_num == 4)
			{
				arrow4.renderer.enabled = true;
				objective = "Look Above Torch";
			}
			
			if (item_num == 5)
			{
				if (puzzle2a.renderer.enabled == false)
				{
					arrow5a.renderer.enabled = true;
					objective = "Look Behind Crates";
				}
				
				if (puzzle2b.renderer.enabled == false)
				{
					arrow5b.renderer.enabled = true;
					objective = "Look Behind Crates";
				}
				
				if (puzzle2c.renderer.enabled == false)
				{
					arrow5c.renderer.enabled = true;
					objective = "Look Behind Crates";
				}
				
				if (puzzle2d.renderer.enabled == false)
				{
					arrow5d.renderer.enabled = true;
					objective = "Look Behind Crates";
				}

			}
				
			if (item_num == 6)
			{
				arrow6.renderer.enabled = true;
				objective = "Look Above Torch";
			}
			
			if (item_num == 7)
			{
				objective = "Look Behind Crates";
				if (puzzle3a.renderer.enabled == false)
				{
					arrow7a.renderer.enabled = true;
				}
				
				if (puzzle3b.renderer.enabled == false)
				{
					arrow7b.renderer.enabled = true;
				}
				
				if (puzzle3c.renderer.enabled == false)
				{
					arrow7c.renderer.enabled = true;
				}
				
				if (puzzle3d.renderer.enabled == false)
				{
					arrow7d.renderer.enabled = true;
				}
			}
				
			if (item_num == 8)
			{
				objective = "Look Above Torch";
				arrow8.renderer.enabled = true;
			}
			
			if (item_num == 9)
			{
				objective = "Look Behind Crates";
				if (puzzle4a.renderer.enabled == false)
				{
					arrow9a.renderer.enabled = true;
				}
				
				if (puzzle4b.renderer.enabled == false)
				{
					arrow9b.renderer.enabled = true;
				}
				
				if (puzzle4c.renderer.enabled == false)
				{
					arrow9c.renderer.enabled = true;
				}
				
				if (puzzle4d.renderer.enabled == false)
				{
					arrow9d.renderer.enabled = true;
				}
			}
				
			if (item_num == 10)
			{
				objective = "Look Above Torch";
				arrow10.renderer.enabled = true;
			}

			audio.PlayOneShot(hintSound);
			Time.timeScale = 1;
 		   	pause_on = false;
			menu_on = false;
			CameraMove2.rotate_off = false;
			AudioListener.pause = false;
				pause.enabled = true;
			audio.Play();
		
		}
			
		// Only the page flag changes here; menu_on stays true, so OnGUI keeps drawing inside the
		// pause menu.
		if (GUI.Button (new Rect (325, 420, 350, 60), "SETTINGS")) 
		{
			pause_on = false;
			settings_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

     //just the settings within the pause menu
	void theSettingsMenu()		
	{
		GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
		GUI.Box (new Rect(0, 0, 1000, 600), "");
		GUI.Label (new Rect (420, 80, 350, 68), "SETTINGS");
		// RESTART loads the first scene and stores 0 under the Mylevel key. The load finishes at
		// the end of the frame, so the resets after it still run.
		if (GUI.Button (new Rect (325, 180, 350, 60), "RESTART GAME")) 
		{

				Application.LoadLevel("level0");		

			PlayerPrefs.SetInt("Mylevel", 0);
 		   	Time.timeScale = 1;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(btn_click);
			settings_on = false;
			AudioListener.pause = false;
				pause.enabled = true;
			audio.Play();
		
		}		
		
		// Jumps straight to the camera page; the BACK button on that page returns to the pause
		// page, not to settings.
		if (GUI.Button (new Rect (325, 300, 350, 60), "CAMERA SETTINGS")) 
		{
			pause_on = false;
			settings_on = false;
			look_on = true;
			audio.PlayOneShot(btn_click);
		}
			
		if (GUI.Button (new Rect (325, 420, 350, 60), "BACK")) 
		{
			settings_on = false;
 		   	pause_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	//credits submenu of pause menu
	void theCreditsMenu()		
	{
		// The two buttons open external pages through Application.OpenURL. BACK returns to the
		// pause page.
		GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
		GUI.Box (new Rect(0, 0, 1000, 600), "");
		GUI.Label (new Rect (420, 60, 325, 68), "CREDITS");
		GUI.Label (new Rect (280, 130, 600, 68), "Created by: Alex Morgan");
		if (GUI.Button (new Rect (325, 190, 325, 60), "View Website")) 
		{
			Application.OpenURL("http://www.studio.example");
			audio.PlayOneShot(btn_click);
		}
		
		GUI.Label (new Rect (285, 260, 600, 68), "Public domain music from:");
		GUI.Label (new Rect (395, 310, 600, 68), "archive.org");
		if (GUI.Button (new Rect (325, 375, 325, 60), "View Website")) 
		{
			Application.OpenURL("http://archive.org/details/78rpm");
			audio.PlayOneShot(btn_click);
		}
		
		if (GUI.Button (new Rect (325, 470, 325, 60), "BACK")) 
		{
			credits_on = false;
 		   	pause_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	//help submenu of pause menu
	void theHelpMenu()			
	{
		GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
		GUI.Box (new Rect(0, 0, 1000, 600), "");
		GUI.Label (new Rect (420, 80, 425, 68), "CONTROLS");
		GUI.Label (new Rect (330, 130, 600, 68), "TO USE/FIND OBJECTS:");
		GUI.Label (new Rect (345, 180, 600, 68), "Single Tap on Object");
		GUI.Label (new Rect (340, 260, 600, 68), "TO ROTATE CAMERA:");
		GUI.Label (new Rect (405, 310, 600, 68), "Swipe Screen");
		// Like the settings page, this opens the camera page, and leaving that page returns to the
		// pause page.
		if (GUI.Button (new Rect (325, 380, 350, 60), "CAMERA SETTINGS")) 
		{
			pause_on = false;
			settings_on = false;
			help_on = false;
			look_on = true;
			audio.PlayOneShot(btn_click);
		}
		
		if (GUI.Button (new Rect (325, 470, 350, 60), "BACK")) 
		{
			help_on = false;
 		   	pause_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	//camera settings within pause menu
	void lookMenu()		
	{	
		GUI.BeginGroup (new Rect (Screen.width/2-500, Screen.height/2-300, 1000, 600));
		GUI.Box (new Rect(0, 0, 1000, 600), "");
		GUI.Label (new Rect (330, 80, 400, 68), "CAMERA SETTINGS");
		GUI.Label (new Rect (300, 150, 600, 68), "Look Sensitivity:");
		// The slider range is 10 to 260. The value lives in the static hSliderValue and is only
		// passed to CameraMove2 and saved when BACK is pressed.
		IABUIManager6.hSliderValue = GUI.HorizontalSlider(new Rect(300, 230, 400, 58), IABUIManager6.hSliderValue, 10, 260);
		
		// The button label is the current invert text. Each press flips CameraMove2.invert_on,
		// updates the label and saves 0 or 1 at once, the same values Start decodes.
		if (GUI.Button (new Rect (325, 340, 325, 60), invert)) 
		{
			if (CameraMove2.invert_on == true)
			{
				invert = "INVERT-Y: OFF";
				PlayerPrefs.SetInt("Invert Y", 0); 
				CameraMove2.invert_on = false;
			}
			else if (CameraMove2.invert_on == false)
			{
				invert = "INVERT-Y: ON";
				PlayerPrefs.SetInt("Invert Y", 1); 
				CameraMove2.invert_on = true;
			}
			audio.PlayOneShot(btn_click);
		}

		if (GUI.Button (new Rect (325, 450, 325, 60), "BACK")) 
		{
			look_on = false;
 		   	pause_on = true;
			settings_on = false;
			audio.PlayOneShot(btn_click);
			// Both axes get the same speed, and the value is saved under the key Start reads, so
			// the next scene load starts with it.
			CameraMove2.xSpeed = IABUIManager6.hSliderValue;
			CameraMove2.ySpeed = IABUIManager6.hSliderValue;
			PlayerPrefs.SetFloat("CamSlide", IABUIManager6.hSliderValue);
		}
		GUI.EndGroup();
	}

	//quit game confirmation
     void EndGame ()			
	{
		GUI.BeginGroup (new Rect (Screen.width/2-400, Screen.height/2-300, 800, 600));
		GUI.Box (new Rect(0, 0, 800, 600), "");
		GUI.Label (new Rect (300, 140, 325, 68), "Quit Game?");
		
		if (GUI.Button (new Rect (230, 240, 325, 60), "YES")) 
		{

            	// Application.Quit is ignored when running in the editor.
            	Application.Quit();

		}

		if (GUI.Button (new Rect (230, 350, 325, 60), "NO")) 
		{
               // NO undoes what Escape or the pause button changed: it restores the time scale,
               // camera rotation, listener, pause button and AudioSource.
               endgame_on = false;
 		   	Time.timeScale = 1;
			pause_on = false;
			menu_on = false;
				pause.enabled = true;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(btn_click);
			AudioListener.pause = false;
			audio.Play();
		}
		GUI.EndGroup();
	}

	//check to see which menu/submenu to open
	void OnGUI () 
	{
		// Draw order decides what sits on top: top bar, quit dialog, coffin dialog, death overlay,
		// menu pages, then the fade. The checks are independent, so more than one overlay can be
		// drawn in the same pass.
		GUI.skin = newSkin;
		topbar();

		if (endgame_on == true)
		{
			EndGame();
		}
		

		if (textCoffin_on == true)							// coffin dialogue display
		{
			Info24();
		}
		
		
		// The death overlay is hidden while the quit dialog is open, so the two never draw on top
		// of each other.
		if (textDeath_on == true && endgame_on == false)
		{
			Death();
		}
		
		if (menu_on == true)
		{
			
			if (pause_on == true)
			{
				thePauseMenu();						// the pause menu
			}
			
			if (settings_on == true)
			{
				theSettingsMenu();
			}
			
			if (help_on == true)
			{
				theHelpMenu();
			}
			
			if (credits_on == true)
			{
				theCreditsMenu();
			}
			
			if (look_on == true)
			{
				lookMenu();							// camera settings menu
			}
		}
			
		// Drawing the texture last with a black tint puts the fade above every control. At alpha 1
		// it hides the whole screen, and at 0 it is invisible.
		GUI.color = new Color(0.0f, 0.0f, 0.0f, alpha);
		GUI.DrawTexture(new Rect(0.0f, 0.0f, Screen.width, Screen.height), theTexture);
	}
}
