/*
 * Drives the start and pause menu, sharing static flags with FirstPersonControl and raycast2. A
 * touch that begins on the gui texture during play freezes time, pauses audio, sets
 * raycast2.music_off and lifts moveObject to y 500; Play, the Invert-Y toggle and Resume put it
 * back at the origin and unfreeze. The first button depends on the saved "Mylevel" value: 0 shows
 * Play, which continues in this scene, and any other value shows Resume, which loads that scene
 * index. OnGUI draws each panel whose flag is set under menu_on.
 */
using UnityEngine;
using System;
using System.Linq;

[Serializable]
public class pause0 : MonoBehaviour
{
	
	public GUITexture gui;
	public GUISkin newSkin;
	public Texture2D logoTexture;
	public bool pause_on;
	public float endTime;
	public int timeLeft;
	public bool tapTimer;
	public bool menu_on;
	public bool settings_on;
	public bool credits_on;
	public bool help_on;
	public string invert;
	public string invertx;
	public object level;
	public AudioClip btn_click;
	/// <summary>
	/// Shifted to (0,500,0) while the menu is up and back to (0,0,0) when play resumes.
	/// </summary>
	public Transform moveObject;
	
	public pause0 ()
	{
	}
	
	public virtual void Start ()
	{
		this.invert = "Invert-Y: OFF";
		this.invertx = "Invert-X: OFF";
		// Movement starts off while the start menu shows; Play and Resume give it back.
		FirstPersonControl.move_off = true;
		// Deadline one second after start, read only while tapTimer is set.
		this.endTime = Time.time + 1;
		this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
	}
	
	public virtual void Update ()
	{
		if( this.tapTimer )
		{
			// The int cast truncates toward zero, so 0.7 seconds left gives 0.
			this.timeLeft = (int) (this.endTime - Time.time);
		}
		// -0.5 seconds left still truncates to 0, so the reset happens only at -1 or below.
		if( this.timeLeft < 0 )
		{
			this.tapTimer = false;
			this.timeLeft = 0;
		}
		// Skipped while paused, while movement is blocked or while the menu is open, so the start
		// menu can't be reopened by a tap on the button.
		if( !(this.pause_on) && !(FirstPersonControl.move_off) && !(this.menu_on) )
		{
			for( int i = 0; i < Input.touchCount; i++ )
			{
				if( Input.touchCount > 0 )
				{
				if( Input.GetTouch( i ).phase == TouchPhase.Began )
				{
				if( gui.HitTest( Input.GetTouch(i).position ) )
				{
					// Signals raycast2 to stop its music; Play restores music_on only under
					// raycast2's own conditions.
					raycast2.music_off = true;
					this.menu_on = true;
					this.pause_on = true;
					Time.timeScale = 0;
					this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0 );
					this.audio.Pause();
					AudioListener.pause = true;
					// Lifts moveObject away while the menu is up; every exit that resumes play
					// puts it back at the origin.
					this.moveObject.transform.position = new Vector3( 0, 500, 0 );
					this.audio.PlayOneShot( btn_click );
				}
				}
				}
			}
		}
	}
	
	/// <summary>
	/// Draws the 600×600 main panel centred on screen.
	/// </summary>
	public virtual void thePauseMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 200, 40, 350, 68 ), "Tourist Trap" );
		// GetInt returns 0 when the key has never been set, so a first run shows Play; a saved
		// index such as 3 shows Resume.
		if( PlayerPrefs.GetInt("Mylevel") == null || PlayerPrefs.GetInt("Mylevel") == 0 )
		{
			if( GUI.Button( new Rect( 135, 135, 350, 60 ), "Play" ) )
			{
				Time.timeScale = 1f;
				this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.15f );
				this.pause_on = false;
				this.menu_on = false;
				FirstPersonControl.move_off = false;
				// Music comes back only when raycast2 reports power on and the ticket taken.
				if( raycast2.power_off == false && raycast2.ticket_taken )
				{
					raycast2.music_on = true;
				}
				this.moveObject.transform.position = new Vector3( 0, 0, 0 );
				this.audio.Play();
				AudioListener.pause = false;
				AudioListener.volume = 1;
				this.audio.PlayOneShot( btn_click );
			}
		}
		else if( GUI.Button( new Rect( 135, 135, 350, 60 ), "Resume" ) )
			{
				Time.timeScale = 1f;
				this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.15f );
				this.moveObject.transform.position = new Vector3( 0, 0, 0 );
				this.audio.Play();
				AudioListener.pause = false;
				AudioListener.volume = 1;
				this.pause_on = false;
				this.menu_on = false;
				FirstPersonControl.move_off = false;
				this.audio.PlayOneShot( btn_click );
				// Loads the scene whose build index is stored under "Mylevel", after resetting
				// time scale, audio and move_off, which are static and so carry into the loaded
				// scene.
				Application.LoadLevel( PlayerPrefs.GetInt("Mylevel") );
			}
		if( GUI.Button( new Rect( 135, 230, 350, 60 ), "Settings" ) )
		{
			this.pause_on = false;
			this.settings_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 325, 350, 60 ), "Credits" ) )
		{
			this.pause_on = false;
			this.credits_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 420, 350, 60 ), "Controls" ) )
		{
			this.pause_on = false;
			this.help_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	public virtual void theSettingsMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 230, 40, 350, 68 ), "Setttings" );
		if( GUI.Button( new Rect( 135, 135, 350, 60 ), "Restart Game" ) )
		{
			// Loads scene "level1" and stores 0 under "Mylevel", so the next menu shows Play;
			// move_off and AudioListener.pause are left as they were.
			Application.LoadLevel( "level1" );
			PlayerPrefs.SetInt("Mylevel", 0);
			Time.timeScale = 1f;
			this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
			this.moveObject.transform.position = new Vector3( 0, 500, 0 );
			this.settings_on = false;
			this.audio.PlayOneShot( btn_click );
		}
		// Flips inverty_on, saving 1 for on or 0 for off, then closes the whole menu and resumes
		// play with moveObject back at the origin.
		if( GUI.Button( new Rect( 135, 220, 350, 60 ), invert ) )
		{
			if( FirstPersonControl.inverty_on == false )
			{
				this.invert = "Invert-Y: ON";
				FirstPersonControl.inverty_on = true;
				PlayerPrefs.SetInt("Invert Y", 1);
			}
			else if( FirstPersonControl.inverty_on )
			{
				this.invert = "Invert-Y: OFF";
				FirstPersonControl.inverty_on = false;
				PlayerPrefs.SetInt("Invert Y", 0);
			}
			this.pause_on = false;
			this.menu_on = false;
			FirstPersonControl.move_off = false;
			this.moveObject.transform.position = new Vector3( 0, 0, 0 );
			AudioListener.pause = false;
			AudioListener.volume = 1;
			Time.timeScale = 1f;
			this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
			this.settings_on = false;
			this.audio.Play();
			this.audio.PlayOneShot( btn_click );
		}
		// Returns to the main panel without leaving the menu.
		if( GUI.Button( new Rect( 135, 320, 350, 60 ), "Back" ) )
		{
			this.settings_on = false;
			this.pause_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Credits panel; the website buttons open pages through Application.OpenURL, and Back returns
	/// to the main panel.
	/// </summary>
	public virtual void theCreditsMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 230, 40, 325, 68 ), "Credits" );
		GUI.Label( new Rect( 80, 120, 600, 68 ), "Created by: Sam Porter" );
		if( GUI.Button( new Rect( 135, 195, 325, 60 ), "View Website" ) )
		{
			Application.OpenURL("http://www.gamestudio.example");
			this.audio.PlayOneShot( btn_click );
		}
		GUI.Label( new Rect( 95, 280, 600, 68 ), "Music from: JewelBeat" );
		if( GUI.Button( new Rect( 135, 355, 325, 60 ), "View Website" ) )
		{
			Application.OpenURL("http://www.jewelbeat.com");
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 450, 325, 60 ), "Back" ) )
		{
			this.credits_on = false;
			this.pause_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Controls panel listing the touch gestures; Back returns to the main panel.
	/// </summary>
	public virtual void theHelpMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 230, 40, 325, 68 ), "Controls" );
		GUI.Label( new Rect( 55, 110, 600, 68 ), "TO WALK:" );
		GUI.Label( new Rect( 55, 160, 600, 68 ), "Swipe Bottom Left" );
		GUI.Label( new Rect( 55, 230, 600, 68 ), "TO JUMP:" );
		GUI.Label( new Rect( 55, 280, 600, 68 ), "Double Tap Bottom Right" ); 
		GUI.Label( new Rect( 55, 350, 600, 68 ), "TO ROTATE CAMERA:" ); 
		GUI.Label( new Rect( 55, 400, 600, 68 ), "Swipe Bottom Right");
		if( GUI.Button( new Rect( 135, 470, 325, 60 ), "Back" ) )
		{
			this.help_on = false;
			this.pause_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// The flag checks run in sequence, so a panel opened from the main panel is drawn in that same
	/// pass; each button clears its own flag as it raises another.
	/// </summary>
	public virtual void OnGUI ()
	{
		GUI.skin = newSkin;
		if( this.menu_on )
		{
			if( this.pause_on )
			{
				thePauseMenu();
			}
			if( this.settings_on )
			{
				theSettingsMenu();
			}
			if( this.help_on )
			{
				theHelpMenu();
			}
			if( this.credits_on )
			{
				theCreditsMenu();
			}
		}
	}
}
