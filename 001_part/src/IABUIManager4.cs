/*
 * Runs one touch-driven puzzle scene in which the step counter item_num moves through a fixed
 * chain of steps, from 1 to 24. In each step, tapping one tagged object moves the counter on,
 * rewrites the objective text shown in the top bar, hides that step's hint arrow and plays sounds.
 * Update handles the Escape and pause-button input, the timers, the screen fades and the raycasts.
 * OnGUI reads the same boolean flags to decide which IMGUI panels to draw, and the buttons on
 * those panels clear the flags again. Static flags such as menu_on, endgame_on and hSliderValue
 * are shared with CameraMove2 and keep their values across scene loads. For that reason Start
 * resets them and hides every object that a later step reveals.
 */
using System;

using UnityEngine;

public class IABUIManager4 : MonoBehaviour
{
	public GUISkin newSkin;

	public Transform cameraTransform;

	/// <summary>
	/// While true and alpha is above zero, Update lowers alpha so the black overlay fades in. Start
	/// sets it; the ladder tap clears it.
	/// </summary>
	public bool fade_start;

	/// <summary>
	/// While true, Update raises alpha toward 1 and loads the next scene once the overlay is fully
	/// opaque.
	/// </summary>
	public bool fade_end;

	/// <summary>
	/// Opacity of the full-screen black overlay that OnGUI draws last; 1 is fully covered and 0 is
	/// invisible.
	/// </summary>
	public float alpha;

	public float rayWidth;

	public bool picked_key1;

	public static bool power_off;

	public static bool music_on;

	public static bool music_off;

	public static bool ticket_taken;

	public bool arm1_on;

	public bool arm2_on;

	public bool move_on;

	/// <summary>
	/// While true, OnGUI draws the quit dialog and Update skips every raycast action. Escape sets
	/// it and the dialog's NO button clears it.
	/// </summary>
	public static bool endgame_on;

	/// <summary>
	/// Any true value blocks raycast actions. This class only ever assigns false to it.
	/// </summary>
	public bool purchase_on;

	public static bool fire_on;

	public static bool queryinventory_on;

	public static bool buy_button_on;

	public static bool buy_query_on;

	/// <summary>
	/// Keeps the ting during the gold reveal to a single play, even though the reveal branch runs
	/// on every frame between 2 and 4 seconds.
	/// </summary>
	public static bool tingsound_on;

	/// <summary>
	/// One-time guard shared by the key-press and meteor panels: whichever of the two is closed
	/// first plays pickup_sound, and the other then stays silent.
	/// </summary>
	public bool pick_sound_on = true;

	/// <summary>
	/// Tap cooldown. While true, rice and jackalope taps are ignored, and it clears once Time.time
	/// passes endTime2.
	/// </summary>
	public bool tapTimer;

	/// <summary>
	/// Each text*_on flag marks one artifact info panel as open. OnGUI reads 17 of these flags,
	/// each of which draws its own Info method, and that panel's CLOSE button clears it again.
	/// </summary>
	public bool textVenom_on;

	public bool textBlood_on;

	public bool textSword_on;

	public bool textHammer_on;

	public bool textHead_on;

	public bool textDrink1_on;

	public bool textDrink2_on;

	public bool textDrink3_on;

	public bool textDrink4_on;

	public bool textBook_on;

	public bool textWater_on;

	public bool textCauldron_on;

	public bool textKeyPress_on;

	public bool textJackalope_on;

	public bool textBucket_on;

	public bool textWheel_on;

	public bool textThermometer1_on;

	public bool textThermometer2_on;

	public bool textThermometer3_on;

	public bool textThermometer4_on;

	public bool textPainting1_on;

	public bool textPainting2_on;

	public bool textPainting3_on;

	public bool textMug1_on;

	public bool textMug2_on;

	public bool textMug3_on;

	public bool textMug4_on;

	public bool textFlag1_on;

	public bool textFlag2_on;

	public bool textFlag3_on;

	public bool textTorch1_on;

	public bool textTorch2_on;

	public bool textGold_on;

	public bool textPower_on;

	public bool textCoffin_on;

	public bool textGun_on;

	public bool textSarc_on;

	public bool textScrew_on;

	public bool textkeylock_on;

	public bool textKey_on;

	public bool textBone1_on;

	public bool textBone2_on;

	public bool textChunk1_on;

	public bool textChunk2_on;

	public bool textChunk3_on;

	public bool textChunk4_on;

	public bool textChunk5_on;

	public bool textBooth_on;

	public bool textTicket_on;

	public bool textLock_on;

	public bool textTshirt1_on;

	public bool textTshirt2_on;

	public bool textScope_on;

	public bool textMeteor_on;

	public bool textRice_on;

	public bool textCube1_on;

	public bool textCube2_on;

	public bool textCube3_on;

	public bool textCube4_on;

	public bool textCube5_on;

	public bool textfountain_on;

	public bool texttrash_on;

	public bool textsculpture_on;

	public bool textTray1_on;

	public bool textTray2_on;

	public bool textTray3_on;

	public bool textTray4_on;

	public bool textTray5_on;

	public bool textTray6_on;

	public bool textTray7_on;

	public bool textdoor1_on;

	public bool textdoor2_on;

	/// <summary>
	/// Set by GET HINT at steps 7, 19 and 20. While it is true, the automatic moves from step 8 and
	/// from step 19 in Update wait; the meteor, bone and key-press taps clear it.
	/// </summary>
	public bool hint_on;

	/// <summary>
	/// Pause button texture. A tap inside its area opens the pause menu, and it is disabled while
	/// the menu is open.
	/// </summary>
	public GUITexture pause;

	public GUITexture topbar1;

	/// <summary>
	/// Index from 0 to 6 of the jackalope voice clip chosen on each jackalope tap.
	/// </summary>
	public int randomVO;

	public Transform hammer;

	public Transform jar;

	public Transform rock1;

	public Transform sword1;

	public Transform venom;

	public Transform bigfoot_blood;

	public Transform head1;

	public Transform gold;

	public Transform key1;

	public Transform scope;

	public Transform gun;

	public Transform wheel;

	public GameObject chunk1;

	public GameObject chunk2;

	public GameObject chunk3;

	public GameObject chunk4;

	public GameObject chunk5;

	public Transform scope2;

	public Transform book;

	public Transform thermo3;

	/// <summary>
	/// Current step of the puzzle chain. Step N expects one specific tagged tap, and arrowN is the
	/// hint arrow for that step.
	/// </summary>
	public int item_num;

	/// <summary>
	/// Bones picked up in step 19. Two move the chain to step 20.
	/// </summary>
	public int bone_num;

	/// <summary>
	/// Meteor chunks picked up in step 8. Five move the chain to step 9.
	/// </summary>
	public int chunk_num;

	public Transform lid;

	public GameObject platAnim;

	public GameObject fireworks;

	public Transform jackalope1a;

	public Transform jackalope1b;

	public Transform jackalope1c;

	public Transform jackalope1d;

	public Transform jackalope1e;

	public GameObject ladder;

	public GameObject skull;

	public GameObject arm2;

	/// <summary>
	/// arrow1 to arrow23 line up with item_num 1 to 23. GET HINT shows the arrow for the current
	/// step, and completing that step hides it again.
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

	public GameObject arrow22;

	public GameObject arrow23;

	public GameObject keyform_wheel;

	public Transform key;

	public GameObject fire3;

	/// <summary>
	/// True from the venom-on-cauldron tap until the 4-second gold reveal ends. During that time
	/// the gold cannot be picked up.
	/// </summary>
	public bool gold_timer_on;

	/// <summary>
	/// Seconds since the gold timer started. It is never reset, so the reveal runs once.
	/// </summary>
	public float x5;

	public bool ray_on;

	public AudioClip error;

	public AudioClip doorAudio;

	public AudioClip pickup_sound;

	public AudioClip randomVo0;

	public AudioClip randomVo1;

	public AudioClip randomVo2;

	public AudioClip randomVo3;

	public AudioClip randomVo4;

	public AudioClip randomVo5;

	public AudioClip randomVo6;

	public AudioClip click;

	public AudioClip ting;

	public AudioClip vo19;

	public AudioClip scrap;

	public AudioClip break2;

	public AudioClip grind;

	public AudioClip firestart;

	public AudioClip smash;

	public AudioClip water;

	public AudioClip crank;

	public AudioClip crank2;

	public AudioClip pickup;

	public AudioClip scrap01;

	public AudioClip hitSound;

	public AudioClip hintSound;

	/// <summary>
	/// Set to 1 in Start.
	/// </summary>
	public float fade;

	/// <summary>
	/// Full-screen texture drawn with the black, alpha-tinted GUI.color to make the fade overlay.
	/// </summary>
	public Texture2D theTexture;

	public GUITexture gui;

	public GUITexture gui2;

	public GUITexture gui3;

	public GUITexture gui4;

	public GUITexture magRice;

	public float endTime;

	/// <summary>
	/// Seconds left on the tap cooldown, computed from endTime2. It is clamped to 0 when the
	/// cooldown expires.
	/// </summary>
	public float timeLeft;

	/// <summary>
	/// Time.time at which the tap cooldown ends: 0.5 s after the rice magnifier closes, 2 s after a
	/// jackalope tap.
	/// </summary>
	public float endTime2;

	public float timeLeft2;

	/// <summary>
	/// Start sets this 2 s ahead. When Time.time passes it, hintbutton_on is cleared.
	/// </summary>
	public float endTime3;

	public float timeLeft3;

	public static bool hintbutton_on;

	public float x;

	public float x2;

	public float x3;

	public float x4;

	public float num;

	/// <summary>
	/// While true, Update counts x up and clears the flag after 1.5 s.
	/// </summary>
	public bool count_on;

	public bool jackTalk_on;

	public bool haunt_on;

	public bool floor_on;

	public bool armSound_on;

	public bool armSound2_on;

	public float fYRot;

	public static bool death_on;

	public static bool intro_on;

	/// <summary>
	/// True while an artifact info panel is open. It blocks raycast actions and jackalope taps.
	/// </summary>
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

	public static bool queryInv_on;

	/// <summary>
	/// Magnifier overlay opened by tapping the rice. Any tap closes it, and at step 3 that tap
	/// moves the chain to step 4.
	/// </summary>
	public GUITexture magrice;

	public bool pause_on;

	/// <summary>
	/// Outer gate for the pause, settings, help, credits and camera panels. Each of those only
	/// draws while this is true, and it also blocks raycast actions.
	/// </summary>
	public static bool menu_on;

	public bool inverty_on;

	public static bool settings_on;

	public bool credits_on;

	public bool help_on;

	public bool look_on;

	public static bool thankyou_on = true;

	/// <summary>
	/// Label of the invert toggle button. It is kept in step with CameraMove2.invert_on.
	/// </summary>
	public static string invert;

	public Transform invertObject;

	/// <summary>
	/// One scroll offset shared by every info panel. Each panel's CLOSE resets it, so the next
	/// panel opens scrolled to the top.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;

	/// <summary>
	/// Look sensitivity from the camera slider, in the range 10 to 260. It is saved under
	/// "CamSlide".
	/// </summary>
	public static float hSliderValue;

	/// <summary>
	/// Text drawn in the top bar. Each completed step replaces it, and GET HINT swaps it for a
	/// "Look for" line until the next step rewrites it.
	/// </summary>
	public string objective;

	private void Start()
	{
		// Falls back to the main camera when no transform was assigned in the inspector.
		if (cameraTransform == null)
		{
			cameraTransform = Camera.main.transform;
		}
		dialogue_txt = false;
		menu_on = false;
		endgame_on = false;
		// GetFloat returns 0 for a missing key, so 0 is treated as "never saved" and the default
		// of 40 is used. Only hSliderValue is set here; CameraMove2's speeds are assigned when the
		// camera panel's BACK is pressed.
		if (PlayerPrefs.GetFloat("CamSlide") == 0f)
		{
			hSliderValue = 40f;
		}
		else
		{
			hSliderValue = PlayerPrefs.GetFloat("CamSlide");
		}
		// 0 or a missing key means off and 1 means on; any other stored value also falls back to
		// off.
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
		hint_on = false;
		// Objective text for step 1, the gun tap, which matches item_num = 1 set below.
		objective = "Use Screwdriver on ??";
		// Both particle effects stay off until the venom-on-cauldron step starts the gold timer.
		fire3.particleEmitter.emit = false;
		fireworks.particleEmitter.emit = false;
		gold.renderer.enabled = false;
		// Starting at alpha 1 with fade_start set makes the scene open black, and Update fades it
		// in over about 3 seconds.
		alpha = 1f;
		fade_start = true;
		fade_end = false;
		// Every hint arrow starts hidden. GET HINT shows them one at a time, for the current step
		// only.
		arrow1.renderer.enabled = false;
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
		arrow22.renderer.enabled = false;
		arrow23.renderer.enabled = false;
		// The chunks, the key and the gold stay hidden until their steps reveal them. The gold's
		// collider is also off, so it cannot be tapped early.
		chunk1.renderer.enabled = false;
		chunk2.renderer.enabled = false;
		chunk3.renderer.enabled = false;
		chunk4.renderer.enabled = false;
		chunk5.renderer.enabled = false;
		key1.renderer.enabled = false;
		gold.collider.enabled = false;
		queryInv_on = false;
		tingsound_on = false;
		jackalope_on = false;
		// Opens the 2-second window in which hintbutton_on stays true.
		endTime = Time.time + 1f;
		hintbutton_on = true;
		endTime3 = Time.time + 2f;
		item_num = 1;
		text_on = false;
		intro_on = true;
		rayWidth = 6f;
		ray_on = true;
		fade = 1f;
		x = 0f;
		x2 = 0f;
		num = 0f;
		bone_num = 0;
		chunk_num = 0;
		count_on = false;
		// Places both textures from the screen size. On a 1024x768 screen the pause inset is (418,
		// -363, 64, 64) and the top bar is (-512, 334, 1024, 50).
		pause.pixelInset = new Rect(Screen.width / 2 - 94, 0 - Screen.height / 2 + 21, 64f, 64f);
		topbar1.pixelInset = new Rect(0 - Screen.width / 2, Screen.height / 2 - 50, Screen.width, 50f);
		// Static fields keep their values across scene loads, so the music, power and fire flags
		// are reset here for a fresh run.
		ticket_taken = false;
		power_off = false;
		music_on = false;
		music_off = false;
		fire_on = false;
		haunt_on = false;
	}

	private void Update()
	{
		// Escape opens the quit dialog. It freezes time, pauses all audio and rotation, and closes
		// every info panel and menu panel so that only EndGame draws.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			endgame_on = true;
			CameraMove2.rotate_off = true;
			Time.timeScale = 0f;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = true;
			AudioListener.pause = true;
			textBook_on = false;
			textJackalope_on = false;
			textWheel_on = false;
			textBlood_on = false;
			textRice_on = false;
			textThermometer3_on = false;
			textHammer_on = false;
			textSarc_on = false;
			textHead_on = false;
			textWater_on = false;
			textSword_on = false;
			textVenom_on = false;
			textCauldron_on = false;
			textMeteor_on = false;
			textGun_on = false;
			textkeylock_on = false;
			textKeyPress_on = false;
			dialogue_txt = false;
			menu_on = false;
			pause_on = false;
			settings_on = false;
			help_on = false;
			credits_on = false;
			look_on = false;
			purchase_on = false;
			audio.Pause();
			audio.PlayOneShot(click);
		}
		// Fade-in: alpha drops by 1/3 per second, so 1 reaches 0 in about 3 s. While timeScale is
		// 0, deltaTime is 0 and the fade holds.
		if (fade_start && alpha > 0f)
		{
			alpha -= Time.deltaTime / 3f;
		}
		// Fade-out: the ladder tap sets alpha to 0, about 3 s later it reaches 1, and then
		// "level6c" is loaded.
		if (fade_end)
		{
			if (alpha < 1f)
			{
				alpha += Time.deltaTime / 3f;
			}
			if (alpha >= 1f)
			{
				Application.LoadLevel("level6c");
			}
		}
		// Ends the tap cooldown once Time.time passes endTime2.
		if (tapTimer)
		{
			timeLeft = endTime2 - Time.time;
			if (timeLeft < 0f)
			{
				tapTimer = false;
				timeLeft = 0f;
			}
		}
		// Clears hintbutton_on once its 2-second window from Start has passed.
		if (hintbutton_on)
		{
			timeLeft3 = endTime3 - Time.time;
			if (timeLeft3 < 0f)
			{
				hintbutton_on = false;
			}
		}
		// chunk_num > 4 means all five chunks have been collected. The chain then moves from step
		// 8 to step 9 on the next frame, as long as no hint is active.
		if (chunk_num > 4 && item_num == 8 && !hint_on)
		{
			objective = "Use Meteor Chunks on ??";
			item_num = 9;
			hint_on = false;
			arrow8.renderer.enabled = false;
		}
		// bone_num > 1 means both bones have been collected, so the chain moves from step 19 to
		// step 20.
		if (bone_num > 1 && item_num == 19 && !hint_on)
		{
			objective = "Use Bones on ??";
			item_num = 20;
			hint_on = false;
			arrow19.renderer.enabled = false;
		}
		// Gold reveal timeline: from 2 s to 4 s, fireworks emit, the fire stops, and the gold
		// becomes visible and tappable. After 4 s the fireworks stop and step 17, "Pick up Gold",
		// begins.
		if (gold_timer_on)
		{
			x5 += 1f * Time.deltaTime;
			if (x5 > 2f && x5 < 4f)
			{
				fireworks.particleEmitter.emit = true;
				fire3.particleEmitter.emit = false;
				gold.renderer.enabled = true;
				gold.collider.enabled = true;
				if (!tingsound_on)
				{
					audio.PlayOneShot(ting);
					tingsound_on = true;
				}
			}
			if (x5 > 4f)
			{
				fireworks.particleEmitter.emit = false;
				objective = "Pick up Gold";
				item_num = 17;
				gold_timer_on = false;
			}
		}
		// The pause button is only checked while no menu is open, so tapping it again cannot
		// reopen a menu that is already showing.
		if (!pause_on && !menu_on)
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				// Only a touch that has just begun on the first finger, and that lands inside the
				// pause texture, opens the menu.
				if (Input.touchCount <= 0 || Input.GetTouch(0).phase != TouchPhase.Began || !pause.HitTest(Input.GetTouch(0).position))
				{
					continue;
				}
				// Opens the pause menu with time frozen and audio paused. It closes any info panel
				// and hides the pause button until PLAY, GET HINT or NO resume the game.
				menu_on = true;
				pause_on = true;
				scrollPosition = Vector2.zero;
				Time.timeScale = 0f;
				AudioListener.pause = true;
				CameraMove2.rotate_off = true;
				purchase_on = false;
				textBook_on = false;
				textJackalope_on = false;
				textWheel_on = false;
				textBlood_on = false;
				textRice_on = false;
				textThermometer3_on = false;
				textHammer_on = false;
				textSarc_on = false;
				textHead_on = false;
				textWater_on = false;
				textSword_on = false;
				textVenom_on = false;
				textCauldron_on = false;
				textMeteor_on = false;
				textGun_on = false;
				textkeylock_on = false;
				textKeyPress_on = false;
				dialogue_txt = false;
				endgame_on = false;
				pause.enabled = false;
				audio.Pause();
				audio.PlayOneShot(click);
			}
		}
		// Counts x up to 1.5 s, then resets it and stops.
		if (count_on)
		{
			x += 1f * Time.deltaTime;
			if (x > 1.5f)
			{
				count_on = false;
				x = 0f;
			}
		}
		if (tapTimer)
		{
			timeLeft = endTime2 - Time.time;
			if (timeLeft < 0f)
			{
				tapTimer = false;
				timeLeft = 0f;
			}
		}
		// With no touches there is nothing to raycast, so the rest of Update is skipped.
		if (Input.touchCount == 0)
		{
			return;
		}
		// The ray always comes from the first touch's screen position.
		Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
		for (int j = 0; j < Input.touchCount; j++)
		{
			RaycastHit hitInfo;
			// Only the frame on which the touch begins counts, so holding a finger down does not
			// repeat actions.
			if (Input.touchCount <= 0 || Input.GetTouch(0).phase != TouchPhase.Began)
			{
				continue;
			}
			// Any tap closes an open rice magnifier. The 0.5 s cooldown stops that same tap from
			// hitting the rice below and reopening the magnifier, since the rice tap requires
			// !tapTimer.
			if (magrice.HitTest(Input.GetTouch(0).position) && magrice.enabled)
			{
				if (item_num == 3)
				{
					item_num = 4;
					objective = "Find Thermometer";
				}
				magrice.enabled = false;
				CameraMove2.rotate_off = false;
				tapTimer = true;
				endTime2 = Time.time + 0.5f;
			}
			// A hit within 1500 units is required. An open panel, menu or quit dialog blocks all
			// of the step actions below.
			if (!Physics.Raycast(ray, out hitInfo, 1500f) || purchase_on || dialogue_txt || menu_on || endgame_on)
			{
				continue;
			}
			// Each step block below tests a different tag from the one the following step expects.
			// Moving item_num on inside one block therefore does not also satisfy a later block on
			// the same hit.
			if (hitInfo.collider.gameObject.tag == "gun" && item_num == 1)
			{
				// Step 1 to 2: turning on gravity for scope2's rigidbody lets it drop so it can be
				// picked up.
				scope2.rigidbody.useGravity = true;
				objective = "Pick up Scope";
				item_num = 2;
				arrow1.renderer.enabled = false;
				audio.PlayOneShot(crank2);
				audio.PlayOneShot(hitSound);
			}
			if (hitInfo.collider.gameObject.tag == "scope2" && item_num == 2)
			{
				scope2.renderer.enabled = false;
				objective = "Use Scope on ??";
				item_num = 3;
				arrow2.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// The rice can be examined again at any step from 3 onward. It opens the magnifier and
			// locks camera rotation until the next tap.
			if (hitInfo.collider.gameObject.tag == "rice" && item_num > 2 && !tapTimer)
			{
				magrice.enabled = true;
				arrow3.renderer.enabled = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(hitSound);
			}
			// Step 4 to 5: picks up the thermometer.
			if (hitInfo.collider.gameObject.tag == "thermo3" && item_num == 4)
			{
				thermo3.renderer.enabled = false;
				arrow11.renderer.enabled = false;
				objective = "Use Thermometer on ??";
				item_num = 5;
				arrow4.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// Step 5 to 6: first use on the cauldron, with the thermometer.
			if (hitInfo.collider.gameObject.tag == "cauldron" && item_num == 5)
			{
				objective = "Find Resonator Hammer";
				item_num = 6;
				arrow5.renderer.enabled = false;
				audio.PlayOneShot(break2);
				audio.PlayOneShot(hitSound);
			}
			if (hitInfo.collider.gameObject.tag == "hammer" && item_num == 6)
			{
				hammer.renderer.enabled = false;
				arrow10.renderer.enabled = false;
				item_num = 7;
				objective = "Use Resonator Hammer on ??";
				arrow6.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// Step 7 to 8: swaps the meteor for five chunks. Four are made non-kinematic and
			// pushed up and sideways by 10 units of force; chunk5 stays kinematic where it is.
			if (hitInfo.collider.gameObject.tag == "meteor" && item_num == 7)
			{
				hint_on = false;
				rock1.renderer.enabled = false;
				rock1.collider.enabled = false;
				chunk1.renderer.enabled = true;
				chunk2.renderer.enabled = true;
				chunk3.renderer.enabled = true;
				chunk4.renderer.enabled = true;
				chunk5.renderer.enabled = true;
				chunk1.rigidbody.isKinematic = false;
				chunk2.rigidbody.isKinematic = false;
				chunk3.rigidbody.isKinematic = false;
				chunk4.rigidbody.isKinematic = false;
				chunk1.rigidbody.AddForce(Vector3.up * 10f);
				chunk1.rigidbody.AddForce(Vector3.left * 10f);
				chunk2.rigidbody.AddForce(Vector3.up * 10f);
				chunk2.rigidbody.AddForce(Vector3.left * 10f);
				chunk3.rigidbody.AddForce(Vector3.up * 10f);
				chunk3.rigidbody.AddForce(Vector3.right * 10f);
				chunk4.rigidbody.AddForce(Vector3.up * 10f);
				chunk4.rigidbody.AddForce(Vector3.right * 10f);
				arrow3.renderer.enabled = false;
				item_num = 8;
				arrow7.renderer.enabled = false;
				audio.PlayOneShot(smash);
				audio.PlayOneShot(hitSound);
				objective = "Pick up Meteor Chunks";
			}
			// In step 8, each chunk turns off its renderer and collider when collected, so it can
			// be counted once. Update moves the step on once the count reaches five.
			if (item_num == 8)
			{
				if (hitInfo.collider.gameObject.tag == "chunk1")
				{
					chunk1.renderer.enabled = false;
					chunk_num++;
					chunk1.collider.enabled = false;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
				}
				if (hitInfo.collider.gameObject.tag == "chunk2")
				{
					chunk2.renderer.enabled = false;
					chunk_num++;
					chunk2.collider.enabled = false;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
				}
				if (hitInfo.collider.gameObject.tag == "chunk3")
				{
					chunk3.renderer.enabled = false;
					chunk_num++;
					chunk3.collider.enabled = false;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
				}
				if (hitInfo.collider.gameObject.tag == "chunk4")
				{
					chunk4.renderer.enabled = false;
					chunk_num++;
					chunk4.collider.enabled = false;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
				}
				if (hitInfo.collider.gameObject.tag == "chunk5")
				{
					chunk5.renderer.enabled = false;
					chunk_num++;
					chunk5.collider.enabled = false;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
				}
			}
			// Step 9 to 10: the meteor chunks go into the cauldron.
			if (hitInfo.collider.gameObject.tag == "cauldron" && item_num == 9)
			{
				objective = "Find First Wheel";
				arrow9.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
				item_num = 10;
			}
			if (hitInfo.collider.gameObject.tag == "wheel" && item_num == 10)
			{
				wheel.renderer.enabled = false;
				arrow14.renderer.enabled = false;
				item_num = 11;
				objective = "Find Fountain Water";
				arrow10.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// Step 11 to 12: picks up the fountain water jar.
			if (hitInfo.collider.gameObject.tag == "water_jar" && item_num == 11)
			{
				jar.renderer.enabled = false;
				objective = "Use Fountain Water on ??";
				item_num = 12;
				arrow11.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// Step 12 to 13: the water goes into the cauldron.
			if (hitInfo.collider.gameObject.tag == "cauldron" && item_num == 12)
			{
				objective = "Find Excalibur";
				item_num = 13;
				arrow12.renderer.enabled = false;
				audio.PlayOneShot(water);
				audio.PlayOneShot(hitSound);
			}
			if (hitInfo.collider.gameObject.tag == "sword" && item_num == 13)
			{
				sword1.renderer.enabled = false;
				item_num = 14;
				objective = "Find Shrunken Head";
				arrow13.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			if (hitInfo.collider.gameObject.tag == "head" && item_num == 14)
			{
				head1.renderer.enabled = false;
				item_num = 15;
				arrow14.renderer.enabled = false;
				objective = "Find Dragon Venom";
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// Step 15 to 16: picks up the venom.
			if (hitInfo.collider.gameObject.tag == "venom" && item_num == 15)
			{
				venom.renderer.enabled = false;
				item_num = 16;
				objective = "Use a drop of venom on ??";
				arrow15.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// At step 16 the cauldron only starts the gold timer and the fire. item_num stays 16
			// until the timer sets it to 17 after 4 s.
			if (hitInfo.collider.gameObject.tag == "cauldron" && item_num == 16)
			{
				gold_timer_on = true;
				fire3.particleEmitter.emit = true;
				objective = string.Empty;
				arrow16.renderer.enabled = false;
				arrow15.renderer.enabled = false;
				audio.PlayOneShot(firestart);
				audio.PlayOneShot(hitSound);
			}
			// The gold can only be picked up after the reveal timer has finished.
			if (hitInfo.collider.gameObject.tag == "gold" && item_num == 17 && !gold_timer_on)
			{
				gold.renderer.enabled = false;
				objective = "Use Gold on ??";
				item_num = 18;
				arrow17.renderer.enabled = false;
				arrow16.renderer.enabled = false;
				arrow15.renderer.enabled = false;
				audio.PlayOneShot(pickup);
				audio.PlayOneShot(hitSound);
			}
			// Step 18 to 19: plays the platform animation and makes the lid a physics body thrown
			// up (650) and back (350), opening the sarcophagus.
			if (hitInfo.collider.gameObject.tag == "lid" && item_num == 18)
			{
				platAnim.animation.Play();
				lid.rigidbody.isKinematic = false;
				lid.rigidbody.AddForce(Vector3.up * 650f);
				lid.rigidbody.AddForce(Vector3.back * 350f);
				objective = "Pick up Bones";
				item_num = 19;
				arrow18.renderer.enabled = false;
				audio.PlayOneShot(scrap01);
				audio.PlayOneShot(hitSound);
			}
			// In step 19, each bone counts once, because its renderer being enabled is the guard
			// and picking it up disables that renderer.
			if (item_num == 19)
			{
				if (hitInfo.collider.gameObject.tag == "bone2" && arm2.renderer.enabled)
				{
					arm2.renderer.enabled = false;
					bone_num++;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
					hint_on = false;
				}
				if (hitInfo.collider.gameObject.tag == "bone1" && skull.renderer.enabled)
				{
					skull.renderer.enabled = false;
					bone_num++;
					audio.PlayOneShot(pickup);
					audio.PlayOneShot(hitSound);
					hint_on = false;
				}
			}
			// Step 20 to 21: the key press grinds the bones. The key becomes visible and plays its
			// animation.
			if (hitInfo.collider.gameObject.tag == "key_form" && item_num == 20)
			{
				hint_on = false;
				keyform_wheel.animation.Play();
				key1.renderer.enabled = true;
				key1.animation.Play();
				arrow20.renderer.enabled = false;
				audio.PlayOneShot(grind);
				audio.PlayOneShot(hitSound);
				item_num = 21;
				objective = "Pick up Skeleton Key";
			}
			if (hitInfo.collider.gameObject.tag == "key" && item_num == 21)
			{
				key1.renderer.enabled = false;
				objective = "Use Skeleton Key on ??";
				item_num = 22;
				arrow21.renderer.enabled = false;
				audio.PlayOneShot(hitSound);
				audio.PlayOneShot(pickup);
			}
			// Step 22 to 23: the key lock plays the ladder animation, with a voice line.
			if (hitInfo.collider.gameObject.tag == "keylock" && item_num == 22)
			{
				objective = "Enter Tomb";
				ladder.animation.Play();
				item_num = 23;
				arrow22.renderer.enabled = false;
				audio.PlayOneShot(crank);
				audio.PlayOneShot(hitSound);
				audio.PlayOneShot(vo19);
			}
			// Step 23 to 24: the ladder starts the fade-out from fully clear. Update loads the
			// next scene once alpha reaches 1.
			if (hitInfo.collider.gameObject.tag == "ladder" && item_num == 23)
			{
				fade_end = true;
				fade_start = false;
				alpha = 0f;
				item_num = 24;
				arrow23.renderer.enabled = false;
				audio.PlayOneShot(hitSound);
			}
			// At any step, the jackalope plays one of seven voice clips at random. Range(0, 7)
			// excludes 7, so every case from 0 to 6 is covered, and the 2-second tapTimer spaces
			// the clips apart.
			if (hitInfo.collider.gameObject.tag == "jackalope" && !dialogue_txt && !menu_on && !tapTimer)
			{
				randomVO = UnityEngine.Random.Range(0, 7);
				tapTimer = true;
				endTime2 = Time.time + 2f;
				switch (randomVO)
				{
				case 0:
					audio.PlayOneShot(randomVo0);
					break;
				case 1:
					audio.PlayOneShot(randomVo1);
					break;
				case 2:
					audio.PlayOneShot(randomVo2);
					break;
				case 3:
					audio.PlayOneShot(randomVo3);
					break;
				case 4:
					audio.PlayOneShot(randomVo4);
					break;
				case 5:
					audio.PlayOneShot(randomVo5);
					break;
				case 6:
					audio.PlayOneShot(randomVo6);
					break;
				}
			}
			// The buttonN tags open artifact info panels. Each one sets its panel flag, marks a
			// dialogue as open so taps stop acting on the scene, and locks camera rotation.
			if (hitInfo.collider.gameObject.tag == "button1" && !textKeyPress_on)
			{
				textKeyPress_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button2" && !textGun_on)
			{
				textGun_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button3" && !textMeteor_on)
			{
				textMeteor_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button4" && !textCauldron_on)
			{
				textCauldron_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button5" && !textVenom_on)
			{
				textVenom_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button6" && !textSword_on)
			{
				textSword_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button7" && !textWater_on)
			{
				textWater_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button8" && !textHead_on)
			{
				textHead_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button9" && !textSarc_on)
			{
				textSarc_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button10" && !textHammer_on)
			{
				textHammer_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button11" && !textThermometer3_on)
			{
				textThermometer3_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button12" && !textRice_on)
			{
				textRice_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button13" && !textBlood_on)
			{
				textBlood_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button14" && !textWheel_on)
			{
				textWheel_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button15" && !textJackalope_on)
			{
				textJackalope_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			if (hitInfo.collider.gameObject.tag == "button16" && !textBook_on)
			{
				textBook_on = true;
				text_on = true;
				purchase_on = false;
				menu_on = false;
				pause_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
			// button17 opens the key-lock panel.
			if (hitInfo.collider.gameObject.tag == "button17" && !textBook_on)
			{
				textkeylock_on = true;
				text_on = true;
				purchase_on = false;
				pause_on = false;
				menu_on = false;
				CameraMove2.rotate_off = true;
				audio.PlayOneShot(click);
				dialogue_txt = true;
			}
		}
	}

	private void Info1()
	{
		// Layout shared by every info panel: a 1000x600 group centred on screen (at (460, 240) on
		// 1920x1080) with a title label, a CLOSE button, and a 750x360 scroll view for the
		// word-wrapped text.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Dragon Venom");
		// GUI.Button returns true on the frame it is clicked. CLOSE clears this panel's flag and
		// the dialogue block, resets the shared scroll, resets timeScale to 1 and gives camera
		// rotation back.
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textVenom_on = false;
			dialogue_txt = false;
			Time.timeScale = 1f;
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(click);
			text_on = false;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		// wordWrap is set on the active skin's box style, which is newSkin as assigned at the top
		// of OnGUI.
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Contrary to popular belief, dragons do not breathe fire. They instead spit highly flammable venom. This venom will set almost anything on fire, but the hardest of metals. The Tower of Mystery was given two vials of this rare toxin. But the first vial cracked and almost burned down the building and took the life of our founder Stanley J. Dandy. The dragon was found in Antarctica, preserved in a deep wall of ice. The dragon was too big and buried too deep for exhuming the whole body. But the expedition that found the creature was able to get some tissue samples with the venom.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info2()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Skeleton Key Press");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			// The first time either the key-press or the meteor panel is closed, the shared
			// pick_sound_on guard plays pickup_sound once.
			if (pick_sound_on)
			{
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;
			}
			textKeyPress_on = false;
			dialogue_txt = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1f;
			text_on = false;
			audio.PlayOneShot(click);
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This key press was built by a mad scientist to create skeleton keys for locking and securing his experiments. He would take the bones of his test subjects and place them into the machine. He would then press and grind the bones into a skeleton key literally made of bone.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info3()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the gun that starts step 1, opened by the button2 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Iron Plate's Gun");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textGun_on = false;
			dialogue_txt = false;
			Time.timeScale = 1f;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
			text_on = false;
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This rare gun was owned by an outlaw known as Iron Plate, a notorious bandit that terrorized Montana in 1885. Iron Plate was born as Johnny Plate. He was an inventor famous for his iron contraptions. Johnny turned to a life of crime, when a wealthy industrialist stole all of his patents. Johnny plotted his revenge. He robbed banks to help pay for his complex revenge scheme. The gun with built in scope was his homemade weapon used in the bank heists. It's not known what happened to Iron Plate or whether he ultimately got the revenge he sought.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info5()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel opened by the button13 tag. Its CLOSE leaves timeScale as it is.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Bigfoot Blood");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textBlood_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This rare vial of Bigfoot blood was collected by a hunter who wounded the beast a hundred miles outside of Seattle. The hunter was hired by a reality show that searched for the elusive creature. The wounded Bigfoot escaped capture. But the hunter was able to collect a sample of blood and very blurry video footage. The hunter later lost his starting role when the reality show was cancelled. The bankrupt hunter sold the vial of blood to the Tower of Mystery to raise money to start his own reality show. The DNA test of the blood revealed that Bigfoot is closely related to the gorilla.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info6()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the sarcophagus that the gold opens at step 18, opened by the button9 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Bone Sarcophagus");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textSarc_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This sarcophagus is thought to contain the bones of the last king of Atlantis. The markings on the box are unique and can't be tracked back to any know culture. Even stranger, the box can only be opened by someone placing a piece of gold on the lid. It's assumed this was security measure that only allowed someone from the royal family to open the sarcophagus.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info7()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the water jar from step 11, opened by the button7 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Water Jar");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textWater_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Contrary to the history books, Ponce de Leon did find the Fountain of Youth when he explored Florida in 1513.  But the conquistador covered up the discovery when many of his men died from an odd side effect of the water. Some who drank from the spring became sick. Their skin, muscle and bone began to transform into other elements. The infected conquistadors soon became nothing but large chunks of metal or stone.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info8()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the hammer from step 6, opened by the button10 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Resonator Hammer");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textHammer_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("The Resonator Hammer was created by an inventor named Johnny Plate. The hammer was designed to dig out mine shafts by crushing heavy rock. The hammer works like a super strong tuning fork. When the hammer strikes, it vibrates the rock like a miniature earthquake.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info9()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the jackalope, opened by the button15 tag; tapping the jackalope directly
		// plays a voice clip instead.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Jackalope");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textJackalope_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This jackalope once ran free near a carrot farm in South Dakota. The jackalope earned the wrath of the farmer when he ate all the farmer's carrots. The farmer began to hire people to capture and kill the jackalope. Fifty men died in the various attempts. The talking jackalope would taunt and harass the farmer at every failure. The jackalope was eventually trapped, killed and mounted on the farmer's wall. The jackalope's ghost continued to haunt the farmer. The farmer went insane by the toll of the constant insults. Some say the jackalope's ghost now haunts the Tower of Mystery.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info10()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the shrunken head from step 14, opened by the button8 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Shrunken Head");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textHead_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This shrunken head is the late pirate Death Skull. The pirate captain was left on an island filled with cannibals by a mutinous crew. The crew was angry about the captain's obsession with creating the world's finest pirate flag. The captain was able to avoid the cannibals for the first month by living in a cave. Death Skull was captured while sleeping. A group of cannibals came to the sacred cave for late night worship. The leader of the cannibals held the captain in a wood prison. The cannibals traveled the island looking for the finest vegetables and rarest spices for their future feast. After the great feast the cannibals thanked their victim by preserving the captain's head forever.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info12()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the sword from step 13, opened by the button6 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Excalibur");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textSword_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This sword was found at the bottom of an English lake. Stanley J. Dandy was attacked by a ghostly banshee when he pulled the sword from the muddy bottom. There may be no direct evidence that the sword belonged to King Arthur. But who else would own such a fancy sword?");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info14()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the journal, opened by the button16 tag. Its CLOSE clears textBook_on and
		// dialogue_txt.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Stanley J. Dandy Journal");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textBook_on = false;
			dialogue_txt = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Stanley J. Dandy wrote many journals about his artifact hunting. This journal contains entries that tell the stories of how he found the items on exhibit here at the Tower of Mystery. Stanley was eccentric and preferred to write on antiquated paper journals than use modern day technology.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info18()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the rice, opened by the button12 tag. It is separate from the magnifier
		// overlay that tapping the rice itself opens.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Grain of Rice");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textRice_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This may look like a regular grain of rice. But it holds a secret. Written in tiny letters is an alchemist's secret recipe for turning lead into gold. It's not known how the alchemist was able to write in such small letters. The recipe has never been tested and it's unknown if its claims are true.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info19()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the key lock used at step 22, opened by the button17 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Key Lock");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textkeylock_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This key lock opens the ladder to Stanley J. Dandy's tomb. Stanley was the founder and builder of the Tower of Mystery. His tomb is restricted to VIP members only.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info23()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the meteor smashed at step 7, opened by the button3 tag. It shares the
		// one-time pickup sound with the key-press panel.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Meteor");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			if (pick_sound_on)
			{
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;
			}
			text_on = false;
			textMeteor_on = false;
			dialogue_txt = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This meteor was found in Arizona in 1873 and is believed to hit the Earth more than ten million years ago. This meteor is unusual due to its high concentration of lead and a strange material that's unknown to science. This material glows blue and makes a low droning sound when in the dark. The meteor was found by settler who saw a blue glow in the upturned soil caused by the wheels of the wagon trains passing by. The settler later sold it to a traveling circus act. The meteor has made its way to many museums through the centuries before coming here to the Tower of Mystery.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info20()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the cauldron used at steps 5, 9, 12 and 16, opened by the button4 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Witch's Cauldron?");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textCauldron_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This cooking pot was evidence in the Salem Witch Trials. Stanley J. Dandy purchased the item at a garage sale for only a few credits. It looked very old, but he was not sure if it had any value for the Tower of Mystery. After much research he was able to trace the cauldron back to Salem, Massachusetts. This revelation peaked his interest. With more research he was able to date the artifact to the late 1600's and discovered that the item belonged to Elizabeth Howe. She was accused and executed for being a witch in 1692. She had claimed the cauldron was simple cooking pot. The jury disagreed. You be the judge.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info30c()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the thermometer from step 4, opened by the button11 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "Souvenir Thermometer");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textThermometer3_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This retro souvenir thermometer hides a secret. It doesn't just tell the temperature. It can change the temperature around you just by thinking. On cold winter nights just think warm thoughts and feel the thermometer envelope you in a temperature that's just right for you. Cool off even in the most extreme heat. Never be too hot or too cold again! It's perfect for traveling and makes an excellent gift. Warning: The thermometer may contain mercury.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void Info31()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Panel for the wheel from step 10, opened by the button14 tag.
		GUI.Label(new Rect(135f, 35f, 800f, 68f), "The First Wheel");
		if (GUI.Button(new Rect(325f, 490f, 350f, 60f), "CLOSE"))
		{
			textWheel_on = false;
			dialogue_txt = false;
			text_on = false;
			scrollPosition = Vector2.zero;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
		}
		GUILayout.BeginArea(new Rect(120f, 105f, 800f, 360f));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750f), GUILayout.Height(360f));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This wheel is believed to be the very first wheel ever made. It was carved by some unknown Stone Age person. The great debate is whether this wheel was designed to be just decorative or did it serve as some kind of transport. Some think it's a religious item representing the circular shape of the sun. Others think it's a part of a Stone Age car. The theory goes that the car was powered by a primitive feet pedal system. Yet others think it was an ancient game similar to bowling. People would roll the wheel down a hill in an attempt to knock over some unknown thing lost to history. We may never know exactly how this wheel was used.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

	private void topbar()
	{
		// Draws the current objective in a 50-pixel strip across the top. OnGUI calls it first, so
		// any panel is drawn over it.
		GUI.BeginGroup(new Rect(0f, 0f, Screen.width, 50f));
		GUI.Label(new Rect(15f, 2f, 800f, 50f), objective);
		GUI.EndGroup();
	}

	private void thePauseMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		GUI.Label(new Rect(400f, 80f, 350f, 68f), "Tourist Trap");
		// PLAY undoes everything the pause button did: it restores timeScale, listener audio,
		// camera rotation and the pause button, and restarts this object's audio source.
		if (GUI.Button(new Rect(325f, 180f, 350f, 60f), "PLAY"))
		{
			Time.timeScale = 1f;
			pause_on = false;
			menu_on = false;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
			AudioListener.pause = false;
			pause.enabled = true;
			audio.Play();
		}
		// GET HINT shows arrowN for the current step N and swaps the objective for a "Look for"
		// line. At step 24 no arrow matches, but the game still resumes below.
		if (GUI.Button(new Rect(325f, 300f, 350f, 60f), "GET HINT"))
		{
			if (item_num == 1)
			{
				arrow1.renderer.enabled = true;
				objective = "Look for Gun";
			}
			if (item_num == 2)
			{
				arrow2.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 3)
			{
				arrow3.renderer.enabled = true;
				objective = "Look for Grain of Rice";
			}
			if (item_num == 4)
			{
				arrow4.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 5)
			{
				arrow5.renderer.enabled = true;
				objective = "Look for Cauldron";
			}
			if (item_num == 6)
			{
				arrow6.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 7)
			{
				// At steps 7, 19 and 20 the hint also sets hint_on. The meteor, bone and key-press
				// taps of those steps clear it, so the automatic chunk and bone transitions
				// resume.
				hint_on = true;
				arrow7.renderer.enabled = true;
				objective = "Look for Meteor";
			}
			if (item_num == 8)
			{
				arrow8.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 9)
			{
				arrow9.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 10)
			{
				arrow10.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 11)
			{
				arrow11.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 12)
			{
				arrow12.renderer.enabled = true;
				objective = "Look for Cauldron";
			}
			if (item_num == 13)
			{
				arrow13.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 14)
			{
				arrow14.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 15)
			{
				arrow15.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 16)
			{
				arrow16.renderer.enabled = true;
				objective = "Look for Cauldron";
			}
			if (item_num == 17)
			{
				arrow17.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 18)
			{
				arrow18.renderer.enabled = true;
				objective = "Look for Sarcophagus";
			}
			if (item_num == 19)
			{
				hint_on = true;
				arrow19.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 20)
			{
				hint_on = true;
				arrow20.renderer.enabled = true;
				objective = "Look for Key Press";
			}
			if (item_num == 21)
			{
				arrow21.renderer.enabled = true;
				objective = "Look for Green Arrow";
			}
			if (item_num == 22)
			{
				arrow22.renderer.enabled = true;
				objective = "Look for Key Lock";
			}
			if (item_num == 23)
			{
				arrow23.renderer.enabled = true;
				objective = "Look for Ladder";
			}
			// After any hint, the game resumes the same way PLAY does.
			audio.PlayOneShot(hintSound);
			Time.timeScale = 1f;
			pause_on = false;
			menu_on = false;
			CameraMove2.rotate_off = false;
			AudioListener.pause = false;
			pause.enabled = true;
			audio.Play();
		}
		// Switches to the settings panel while staying inside the menu_on gate.
		if (GUI.Button(new Rect(325f, 420f, 350f, 60f), "SETTINGS"))
		{
			pause_on = false;
			settings_on = true;
			audio.PlayOneShot(click);
		}
		GUI.EndGroup();
	}

	private void theSettingsMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		GUI.Label(new Rect(420f, 80f, 350f, 68f), "SETTINGS");
		// Restart loads "level0" and stores 0 under "Mylevel". timeScale and listener pause are
		// global and carry across scene loads, so they are restored here as well.
		if (GUI.Button(new Rect(325f, 180f, 350f, 60f), "RESTART GAME"))
		{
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
		// Opens the camera panel, where sensitivity and invert-Y are set.
		if (GUI.Button(new Rect(325f, 300f, 350f, 60f), "CAMERA SETTINGS"))
		{
			pause_on = false;
			settings_on = false;
			look_on = true;
			audio.PlayOneShot(click);
		}
		// Returns to the pause panel.
		if (GUI.Button(new Rect(325f, 420f, 350f, 60f), "BACK"))
		{
			settings_on = false;
			pause_on = true;
			audio.PlayOneShot(click);
		}
		GUI.EndGroup();
	}

	private void theCreditsMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		GUI.Label(new Rect(420f, 80f, 325f, 68f), "CREDITS");
		GUI.Label(new Rect(280f, 130f, 600f, 68f), "Created by: Sam Example");
		// Each View Website button opens an external page with Application.OpenURL and leaves the
		// menu open.
		if (GUI.Button(new Rect(325f, 190f, 325f, 60f), "View Website"))
		{
			Application.OpenURL("http://www.studio.example");
			audio.PlayOneShot(click);
		}
		GUI.Label(new Rect(285f, 260f, 600f, 68f), "Public domain music from:");
		GUI.Label(new Rect(395f, 310f, 600f, 68f), "archive.org");
		if (GUI.Button(new Rect(325f, 375f, 325f, 60f), "View Website"))
		{
			Application.OpenURL("http://archive.org/details/78rpm");
			audio.PlayOneShot(click);
		}
		// Returns to the pause panel.
		if (GUI.Button(new Rect(325f, 470f, 325f, 60f), "BACK"))
		{
			credits_on = false;
			pause_on = true;
			audio.PlayOneShot(click);
		}
		GUI.EndGroup();
	}

	private void theHelpMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		// Text-only controls panel; it can jump straight to the camera panel or go back to the
		// pause panel.
		GUI.Label(new Rect(420f, 60f, 425f, 68f), "CONTROLS");
		GUI.Label(new Rect(330f, 130f, 600f, 68f), "TO USE/FIND OBJECTS:");
		GUI.Label(new Rect(345f, 180f, 600f, 68f), "Single Tap on Object");
		GUI.Label(new Rect(340f, 260f, 600f, 68f), "TO ROTATE CAMERA:");
		GUI.Label(new Rect(405f, 310f, 600f, 68f), "Swipe Screen");
		if (GUI.Button(new Rect(325f, 380f, 350f, 60f), "CAMERA SETTINGS"))
		{
			pause_on = false;
			settings_on = false;
			help_on = false;
			look_on = true;
			audio.PlayOneShot(click);
		}
		if (GUI.Button(new Rect(325f, 470f, 350f, 60f), "BACK"))
		{
			help_on = false;
			pause_on = true;
			audio.PlayOneShot(click);
		}
		GUI.EndGroup();
	}

	private void lookMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 500, Screen.height / 2 - 300, 1000f, 600f));
		GUI.Box(new Rect(0f, 0f, 1000f, 600f), string.Empty);
		GUI.Label(new Rect(330f, 80f, 400f, 68f), "CAMERA SETTINGS");
		GUI.Label(new Rect(300f, 150f, 600f, 68f), "Look Sensitivity:");
		// The slider edits hSliderValue live over the range 10 to 260. CameraMove2 only picks up
		// the new value when BACK is pressed.
		hSliderValue = GUI.HorizontalSlider(new Rect(300f, 230f, 400f, 58f), hSliderValue, 10f, 260f);
		// The toggle flips CameraMove2.invert_on, its button label and the saved "Invert Y" value
		// (0 off, 1 on) together, so the next Start reloads the same state.
		if (GUI.Button(new Rect(325f, 340f, 325f, 60f), invert))
		{
			if (CameraMove2.invert_on)
			{
				invert = "INVERT-Y: OFF";
				PlayerPrefs.SetInt("Invert Y", 0);
				CameraMove2.invert_on = false;
			}
			else if (!CameraMove2.invert_on)
			{
				invert = "INVERT-Y: ON";
				PlayerPrefs.SetInt("Invert Y", 1);
				CameraMove2.invert_on = true;
			}
			audio.PlayOneShot(click);
		}
		// BACK copies the sensitivity to both CameraMove2 axes and saves it under "CamSlide". For
		// example, a slider at 120 sets xSpeed and ySpeed to 120.
		if (GUI.Button(new Rect(325f, 450f, 325f, 60f), "BACK"))
		{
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

	private void EndGame()
	{
		// Quit dialog in an 800x600 group, centred the same way as the other panels.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 300, 800f, 600f));
		GUI.Box(new Rect(0f, 0f, 800f, 600f), string.Empty);
		GUI.Label(new Rect(300f, 140f, 325f, 68f), "Quit Game?");
		if (GUI.Button(new Rect(230f, 240f, 325f, 60f), "YES"))
		{
			// Application.Quit has no effect inside the Unity editor.
			Application.Quit();
		}
		// NO undoes what Escape did: it restores time, rotation, listener audio, the pause button
		// and this object's audio source.
		if (GUI.Button(new Rect(230f, 350f, 325f, 60f), "NO"))
		{
			endgame_on = false;
			Time.timeScale = 1f;
			pause_on = false;
			menu_on = false;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(click);
			pause.enabled = true;
			AudioListener.pause = false;
			audio.Play();
		}
		GUI.EndGroup();
	}

	private void OnGUI()
	{
		// The custom skin is assigned every frame before any drawing, so every panel uses it.
		GUI.skin = newSkin;
		topbar();
		if (endgame_on)
		{
			EndGame();
		}
		// The menu panels draw only inside the menu_on gate. Each button swaps pause_on,
		// settings_on, help_on, credits_on and look_on, so normally only one of them is true.
		if (menu_on)
		{
			if (pause_on)
			{
				thePauseMenu();
			}
			if (settings_on)
			{
				theSettingsMenu();
			}
			if (help_on)
			{
				theHelpMenu();
			}
			if (credits_on)
			{
				theCreditsMenu();
			}
			if (look_on)
			{
				lookMenu();
			}
		}
		// Each open info panel draws after the menus. Opening one clears menu_on, pause_on and
		// purchase_on, so panels and menus are not open together.
		if (textVenom_on)
		{
			Info1();
		}
		if (textKeyPress_on)
		{
			Info2();
		}
		if (textGun_on)
		{
			Info3();
		}
		if (textBlood_on)
		{
			Info5();
		}
		if (textSarc_on)
		{
			Info6();
		}
		if (textWater_on)
		{
			Info7();
		}
		if (textHammer_on)
		{
			Info8();
		}
		if (textJackalope_on)
		{
			Info9();
		}
		if (textHead_on)
		{
			Info10();
		}
		if (textSword_on)
		{
			Info12();
		}
		if (textBook_on)
		{
			Info14();
		}
		if (textRice_on)
		{
			Info18();
		}
		if (textkeylock_on)
		{
			Info19();
		}
		if (textCauldron_on)
		{
			Info20();
		}
		if (textMeteor_on)
		{
			Info23();
		}
		if (textThermometer3_on)
		{
			Info30c();
		}
		if (textWheel_on)
		{
			Info31();
		}
		// The overlay is drawn last so the fade covers everything, including the top bar and
		// panels. At alpha 0 it is invisible.
		GUI.color = new Color(0f, 0f, 0f, alpha);
		GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), theTexture);
	}
}
