/*
 * Runs the game's on-screen GUI: a top objective bar, a pause menu with settings, help, credits
 * and camera submenus, a quit dialog, an end screen, and six scrolling exhibit text panels. Update
 * reacts to the Escape key and to a touch on the pause texture, and runs a one-shot timer. Both
 * set static and instance flags, and OnGUI reads those flags on every GUI event to decide which
 * panels to draw. Opening a menu freezes the game by setting Time.timeScale to 0 and pauses audio;
 * the closing buttons undo both. The look sensitivity and invert-Y choice are loaded from
 * PlayerPrefs in Start, saved from the camera menu and copied into CameraMove2's static fields.
 */
using System;
using UnityEngine;
using System.Linq;

public class IABUIManager0 : MonoBehaviour
{
	public bool torchTxt_on;
	public bool inventory_on;
	public GUISkin newSkin;
	public string purchase_header;
	public float rayWidth;
	/// <summary>
	/// While true, OnGUI draws the quit dialog. Escape sets it, and the pause touch or the dialog's
	/// NO button clears it.
	/// </summary>
	public static bool endgame_on;
	public bool move_on;
	public bool purchase_on;
	public bool hintbook_on;
	public float alpha;
	public Texture2D theTexture;
	public static bool queryinventory_on;
	public static bool buy_button_on;
	public static bool buy_query_on;
	/// <summary>
	/// While true, Update adds scaled frame time to x4. It is switched off once the end screen has
	/// been turned on.
	/// </summary>
	public static bool endTimer_on;
	/// <summary>
	/// While true, OnGUI draws the end screen, and touches on the pause button are ignored.
	/// </summary>
	public static bool end_on;
	public static bool thankyou_on = true;
	public static bool item_picked;
	/// <summary>
	/// While true, Update recomputes timeLeft from endTime each frame. It clears itself once the
	/// countdown passes zero.
	/// </summary>
	public bool tapTimer;
	public bool textPainting1_on;
	public bool textPainting2_on;
	public bool textPainting3_on;
	public bool textFlag1_on;
	public bool textFlag2_on;
	public bool textFlag3_on;
	public GUITexture pause;
	public bool adfreeButton_on;
	public AudioClip scrap;
	public AudioClip whoosh;
	public float fade;
	public float endTime;
	public float timeLeft;
	public float endTime2;
	public float timeLeft2;
	public float x;
	public float x2;
	public float x3;
	/// <summary>
	/// Counts scaled seconds for the end timer. It does not advance while timeScale is 0, because
	/// deltaTime is then 0.
	/// </summary>
	public float x4;
	public float num;
	public bool count_on;
	public bool jackTalk_on;
	public bool haunt_on;
	public bool floor_on;
	public int ZeroTwoNum;
	public int TokensNum;
	public bool pick_sound_on = true;
	public AudioClip btn_click;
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
	public bool fireTimer_on;
	public bool doorAudio_on;
	public bool bone_vo_on;
	public bool jackalope5_on;
	public bool jackalopeAudio_on;
	public static bool queryInv_on;
	/// <summary>
	/// Selects the main pause panel within the menu. The submenus swap this flag with their own
	/// flag, and menu_on stays true the whole time.
	/// </summary>
	public bool pause_on;
	/// <summary>
	/// Gates the whole menu block in OnGUI. Only the PLAY and NO buttons clear it after it has been
	/// set.
	/// </summary>
	public static bool menu_on;
	public bool inverty_on;
	public static bool settings_on;
	public bool credits_on;
	public bool help_on;
	public bool look_on;
	/// <summary>
	/// Label of the invert button. It is always written together with CameraMove2.invert_on so the
	/// label matches the setting.
	/// </summary>
	public static string invert;
	/// <summary>
	/// Look sensitivity, kept within 10 to 260 by the slider. Start defaults it to 40 when nothing
	/// has been saved.
	/// </summary>
	public static float hSliderValue;
	public Transform cameraTransform;
	public string objective;
	public int item_num;
	/// <summary>
	/// One scroll offset shared by all six info panels. Each Close button zeroes it so the next
	/// panel opens at the top.
	/// </summary>
	public Vector2 scrollPosition = Vector2.zero;

	void Start()
	{
		// Camera.main must resolve to a camera tagged MainCamera, or this line throws a
		// NullReferenceException.
		cameraTransform = Camera.main.transform;
		purchase_on = false;
		dialogue_txt = false;
		menu_on = false;
		endgame_on = false;
		// GetFloat returns 0 for a missing key, so 0 means nothing has been saved yet. The slider
		// minimum of 10 means a real saved value is never 0.
		if (PlayerPrefs.GetFloat("CamSlide") == 0)
		{ hSliderValue = 40; }
		else
		{ hSliderValue = PlayerPrefs.GetFloat("CamSlide"); }

		// GetInt returns 0 when the key is missing. Any stored value other than 1 is treated as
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

		objective = string.Empty;
		ZeroTwoNum = 0;
		TokensNum = 0;
		// The inset is built with integer halves of the screen size. For a 1280×720 screen this
		// gives x = 640-94 = 546, y = -360+21 = -339 and a 64×64 size.
		pause.pixelInset = new Rect(Screen.width/2-94, 0-Screen.height/2+21, 64, 64); 
		endTimer_on = true;
		end_on = false;
		queryInv_on = false;
		// Sets endTime one second in the future. timeLeft counts down toward it once tapTimer is
		// set.
		endTime = Time.time+1f;
		endTime2 = Time.time +1f;
		rayWidth = 6f;
		alpha = 0f;
		fade = 1.0f;
		x = 0f;
		x2 = 0f;
		num = 0f;
		count_on = false;
		item_num = 1;
	}

	void Update () 
	{
		// Escape opens the quit dialog. It clears every menu flag and end_on so that only EndGame
		// is drawn, then freezes time and pauses the listener.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			menu_on = false;
			pause_on = false;
			settings_on = false;
			help_on = false;
			credits_on = false;
			look_on = false;
			endgame_on = true;
			end_on = false;
			
			Time.timeScale = 0;
			scrollPosition = Vector2.zero;
			AudioListener.pause = true;
			audio.Pause();
			audio.PlayOneShot(btn_click);
		}

		// timeLeft holds the seconds remaining until endTime. After the deadline passes it is
		// clamped to 0 and the timer stops.
		if (tapTimer)
		{ timeLeft = endTime - Time.time; }
		
		if (timeLeft < 0)
		{ tapTimer = false; timeLeft = 0; }
	
	/////////PAUSE BUTTON////////
		foreach(Touch touch in Input.touches)
		{
			// Only the first touch is tested. Touches are ignored while the pause menu, any menu
			// or the end screen is up, so the menu cannot be opened twice.
			if (Input.touchCount > 0 && pause_on == false && menu_on == false && end_on == false)
			{
				if(Input.GetTouch(0).phase == TouchPhase.Began)
				{
					// HitTest checks the touch position against the pause texture's rectangle in
					// screen space.
					if (pause.HitTest( Input.GetTouch(0).position ))
					{
						menu_on = true;
						pause_on = true;
						CameraMove2.rotate_off = true;
						Time.timeScale = 0;
						// Clears the quit dialog so it is not drawn underneath the pause menu.
						endgame_on = false;
						scrollPosition = Vector2.zero;
						audio.Pause();
						// Hides the pause button while the menu is open. PLAY, RESTART and the
						// quit dialog's NO turn it back on.
						pause.enabled = false;
						AudioListener.pause = true;
						audio.PlayOneShot(btn_click);
					}
				}
			}
		}

		// Fires once. At 60 fps, x4 gains about 0.0167 per frame, so it passes 8.10 after roughly
		// 486 unpaused frames; end_on is then set and the timer is switched off.
		if (endTimer_on)
		{
			x4 += 1 * Time.deltaTime;
			if (x4 > 8.10f)
			{
				endTimer_on = false;
				end_on = true;
			}
		}
	}

	/// <summary>
	/// Draws an 800×600 box centred on screen for an exhibit; the other info panels repeat this
	/// layout. Its Close button clears only this panel's flag, resets the scroll, restores
	/// timeScale to 1 and lets the camera rotate again.
	/// </summary>
	void Info11()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(30, 25, 800, 68), "Pirate Flag");
		if (GUI.Button(new Rect(30, 480, 740, 60), "Close"))
		{
			textFlag1_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea (new Rect (20, 90, 800, 360));
		// BeginScrollView returns the position after any drag. Storing it back in the field keeps
		// the scroll across frames.
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		// Changes the box style on the shared skin, so every box drawn with this skin afterwards
		// also wraps.
		GUI.skin.box.wordWrap = true;
		GUILayout.Box ("This flag once belonged to the pirate called Death Skull. He was a fearsome pirate captain with a taste for the finer things. When his ship's flag was burned in a raid, he went on a quest to create the finest pirate flag ever made. He forced his crew to sail the seas looking for the most expensive fabrics and the rarest pigments. His crew had to weave, dye and hand paint the new flag. The crew mutinied when they realized how much treasure was spent in creating this flag. The enraged crew abandoned their captain on an island with a head hunting tribe of cannibals.");
		GUILayout.EndScrollView ();
		GUILayout.EndArea ();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same layout as Info11. Close clears textPainting1_on.
	/// </summary>
	void Info13()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(30, 25, 800, 68), "Stanley J. Dandy Self Portrait");
		if (GUI.Button(new Rect(30, 480, 740, 60), "Close"))
		{
			textPainting1_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea (new Rect (20, 90, 800, 360));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box ("This self portrait is of the founder and builder of the Tower of Mystery. Stanley J. Dandy traveled the globe looking for the world's most interesting artifacts and antiques. After many years of collecting, he decided to build a place for his favorite items. He was an accomplished writer and artist. His paintings and journal are also on exhibit here. Stanley died during a mysterious fire that almost burned down the Tower of Mystery. He is buried here in a tomb under tower.");
		GUILayout.EndScrollView ();
		GUILayout.EndArea ();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same layout as Info11. Close clears textFlag3_on.
	/// </summary>
	void Info17()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(30, 25, 800, 68), "Union of Armstrong Flag");
		if (GUI.Button(new Rect(30, 480, 740, 60), "Close"))
		{
			textFlag3_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea (new Rect (20, 90, 800, 360));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box ("This is the flag of the first moon colony to secede from Earth. The Union of Armstrong began when a corporate mining company found valuable minerals under the Apollo 11 Moon landing site. The Luna Mining Corporation began plans to tear down the historic landmark and mine the region's resources. The United States government annexed the Sea of Tranquility and placed the control of the Apollo site under the National Park Service. The international community outraged at the land grab, opposed the new national park. A group of concerned colonist declared war on Luna Corporate. The six month war ended with the colonists driving Luna's operation back to Earth. The colonist now called themselves the Union of Armstrong and demanded that Earth recognize the Union's sole ownership and responsibility over the Apollo sites. A year later the Earth governments reluctantly agreed.");
		GUILayout.EndScrollView ();
		GUILayout.EndArea ();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same layout as Info11. Close clears textFlag2_on.
	/// </summary>
	void Info25()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(30, 25, 800, 68), "Alternative American Flag");
		if (GUI.Button(new Rect(30, 480, 740, 60), "Close"))
		{
			textFlag2_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea (new Rect (20, 90, 800, 360));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box ("This lost version of the American flag was made by Betsy Ross in 1776. It's not clear why this flag was forgotten or intentionally hidden from history. It's also a mystery why there are only twelve stars instead of the normal thirteen. Adding to the mystery is the accounts of a secret society that has tried many times to hide or destroy this flag. Little is known about this secret society. They go by the name of the Colony. Agents of the Colony have visited the Tower of Mystery in the past. But their attempts to take the flag have been stopped by the tower's state of the art security systems.");
		GUILayout.EndScrollView ();
		GUILayout.EndArea ();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same layout as Info11. Close clears textPainting2_on.
	/// </summary>
	void Info26()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(30, 25, 800, 68), "Mind's Eye of Jupiter Painting");
		if (GUI.Button(new Rect(30, 480, 740, 60), "Close"))
		{
			textPainting2_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea (new Rect (20, 90, 800, 360));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box ("One of Stanley J. Dandy few failures in life was not finding the location of legendary Mind's Eye of Jupiter. It was believed to be a portal through time that first appeared in ancient Rome. It was said to be controlled by a powerful oracle that lived inside a cavern. Stanley traveled Europe exploring every cave and cavern looking for the mystical portal. In the last years of his life, Stanley doubted whether the legend was true. He made many paintings and drawings of the portal based on his many years of research. The painting you see here was Stanley's favorite.");
		GUILayout.EndScrollView ();
		GUILayout.EndArea ();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same layout as Info11. Close clears textPainting3_on.
	/// </summary>
	void Info27()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(30, 25, 800, 68), "Haunted Forest Orb");
		if (GUI.Button(new Rect(30, 480, 740, 60), "Close"))
		{
			textPainting3_on = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
		}
		GUILayout.BeginArea (new Rect (20, 90, 800, 360));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box ("Stanley J. Dandy once traveled through a haunted forest during a cold dark night. He was searching for an abandoned structure that was lost inside the dense forest. This lost structure was said to hold an ancient book that contained the secret to entering a void that exists between the moments of time. The book was written by a masked leader of a forgotten civilization. The leader once found a powerful sword that fell from the sky. The sword showed the leader a way to control time. Stanley witnessed ghostly orbs hovering among the trees of the forest. It's believed that these orbs are the masked leader's followers, trapped forever in the void between time. Stanley J. Dandy eventually found the abandoned building. But the book was no longer there. He later made this painting of the ghostly orb he saw in the forest.");
		GUILayout.EndScrollView ();
		GUILayout.EndArea ();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Drawn on every GUI pass whatever menu is open. Start sets objective to empty, so the bar
	/// shows nothing until objective is given text.
	/// </summary>
	void topbar()
	{
		GUI.BeginGroup(new Rect(0, 0, Screen.width, 50));
		GUI.Label (new Rect(15, 2, 800, 50), objective);
		GUI.EndGroup();
	}

	/// <summary>
	/// Full-screen end panel with a REPLAY button that reloads "level0".
	/// </summary>
	void End()
	{
		GUI.BeginGroup(new Rect(0, 0, Screen.width, Screen.height));
		GUI.Box(new Rect (0, 0, Screen.width, Screen.height), string.Empty);
		// The second identical box draws the background a second time over the first.
		GUI.Box(new Rect (0, 0, Screen.width, Screen.height), string.Empty);
		GUI.Label (new Rect(Screen.width/2 - 320, Screen.height/2 - 180, 800, 68), "The jackalope has been defeated for now.");
		GUI.Label (new Rect(Screen.width/2 - 300, Screen.height/2 - 70, 800, 68), "Tourist Trap created by Brarevan Taltario");
		GUI.Label (new Rect(Screen.width/2 - 300, Screen.height/2, 800, 68), "Public domain music from archive.org");
		// The button is always drawn, but its press is ignored while the quit dialog is open.
		// Replay also saves Mylevel as 0 so stored progress restarts.
		if (GUI.Button(new Rect(Screen.width/2 - 165, Screen.height/2 + 100, 350, 60), "REPLAY") && endgame_on == false)
		{ Application.LoadLevel("level0"); PlayerPrefs.SetInt("Mylevel", 0);
			audio.PlayOneShot(btn_click);}
		
		GUI.EndGroup();
	}

	/// <summary>
	/// The root of the pause menu. PLAY undoes everything the pause touch did: time, the menu
	/// flags, camera rotation, the button's visibility, the listener and the audio source.
	/// </summary>
	void thePauseMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect (0, 0, 1000, 600), string.Empty);
		GUI.Label (new Rect(400, 80, 350, 68), "Tourist Trap");
		if (GUI.Button(new Rect(325, 180, 350, 60), "PLAY"))
		{
			Time.timeScale = 1;
			pause_on = false;
			menu_on = false;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(btn_click);
			pause.enabled = true;
			AudioListener.pause = false;
			audio.Play();
		}
		// Only pause_on is swapped for settings_on. menu_on stays true so OnGUI keeps drawing the
		// menu block.
		if (GUI.Button(new Rect(325, 300, 350, 60), "SETTINGS"))
		{
			pause_on = false;
			settings_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	void theSettingsMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect (0, 0, 1000, 600), string.Empty);
		GUI.Label (new Rect(420, 80, 350, 68), "SETTINGS");
		// Reloads the first level and resets the saved level to 0. It also restores timeScale,
		// rotation and audio, which the pause left frozen.
		if (GUI.Button(new Rect(325, 180, 350, 60), "RESTART GAME"))
		{
			Application.LoadLevel("level0"); PlayerPrefs.SetInt("Mylevel", 0);
			Time.timeScale = 1;
			CameraMove2.rotate_off = false;
			audio.PlayOneShot(btn_click);
			settings_on = false;
			AudioListener.pause = false;
			pause.enabled = true;
			audio.Play();
		}
		// Moves straight to the camera panel. Clearing both pause_on and settings_on keeps only
		// one panel drawn.
		if (GUI.Button(new Rect(325, 300, 350, 60), "CAMERA SETTINGS"))
		{
			pause_on = false;
			settings_on = false;
			look_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button(new Rect(325, 420, 350, 60), "BACK"))
		{
			settings_on = false;
			pause_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Credits panel. Both link buttons open an external page through Application.OpenURL, and BACK
	/// returns to the pause panel.
	/// </summary>
	void theCreditsMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect (0, 0, 1000, 600), string.Empty);
		GUI.Label (new Rect(420, 80, 325, 68), "CREDITS");
		GUI.Label (new Rect(280, 130, 600, 68), "Created by: Brarevan Taltario");
		if (GUI.Button(new Rect(325, 190, 325, 60), "View Website"))
		{ Application.OpenURL("http://www.zenvatix.com"); audio.PlayOneShot(btn_click);}
		GUI.Label (new Rect(285, 260, 600, 68), "Public domain music from:");
		GUI.Label (new Rect(395, 310, 600, 68), "archive.org");
		if (GUI.Button(new Rect(325, 375, 325, 60), "View Website"))
		{ Application.OpenURL("http://archive.org/details/78rpm"); audio.PlayOneShot(btn_click);}
		if (GUI.Button(new Rect(325, 470, 325, 60), "BACK"))
		{
			credits_on = false;
			pause_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Lists the controls. Its camera button clears every other panel flag before setting look_on.
	/// </summary>
	void theHelpMenu()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 500, Screen.height/2 - 300, 1000, 600));
		GUI.Box(new Rect (0, 0, 1000, 600), string.Empty);
		GUI.Label (new Rect(420, 80, 425, 68), "CONTROLS");
		GUI.Label (new Rect(330, 130, 600, 68), "TO USE/FIND OBJECTS:");
		GUI.Label (new Rect(345, 180, 600, 68), "Single Tap on Object");
		GUI.Label (new Rect(340, 260, 600, 68), "TO ROTATE CAMERA:");
		GUI.Label (new Rect(405, 310, 600, 68), "Swipe Screen");
		if (GUI.Button(new Rect(325, 380, 350, 60), "CAMERA SETTINGS"))
		{
			pause_on = false;
			settings_on = false;
			help_on = false;
			look_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button(new Rect(325, 470, 350, 60), "BACK"))
		{
			help_on = false;
			pause_on = true;
			audio.PlayOneShot(btn_click);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// The slider writes hSliderValue on every GUI pass. CameraMove2's speeds and the saved value
	/// change only when BACK is pressed.
	/// </summary>
	void lookMenu()
	{
				GUI.BeginGroup(new Rect(Screen.width/2 - 500, Screen.height/2 - 300, 1000, 600));
				GUI.Box(new Rect (0, 0, 1000, 600), string.Empty);
				GUI.Label (new Rect(330, 80, 400, 68), "CAMERA SETTINGS");
				GUI.Label (new Rect(300, 150, 600, 68), "Look Sensitivity:");
				hSliderValue = GUI.HorizontalSlider (new Rect (300, 230, 400, 58), hSliderValue, 10, 260);
				if (GUI.Button(new Rect(325, 340, 325, 60), invert))
				{
						// Flips the setting and saves it at once as 0 or 1, the same values Start
						// reads.
						if (CameraMove2.invert_on == true)
						{
								invert = "INVERT-Y: OFF";
								PlayerPrefs.SetInt ("Invert Y", 0);
								CameraMove2.invert_on = false;
						}
						else if (CameraMove2.invert_on == false)
						{
								invert = "INVERT-Y: ON";
								PlayerPrefs.SetInt ("Invert Y", 1);
								CameraMove2.invert_on = true;
						}
						audio.PlayOneShot(btn_click);
				}
				// BACK returns to the pause panel, not to settings, even when the camera panel was
				// opened from settings.
				if (GUI.Button(new Rect(325, 450, 325, 60), "BACK"))
				{
						look_on = false;
						pause_on = true;
						settings_on = false;
						audio.PlayOneShot(btn_click);
				
						// Applies the same value to both axes, then saves it for Start to load
						// next time.
						CameraMove2.xSpeed = hSliderValue;
						CameraMove2.ySpeed = hSliderValue;
						PlayerPrefs.SetFloat("CamSlide", hSliderValue);
				}
				GUI.EndGroup();
		}

	/// <summary>
	/// The quit confirmation opened by Escape. Application.Quit has no effect in the editor.
	/// </summary>
	void EndGame()
	{
		GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 300, 800, 600));
		GUI.Box(new Rect (0, 0, 800, 600), string.Empty);
		GUI.Label (new Rect(300, 140, 325, 68), "Quit Game?");
		
		if (GUI.Button(new Rect(230, 240, 325, 60), "YES"))
		{ Application.Quit(); }
		// NO restores time and audio, then sets end_on so OnGUI draws the end screen next.
		if (GUI.Button(new Rect(230, 350, 325, 60), "NO"))
		{ endgame_on = false; end_on = true; Time.timeScale = 1; pause_on = false; menu_on = false;
			pause.enabled = true; audio.PlayOneShot(btn_click); AudioListener.pause = false; audio.Play(); }
		GUI.EndGroup();
	}

	/// <summary>
	/// Panels drawn later in a pass appear on top. The order here puts the quit and end screens
	/// under the menus, the fade over both, and the info panels over everything.
	/// </summary>
	void OnGUI() 
	{
		// Set at the start of every pass so every panel below is drawn with this skin.
		GUI.skin = newSkin;
	
		if (endgame_on)
		{ EndGame(); }
		if (end_on)
		{ End(); }

		topbar();

		if (menu_on)
		{
			// Each flag is tested on its own. If more than one is set, those panels are drawn
			// overlapping in this order.
			if (pause_on)
			{ thePauseMenu(); }
			if (settings_on)
			{ theSettingsMenu(); }
			if (help_on)
			{ theHelpMenu(); }
			if (credits_on)
			{ theCreditsMenu(); }
			if (look_on)
			{ lookMenu(); }
		}

		// With alpha 0, the full-screen texture is invisible. Raising alpha fades the view toward
		// black. GUI.color is reset afterwards so the panels below keep their own colours.
		GUI.color = new Color(0, 0, 0, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
		GUI.color = Color.white;

		// Several info panels can be open together. They then overlap and share one scroll
		// position, and the later ones are drawn on top.
		if (textFlag3_on)
		{Info17();}
		if (textFlag2_on)
		{Info25();}
		if (textPainting1_on)
		{Info13();}
		if (textFlag1_on)
		{Info11();}
		if (textPainting2_on)
		{Info26();}
		if (textPainting3_on)
		{Info27();}
	}
}
