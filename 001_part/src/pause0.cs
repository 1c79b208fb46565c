/*
 * Runs a pause menu with immediate-mode GUI: Update watches for a tap on the gui texture to pause,
 * and OnGUI draws whichever page flags are set. The static menu_on gates all drawing and, while
 * true, forces Time.timeScale to 0 on every Update; pause_on, settings_on, credits_on, help_on and
 * look_on pick the page, and each button clears its own flag and sets the next one. Start sets
 * menu_on, so time is frozen from the first frame until Play clears it. gui3 is hidden while
 * paused and restored by Play, and camera settings go to static CameraMove fields and PlayerPrefs.
 */
using UnityEngine;

public class pause0 : MonoBehaviour 
{
    public GUITexture gui;
    public GUITexture gui3;
    private Color gui3Color;  // gui3 colour before the pause hid it
    private bool gui3Hidden;  // true while the pause has gui3 hidden
    public GUITexture magrice;
	public GUISkin newSkin;
    /// <summary>
    /// Selects the main pause page in OnGUI; Update forces it false whenever menu_on is false.
    /// </summary>
    public bool pause_on;

    public float endTime;  // gui display countdown timer
    public float timeLeft;  // current timer amount

    public bool tapTimer;  // checks if timer has started

    public static bool menu_on;  // did the player pause game?
    public bool inverty_on; 
  
    public static bool settings_on;  // did the player click settings?
    public bool credits_on;
    public bool help_on;
    public bool look_on;
	/// <summary>
	/// Caption of the invert button in lookMenu; it is only rewritten on a click, so it shows its
	/// serialized text until then.
	/// </summary>
	public string invert;
	public AudioClip btn_click;

    public Transform moveObject;
    public Transform invertObject;
	/// <summary>
	/// Look sensitivity edited by the slider; it reaches CameraMove and PlayerPrefs only when Back
	/// is pressed in lookMenu.
	/// </summary>
	public float hSliderValue;
	
	// Use this for initialization
	void Start () 
    {
        endTime = Time.time + 1f;  // 1 second timer
        // Quarter-alpha grey tint for the pause button; Play uses 0.15 alpha and pausing makes it
        // fully transparent.
        gui.color = new Color(0.5f, 0.5f, 0.5f, .25f);
       
        // move the first menu in place
        moveObject.transform.position = new Vector3(0, 500, 0);
        invertObject.transform.position = new Vector3(0, 500, 0);

        // While this static flag is true, Update sets timeScale to 0 every frame, so the game
        // starts frozen.
        menu_on = true;

        inverty_on = false;

        // set CameraMove script to slider
        hSliderValue = CameraMove.xSpeed;
	}
	
	// Update is called once per frame
 
	void Update () 
    {
        // turn pause menu off
        if (!menu_on)
        {
            // Keeps pause_on in step with a closed menu so the tap check below can pass.
            pause_on = false;
        }

        if (menu_on)
        {
            // Re-applied every frame, so any other timeScale value is overwritten for as long as
            // menu_on is set.
            Time.timeScale = 0;
        }
        ///////////////////
		
        // start the timer
        if (tapTimer)
        {
            // Counts down to endTime while tapTimer is set; e.g. endTime 5.0 at Time.time 4.3
            // gives 0.7.
            timeLeft = endTime - Time.time;
        }

        // Once past endTime, stop the timer and clamp to zero so timeLeft never stays negative.
        if (timeLeft < 0)
        {
            tapTimer = false;
            timeLeft = 0;     
        }
        ///////////////////
		
        // check for touch input //
        if (!pause_on && !menu_on)
        {
            // Taps are accepted only while moveObject sits below y 400; pausing and Restart move
            // it to y 500 and Play moves it back to 0.
            if (moveObject.transform.position.y < 400)
            {
                for (int i = 0; i < Input.touchCount; ++i)
                {
                    if (Input.touchCount > 0)
                    {
                        // A tap counts only on the frame touch 0 begins.
                        if (Input.GetTouch(0).phase == TouchPhase.Began)
                        {
                            // Pause only when the tap lands on the gui texture and magrice's
                            // colour equals fully transparent grey (0.5, 0.5, 0.5, 0).
                            if (gui.HitTest(Input.GetTouch(0).position) && magrice.color == new Color(0.5f, 0.5f, 0.5f, 0f))
                            {
                                // Setting both flags makes OnGUI draw the main pause page from the
                                // next GUI pass.
                                menu_on = true;
                                pause_on = true;
                                Time.timeScale = 0;
                                gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                // Pauses game audio until Play unpauses the listener.
                                AudioListener.pause = true;
                                // Raising moveObject to y 500 also blocks further taps through the
                                // y < 400 check.
                                moveObject.transform.position = new Vector3(0, 500, 0);
                                audio.PlayOneShot(btn_click);  
                            
                                // disable buttons on top of game screen
                                if (!gui3Hidden)
                                {
                                    // The colour is saved only on the first hide, so pausing again
                                    // before Play cannot overwrite it with the transparent one.
                                    gui3Color = gui3.color;
                                    gui3Hidden = true;
                                }
                                gui3.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                gui3.enabled = false;
                            }
                        }
                    }
                }
            }
        }

        
       
	}

    void thePauseMenu()
    {
        // Centres a 600 by 600 group and child rects are relative to its corner; e.g. on a
        // 1920x1080 screen the group starts at (660, 240).
        GUI.BeginGroup(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600));
        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);

        // menu buttons

        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);
        GUI.Label(new Rect(210, 50, 350, 68), "Tourist Trap");
        // GUI.Button returns true on the GUI pass where the click completes, so each branch runs
        // once per click.
        if (GUI.Button(new Rect(135, 130, 350, 60), "Play"))
        {
            // Resumes the game: clearing both flags lets Update stop freezing time and accept taps
            // again, and moveObject returns to y 0.
            Time.timeScale = 1;
            gui.color = new Color(0.5f, 0.5f, 0.5f, .15f);
            pause_on = false;
            menu_on = false;
            moveObject.transform.position = new Vector3(0, 0, 0);
            AudioListener.pause = false;
            AudioListener.volume = 1;
            audio.PlayOneShot(btn_click);
            Time.timeScale = 1;
            // Restore gui3 only if the pause hid it, using the colour saved then.
            if (gui3Hidden)
            {
                gui3.color = gui3Color;
                gui3.enabled = true;
                gui3Hidden = false;
            }

        }

        // Page switches swap flags, clearing the current page and setting the next, so OnGUI draws
        // the new page on later passes.
        if (GUI.Button(new Rect(135, 230, 350, 60), "Settings"))
        {
            pause_on = false;
            settings_on = true;
            audio.PlayOneShot(btn_click);
            
        }

        if (GUI.Button(new Rect(135, 330, 350, 60), "Credits"))
        {
            pause_on = false;
            credits_on = true;
            audio.PlayOneShot(btn_click);
        }

        if (GUI.Button(new Rect(135, 430, 350, 60), "Controls"))
        {
            pause_on = false;
            help_on = true;
            audio.PlayOneShot(btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Settings page: restart the game, open camera controls, or go back to the main page.
    /// </summary>
    void theSettingsMenu()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600));
        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);

        // menu buttons

        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);
        GUI.Label(new Rect(230, 40, 350, 68), "Setttings");

        if (GUI.Button(new Rect(135, 130, 350, 60), "Restart Game"))
        {
            // The rest of this branch still runs in this call; clearing the static settings_on
            // keeps it from carrying into the loaded scene.
            Application.LoadLevel("level1");
            PlayerPrefs.SetInt("Mylevel", 0);
            Time.timeScale = 1;
            gui.color = new Color(0.5f, 0.5f, 0.5f, .25f);
            moveObject.transform.position = new Vector3(0, 500, 0);
            settings_on = false;
            audio.PlayOneShot(btn_click);
        }
 
        // Opens lookMenu; its Back returns to the main pause page, not to this one.
        if (GUI.Button(new Rect(135, 230, 350, 60), "Camera Controls"))
        {
            pause_on = false;
            settings_on = false;
            look_on = true;
        }

        // Back returns to the main pause page.
        if (GUI.Button(new Rect(135, 330, 350, 60), "Back"))
        {
            settings_on = false;
            pause_on = true;
            audio.PlayOneShot(btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Credits page: two buttons open external pages with Application.OpenURL, and Back returns to
    /// the main pause page.
    /// </summary>
    void theCreditsMenu()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600));
        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);

        // menu buttons

        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);
        GUI.Label(new Rect(230, 40, 325, 68), "Credits");
        GUI.Label(new Rect(80, 100, 600, 68), "Created by: Brarevan Taltario");

        if (GUI.Button(new Rect(135, 175, 325, 60), "View Website"))
        {
            Application.OpenURL("http://www.zenvatix.com");
            audio.PlayOneShot(btn_click);
        }

        GUI.Label(new Rect(70, 250, 600, 68), "Public domain music from:");
        GUI.Label(new Rect(200, 295, 600, 68), "archive.org");

        if (GUI.Button(new Rect(135, 365, 325, 60), "View Website"))
        {
            Application.OpenURL("http://archive.org/details/78rpm");
            audio.PlayOneShot(btn_click);
        }
    
        if (GUI.Button(new Rect(135, 480, 325, 60), "Back"))
        {
            credits_on = false;
            pause_on = true;
            audio.PlayOneShot(btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Controls page listing the touch controls; only Back changes state.
    /// </summary>
    void theHelpMenu()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600));
        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);

        // menu buttons

        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);
        GUI.Label(new Rect(230, 40, 325, 68), "Controls");
        GUI.Label(new Rect(65, 140, 600, 68), "TO WALK:");
        GUI.Label(new Rect(65, 190, 600, 68), "Swipe Left Side");

        GUI.Label(new Rect(65, 290, 600, 68), "TO ROTATE CAMERA:");
        GUI.Label(new Rect(65, 340, 600, 68), "Swipe Right Side");

        if (GUI.Button(new Rect(135, 480, 325, 60), "Back"))
        {
            help_on = false;
            pause_on = true;
            audio.PlayOneShot(btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Camera page: the slider edits hSliderValue on every pass, while CameraMove and the saved
    /// CamSlide value change only on Back.
    /// </summary>
    void lookMenu()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600));
        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);

        // menu buttons

        GUI.Box(new Rect(0, 0, 600, 600), string.Empty);
        GUI.Label(new Rect(160, 40, 325, 68), "Camera Controls");
        GUI.Label(new Rect(100, 130, 600, 68), "Look Sensitivity:");

		// GUI.HorizontalSlider keeps the result between 250 and 60000; e.g. a stored value of 100
		// comes back as 250.
		hSliderValue = GUI.HorizontalSlider (new Rect (100, 210, 400, 58), hSliderValue, 250f, 60000);

        // Each click flips CameraMove.invert_on, saving 1 or 0 under Invert Y and updating the
        // caption to match the new state.
        if (GUI.Button(new Rect(135, 330, 325, 60), invert))
        {

            if (CameraMove.invert_on == true)
            {
                invert = "Invert-Y: OFF";

                PlayerPrefs.SetInt("Invert Y", 0);

                CameraMove.invert_on = false;

            }
            else if (CameraMove.invert_on == false)
            {
                invert = "Invert-Y: ON";

                PlayerPrefs.SetInt("Invert Y", 1);

                CameraMove.invert_on = true;

            }

        }

        // Back applies the slider value to both CameraMove axes and saves it under CamSlide before
        // returning to the main page.
        if (GUI.Button(new Rect(135, 470, 325, 60), "Back"))
        {
            look_on = false;
            pause_on = true;
            settings_on = false;
            audio.PlayOneShot(btn_click);

            CameraMove.xSpeed = hSliderValue;
            CameraMove.ySpeed = hSliderValue;

			PlayerPrefs.SetFloat ("CamSlide", hSliderValue);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Called for each GUI pass; nothing draws unless menu_on is set, and then every page whose
    /// flag is set draws, in the order below.
    /// </summary>
    void OnGUI()
    {
        // The skin is set before any page draws, so all buttons and labels use it.
        GUI.skin = newSkin;

        if (menu_on == true)
        {
            

            // pause menu
            if (pause_on == true)
            {
                thePauseMenu();
            }

            //settings menu
            if (settings_on == true)
            {
                theSettingsMenu();
            }

            // help 
            if (help_on == true)
            {
                theHelpMenu();
            }

            // credits 
            if (credits_on == true)
            {
                theCreditsMenu();
            }

            // sensitiviy 
            if (look_on == true)
            {
                lookMenu();
            }
        }
    }

   
}
