/*
 * Drives an immediate-mode GUI for a title screen and a quit dialog, plus a full-screen black fade
 * overlay. Start puts the state into intro mode, Update watches Escape and advances the fade and a
 * countdown, and OnGUI draws whichever screen the static flags select, then the overlay on top.
 * Pressing Escape switches from the intro to the quit dialog and freezes time and audio. Choosing
 * NO restores them and returns to the intro. Because these flags are static, other scripts read
 * and change the same mode.
 */
using UnityEngine;

public class IABUIManager : MonoBehaviour {
	 public Vector2 scrollPosition = Vector2.zero;
	public bool inventory_on;
	public GUISkin newSkin;
	public bool purchase_on;
	public bool hintbook_on;
	public static bool buy_button_on;
	public static bool buy_query_on;
	public static bool item_picked;

	public bool tapTimer;


	public AudioClip click;

	
	public float fade;
	public Texture2D theTexture;
	
	
	public float endTime;
	public float timeLeft;
	
	//second timer
	public float endTime2;
	public float timeLeft2;
	public float x;
	public float x2;
	public float x3;
	public float x4;
	
	//bool for the button timer
	public bool buttonTimer_on;
	public float num;
	public bool count_on;
	public bool jackTalk_on;
	

	
	public bool haunt_on;
	public bool floor_on;

	public int ZeroTwoNum;
	public int TokensNum;

	public bool fade_start;
	public bool fade_end;
	public float alpha;
	
	//camera rotation
	public float fYRot;

	public static bool intro_on;
	public static bool queryinventory_on = false;
	public bool text_on;

	public bool fireTimer_on;

	//static
	public static bool queryInv_on;
	public static bool endgame_on;

	

	void Start () 
	{
		endgame_on = false;
		ZeroTwoNum = 0;
		TokensNum = 0;

		alpha = 0;
		fade_start = false;
		fade_end = false;
		queryInv_on = false;

		//timer
		endTime = Time.time + 1;
		endTime2 = Time.time + 1;
		text_on = false;
		//Intro
		intro_on = true;
		fade = 1f;
		
		//Camera and Character                                
		x =0;
		x2=0;
		num=0;
		count_on = false;
		CameraMove2.rotate_off = true;
	}
		
	void Update()
	{
		// Setting timeScale to 0 also stops Time.deltaTime, so any fade in progress halts until NO
		// restores the scale.
		if (Input.GetKeyDown(KeyCode.Escape))
		{		
			endgame_on = true;
			intro_on = false;
			Time.timeScale = 0;
			scrollPosition = Vector2.zero;
			AudioListener.pause = true;
			audio.Pause();
			audio.PlayOneShot(click);

		}
		
		if (fade_start == true)
		{
			if (alpha > 0)
			{
				alpha-=Time.deltaTime/3;
			}
			
		}
		
		// alpha rises by a third of each frame's elapsed time, so from 0 it reaches 1 after about
		// three seconds of unpaused play. From then on, level2 is loaded.
		if (fade_end == true)
		{
			if (alpha < 1)
			{
				alpha+=Time.deltaTime/3;
			}
			if (alpha >= 1)
			{
				Application.LoadLevel("level2");
			}
		}
		
		if (tapTimer == true)
		{
			timeLeft =(endTime - Time.time);
		}
		
		
		// This check runs even when tapTimer is off, clamping any negative leftover to 0 and
		// turning the timer off.
		if (timeLeft < 0)
		{
			tapTimer = false;
			timeLeft = 0;
		}
		
		


	}
	
	private void Intro()
	{
		GUI.BeginGroup(new Rect(0, 0, Screen.width, Screen.height));
		
		GUI.Box(new Rect(0,0, Screen.width, Screen.height), "");
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), "");
		
		GUI.Label(new Rect((Screen.width/2)-375,(Screen.height/2)-210, 840, 68), "You find an old fashioned invitation taped to");
		GUI.Label(new Rect((Screen.width/2) - 400, (Screen.height/2) -160, 840, 68), "your front door. You open the envelope and read");
		GUI.Label(new Rect((Screen.width/2) - 370,(Screen.height/2) - 110, 840, 68), "the message. It requests you visit a museum");
		GUI.Label(new Rect((Screen.width/2) - 390, (Screen.height/2) - 60, 840, 68), "called the Tower of Mystery. On the back of the");
		GUI.Label(new Rect((Screen.width/2) - 390, (Screen.height/2) -10, 840, 68), "invitation is a map and a handwritten note that");
		GUI.Label(new Rect((Screen.width/2) - 380, (Screen.height/2) +40, 840, 68), "says ''Beware the jackalope!!!''. You decide to");
		GUI.Label(new Rect((Screen.width/2) - 380, (Screen.height/2) +90, 840, 68), "satisfy your curiosity by following the map...");
		
		// GetInt returns 0 when the key is missing, so a new player sees PLAY, which loads level2
		// by name. Any other stored value is used as a scene build index for CONTINUE.
		if (PlayerPrefs.GetInt("Mylevel") == 0)
		{
			if(GUI.Button(new Rect((Screen.width/2) - 185, (Screen.height/2) +180, 350, 60), "PLAY"))
			{
				Application.LoadLevel("level2");
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(click);
				
			}
		}
		else
		{
			if(GUI.Button(new Rect((Screen.width/2) - 185, (Screen.height/2) +180, 350, 60), "CONTINUE"))
			{
				Application.LoadLevel(PlayerPrefs.GetInt("Mylevel"));
				CameraMove2.rotate_off = false;
				audio.PlayOneShot(click);
				AudioListener.pause = false;
				audio.Play();
			}
		}
		GUI.EndGroup();
	}
	
	private void EndGame()
	{	
		GUI.BeginGroup(new Rect(0,0, Screen.width, Screen.height));
		
		GUI.Box(new Rect(0,0, Screen.width, Screen.height), "");
		GUI.Box(new Rect(0,0, Screen.width, Screen.height), "");
		GUI.Label(new Rect((Screen.width/2) - 100, (Screen.height/2) -115, 325, 68), "Quit Game?");
		
		if(GUI.Button(new Rect((Screen.width/2) -165,(Screen.height/2) -30, 325, 60), "YES"))
		{
			Application.Quit();
		}
		
		if(GUI.Button(new Rect((Screen.width/2) -165, (Screen.height/2) + 70, 325, 60), "NO"))
		{
			// Cancelling sets intro_on again rather than hiding every menu, so the intro screen
			// reappears after the dialog closes.
			endgame_on = false;
			intro_on = true;
			Time.timeScale = 1;
			audio.PlayOneShot(click);
			AudioListener.pause = false;
			audio.Play();
		}
		
		GUI.EndGroup();
	}
	
	void OnGUI()
	{
		GUI.skin = newSkin;
		
		
		
		if (intro_on == true)
		{
			Intro();
		}
		
		if (endgame_on == true)
		{
			EndGame();
		}
		
		// The overlay is drawn after the menus so the black texture covers them. At alpha 0 it is
		// fully transparent.
		GUI.color = new Color(0,0,0, alpha);
		GUI.DrawTexture(new Rect(0,0, Screen.width, Screen.height), theTexture);
	}
}
