/*
 * Runs the in-game pause menu. Update waits for a touch that begins on the gui texture during live
 * play, then freezes time, pauses audio and blocks movement through the static
 * FirstPersonControl.move_off flag. OnGUI draws whichever panel flag is set under menu_on, and
 * buttons move between panels by clearing one flag and raising another. Play, Restart Level and
 * the Invert-Y toggle undo the freeze; the toggle also stores its choice in
 * FirstPersonControl.inverty_on and the PlayerPrefs key "Invert Y".
 */
using UnityEngine;
using System;
using System.Linq;

[Serializable]
public class pause : MonoBehaviour
{
	
	/// <summary>
	/// On-screen pause button; its tint alpha is 0 while the menu is open and goes back to 0.15 or
	/// 0.25 when play resumes.
	/// </summary>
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
	/// <summary>
	/// Label for the Invert-Y button, switched together with FirstPersonControl.inverty_on when
	/// toggled.
	/// </summary>
	public string invert;
	public object level;
	public AudioClip btn_click;
	
	public virtual void Start ()
	{
		this.invert = "Invert-Y: OFF";
		// Deadline one second after start, read only while tapTimer is set.
		this.endTime = Time.time + 1;
		this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
	}
	
	public virtual void Update ()
	{
		if( this.tapTimer )
		{
			// The int cast truncates toward zero, so 0.7 seconds left gives 0 and -0.5 also gives
			// 0.
			this.timeLeft = (int) (this.endTime - Time.time);
		}
		// Only once the remainder truncates to -1 or below does the countdown stop and rest at 0.
		if( this.timeLeft < 0 )
		{
			this.tapTimer = false;
			this.timeLeft = 0;
		}
		// Touches are checked only during live play; a paused game, blocked movement or an open
		// menu all skip the loop, so an open menu can't be reopened by a tap.
		if( !(this.pause_on) && !(FirstPersonControl.move_off) && !(this.menu_on) )
		{
			for( int i = 0; i < Input.touchCount; i++ )
			{
				if( Input.touchCount > 0 )
				{
				// Each active touch is tested in turn.
				if( Input.GetTouch( i ).phase == TouchPhase.Began )
				{
				// HitTest compares the touch's screen position with the GUITexture's on-screen
				// rectangle.
				if( gui.HitTest( Input.GetTouch(i).position ) )
				{
					this.menu_on = true;
					this.pause_on = true;
					this.audio.Pause();
					AudioListener.pause = true;
					this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0 );
					// A time scale of 0 stops time-based movement, while Update and OnGUI keep
					// running so the menu stays usable.
					Time.timeScale = 0;
					FirstPersonControl.move_off = true;
					this.audio.PlayOneShot( btn_click );
				}
				}
				}
			}
		}
	}
	
	/// <summary>
	/// Draws the 600×600 main panel centred on screen; each button branch runs on the pass where
	/// that button is clicked.
	/// </summary>
	public virtual void thePauseMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 170, 40, 350, 68 ), "Fallen Kingdom" );
	
		if( GUI.Button( new Rect( 135, 130, 350, 60 ), "Play" ) )
		{
			// Reverses every step of the pause taken in Update: time scale, button tint, menu
			// flags, movement and audio.
			Time.timeScale = 1f;
			this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.15f );
			this.pause_on = false;
			this.menu_on = false;
			FirstPersonControl.move_off = false;
			this.audio.Play();
			AudioListener.pause = false;
			AudioListener.volume = 1;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 220, 350, 60 ), "Settings" ) )
		{
			// Switches panels without clearing menu_on, so OnGUI keeps drawing the menu.
			this.pause_on = false;
			this.settings_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 310, 350, 60 ), "Credits" ) )
		{
			this.pause_on = false;
			this.credits_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 400, 350, 60 ), "Help" ) )
		{
			this.pause_on = false;
			this.help_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Settings panel; its first three buttons all leave the menu, and Back returns to the main
	/// panel.
	/// </summary>
	public virtual void theSettingsMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 230, 40, 350, 68 ), "Setttings" );
		if( GUI.Button( new Rect( 135, 130, 350, 60 ), "Restart Game" ) )
		{
			// Restart Game loads scene "level1b", stores 0 under "Mylevel" and restores time scale
			// and audio, but sets move_off to true.
			Application.LoadLevel( "level1b" );
			PlayerPrefs.SetInt("Mylevel", 0);
			Time.timeScale = 1f;
			this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
			FirstPersonControl.move_off = true;
			AudioListener.pause = false;
			this.settings_on = false;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 220, 350, 60 ), "Restart Level" ) )
		{
			// Reloads the current scene by its index and restores time, audio and movement.
			Application.LoadLevel( Application.loadedLevel );
			Time.timeScale = 1f;
			this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
			FirstPersonControl.move_off = false;
			AudioListener.pause = false;
			AudioListener.volume = 1;
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 310, 350, 60 ), invert ) )
		{
			// Flips inverty_on, saving 1 for on or 0 for off, then closes the whole menu and
			// resumes play as Play does.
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
			AudioListener.pause = false;
			AudioListener.volume = 1;
			Time.timeScale = 1f;
			this.gui.color = new Color( 0.5f, 0.5f, 0.5f, 0.25f );
			this.settings_on = false;
			this.audio.Play();
			this.audio.PlayOneShot( btn_click );
		}
		if( GUI.Button( new Rect( 135, 400, 350, 60 ), "Back" ) )
		{
			this.settings_on = false;
			this.pause_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Static controls panel; Back returns to the main panel.
	/// </summary>
	public virtual void theHelpMenu ()
	{
		GUI.BeginGroup( new Rect( Screen.width / 2 - 300, Screen.height / 2 - 300, 600, 600 ) );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Box( new Rect( 0, 0, 600, 600 ), string.Empty );
		GUI.Label( new Rect( 230, 40, 325, 68 ), "Controls" );
		GUI.Label( new Rect( 55, 110, 600, 68 ), "TO WALK:" );
		GUI.Label( new Rect( 55, 160, 600, 68 ), "Swipe bottom left corner." );
		GUI.Label( new Rect( 55, 230, 600, 68 ), "TO JUMP:" );
		GUI.Label( new Rect( 55, 280, 600, 68 ), "Tap bottom right corner." ); 
		GUI.Label( new Rect( 55, 350, 600, 68 ), "TO ROTATE CAMERA:" ); 
		GUI.Label( new Rect( 55, 400, 600, 68 ), "Tilt screen to move camera.");
		if( GUI.Button( new Rect( 135, 470, 325, 60 ), "Back" ) )
		{
			this.help_on = false;
			this.pause_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Credits panel; the two website buttons open pages through Application.OpenURL.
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
		if( GUI.Button( new Rect( 135, 470, 325, 60 ), "Back" ) )
		{
			this.credits_on = false;
			this.pause_on = true;
			this.audio.PlayOneShot( btn_click );
		}
		GUI.EndGroup();
	}
	
	/// <summary>
	/// The flag checks run in sequence, so a panel opened by a button in an earlier panel is drawn
	/// in that same pass; each button clears its own panel's flag when it raises another.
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
