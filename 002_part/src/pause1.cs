/*
 * Runs a touch-opened pause menu drawn with Unity's immediate-mode GUI. Update opens it when a
 * touch begins inside the gui texture, and it freezes Time.timeScale, the audio and the static
 * FirstPersonControl.move_off flag. While menu_on is set, OnGUI draws whichever screens the
 * pause_on, settings_on, help_on and credits_on flags select. Each button swaps those flags to
 * move between screens. Play, the invert toggle and the restart buttons restore time and audio by
 * hand, because that global state outlives both the menu and a scene load.
 */
using UnityEngine;

[System.Serializable]
public class pause1 : MonoBehaviour {

	/// <summary>
	/// Only the alpha of this button changes: 0.25 at start, 0 while the menu is open, 0.15 after
	/// Play.
	/// </summary>
	public GUITexture gui;
	public GUISkin newSkin;
	public Texture2D logoTexture;
	
	/// <summary>
	/// True only while the main pause screen shows; sub-screens clear it and their Back buttons set
	/// it again.
	/// </summary>
	public bool pause_on = false;
	public float endTime;
	public int timeLeft;
	public bool tapTimer = false;
	/// <summary>
	/// OnGUI draws nothing unless this is set, and Update opens the menu only while it is clear.
	/// </summary>
	public bool menu_on = false;
	public bool settings_on = false;
	public bool credits_on = false;
	public bool help_on = false;
	public string invert;
	public object level;
	
	
	public void Start(){
		invert = "Invert-Y: OFF";
		endTime = Time.time + 1; //1 second delay before gui can be displayed
		
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
		
	}

	public void Update () {
		
		//makes sure GUI can be displayed
		if(tapTimer == true)
			timeLeft = (int)(endTime - Time.time);
		// The int cast truncates toward zero, so this turns negative only a full second past
		// endTime: with endTime 5, Time.time 5.6 gives 0 and Time.time 6.2 gives -1.
		if(timeLeft < 0) {
			tapTimer = false;
			timeLeft = 0;
		}
		
		if(pause_on == false && FirstPersonControl.move_off == false)
		{
			if(menu_on == false) {
				for(int i = 0; i < Input.touchCount; i++)
				{
					if(Input.touchCount > 0)
					{
						// Each active touch is tested in turn, but menu_on is not re-checked inside
						// the loop.
						if(Input.GetTouch(i).phase == TouchPhase.Began) {
							//check to see if the screen is being touched on the button area
							if(gui.HitTest(Input.GetTouch(i).position))
							{
								// Enter the main screen and stop play; timeScale 0 freezes
								// time-scaled motion, while Update and OnGUI keep running so the
								// menu still works.
								menu_on = true;
								pause_on = true;
								audio.Pause();
								AudioListener.pause = true;
								AudioListener.volume = 0;
								gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
								Time.timeScale = 0;
								FirstPersonControl.move_off = true;
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Screens use a 600x600 group centred with integer maths: on 1280x720 it starts at (340, 60),
	/// and child rects are relative to it.
	/// </summary>
	public void thePauseMenu(){
		//the first GUI section covers the main game area, second one covers the sky
		GUI.BeginGroup(new Rect((Screen.width/2 - 300),(Screen.height/2 - 300),600,600));
			//the actual texture and button
			GUI.Box(new Rect(0,0,600,600), "", "level1_menu_bg");
			GUI.Box(new Rect(0,0,600,600), "", "sky_menu_bg");
			
			GUI.Label(new Rect(170, 40, 350, 68), "Fallen Kingdom", "title_font");
			if(GUI.Button(new Rect(135, 130, 350, 60),
				"Play", "btn_new_skin")) {
				// Undo each change made when the menu opened; clearing menu_on stops the drawing
				// and lets Update watch for taps again.
				Time.timeScale = 1;
				gui.color = new Color(0.5f, 0.5f, 0.5f, 0.15f);
				pause_on = false;
				menu_on = false;
				FirstPersonControl.move_off = false;
				audio.Play();
				AudioListener.pause = false;
				AudioListener.volume = 1;
			}
			if(GUI.Button(new Rect(135,220,350,60), 
				"Settings", "btn_new_skin"))
			{
				// OnGUI tests settings_on right after this method returns, so the settings screen
				// appears in the same GUI pass.
				pause_on = false;
				settings_on = true;
			}
			if(GUI.Button(new Rect(135, 310, 350, 60), 
				"Credits", "btn_new_skin"))
			{
				pause_on = false;
				credits_on = true;
			}
			if(GUI.Button(new Rect(135, 400, 350, 60),
				"Help", "btn_new_skin"))
			{
				pause_on = false;
				help_on = true;
			}
		GUI.EndGroup();
	}
	public void theSettingsMenu() {
		GUI.BeginGroup(new Rect((Screen.width/2 - 300),(Screen.height/2 - 300),600,600));
			GUI.Box(new Rect(0,0,600,600), "", "level1_menu_bg");
			GUI.Box(new Rect(0,0,600,600), "", "sky_menu_bg");
			
			GUI.Label(new Rect(230, 40, 350, 68), "Setttings", "title_font");
			
			if(GUI.Button(new Rect(135, 130, 350, 60), 
				"Restart Game", "btn_new_skin_setting")) {
					// Scene loads do not reset Time.timeScale, AudioListener settings or static
					// fields, so the lines after LoadLevel restore them by hand.
					Application.LoadLevel("level1b");
					PlayerPrefs.SetInt ("Mylevel", 0); //restart score, which is kept in-game based on level
					Time.timeScale = 1;
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
					FirstPersonControl.move_off = true; //turns swiping back off
					AudioListener.pause = false;
					AudioListener.volume = 1;
					settings_on = false;
			}
			if(GUI.Button(new Rect(135, 220, 350, 60), 
				"Restart Level", "btn_new_skin_setting")) {
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale = 1;
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
					FirstPersonControl.move_off = false;
					AudioListener.pause = false;
					AudioListener.volume = 1;
					// hold0's static flags outlive the reload too, so they are cleared here.
					hold0.cube1_on = false;
					hold0.cube2_on = false;
			}
			if(GUI.Button(new Rect(135, 310, 350, 60), 
				invert, "btn_new_skin_setting")) {
					// Caption, static setting and stored preference switch together so they stay
					// in step.
					if(FirstPersonControl.inverty_on == false) {
						invert = "Invert-Y: ON";
						FirstPersonControl.inverty_on = true;
						PlayerPrefs.SetInt ("Invert Y", 1);
					}
					else if(FirstPersonControl.inverty_on) {
						invert = "Invert-Y: OFF";
						FirstPersonControl.inverty_on = false;
						PlayerPrefs.SetInt ("Invert Y", 0);
					}
					// The toggle closes the whole menu and resumes play rather than returning to
					// settings.
					menu_on = false;
					FirstPersonControl.move_off = false;
					AudioListener.pause = false;
					AudioListener.volume = 1;
					Time.timeScale = 1;
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
					settings_on = false;
					audio.Play();
			}
			if(GUI.Button(new Rect(135, 400, 350, 60), 
				"Back", "btn_new_skin_setting")) {
					settings_on = false;
					pause_on = true;
			}
		GUI.EndGroup();
	}
	public void theHelpMenu() {
		GUI.BeginGroup(new Rect((Screen.width/2 - 300),(Screen.height/2 - 300),600,600));
			GUI.Box(new Rect(0,0,600,600), "", "level1_menu_bg");
			GUI.Box(new Rect(0,0,600,600), "", "sky_menu_bg");
			
			GUI.Label(new Rect(230, 40, 325, 68), "Controls", "title_font");
			GUI.Label(new Rect(55, 110, 600, 68), "TO WALK:", "setting_font");
			GUI.Label(new Rect(55, 160, 600, 68), "Swipe bottom left corner.", "setting_font");
			GUI.Label(new Rect(55, 230, 600, 68), "TO JUMP:", "setting_font");
			GUI.Label(new Rect(55, 280, 600, 68), "Tap bottom right corner.", "setting_font");
			GUI.Label(new Rect(55, 350, 600, 68), "TO ROTATE CAMERA:", "setting_font");
			GUI.Label(new Rect(55, 400, 600, 68), "Tilt screen to move camera.", "setting_font");
			
			if(GUI.Button(new Rect(135, 470, 325, 60),
				"Back", "btn_new_skin_help")) {
					help_on = false;
					pause_on = true;
			}
		GUI.EndGroup();
	}
	public void theCreditsMenu()
	{
		GUI.BeginGroup(new Rect((Screen.width/2 - 300),(Screen.height/2 - 300),600,600));
			GUI.Box(new Rect(0,0,600,600), "", "level1_menu_bg");
			GUI.Box(new Rect(0,0,600,600), "", "sky_menu_bg");
			
			GUI.Label(new Rect(230, 40, 325, 68), "Credits", "title_font");
			GUI.Label(new Rect(80, 120, 600, 68), "Created by: Alex Sample","button_font_main");
			// Opening the browser changes no pause state, so the game stays frozen behind it.
			if(GUI.Button(new Rect(135, 195, 325, 60), "View Website", "btn_new_skin_website")) {
				Application.OpenURL("http://www.studio.example");
			}
			GUI.Label(new Rect(95, 280, 600, 68), "Music from: JewelBeat","button_font_main");
			if(GUI.Button(new Rect(135, 355, 325, 60), "View Website", "btn_new_skin_website")) {
				Application.OpenURL("http://www.jewelbeat.com");
			}
			if(GUI.Button(new Rect(135, 470, 325, 60),
				"Back", "btn_new_skin_1")) {
					credits_on = false;
					pause_on = true;
			}
		GUI.EndGroup();
	}
/// <summary>
/// IMGUI can call this several times a frame, once per event, so the screens are rebuilt from the
/// flags on every call, in this fixed order.
/// </summary>
public void OnGUI () {
		GUI.skin = newSkin;
		
		if(menu_on == true) { 
			if(pause_on == true) {
				thePauseMenu();
			}
			if(settings_on == true) {
				theSettingsMenu();
			}
			if (help_on == true) {
				theHelpMenu();
			}
			if(credits_on == true) {
				theCreditsMenu();
			}
		}
	}
}
