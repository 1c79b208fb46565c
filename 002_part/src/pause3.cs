using UnityEngine;

///////////////////////////////////////////////////////////////////////////////////////////////
//////////////////////////////// MOBILE PAUSE SCRIPT //////+: 12//29//2013///////////////////////
///////////////////////////////////////////////////////////////////////////////////////////////
//////? Tap the pause button to pause.
//////? Buttons are to Play,Settings,Help and Credits.
//////? Settings allow you to restart game, restart level and turn Invert-Y on/off.
///////////////////////////////////////////////////////////////////////////////////////////////
public class pause3 : MonoBehaviour {
/// <summary>
/// Button drawn in the corner; a tap inside it opens the pause menu. Its alpha doubles as the
/// visible/hidden state of the button.
/// </summary>
public GUITexture gui;
public GUISkin newSkin;
public Texture2D logoTexture = null;
public bool pause_on;
public float endTime;
public int timeLeft;
public bool tapTimer;
public bool menu_on;
public bool settings_on;
public bool credits_on;
public bool help_on;
public string invert;
public object level;
public AudioClip btn_click ; //btn_click sound 
 
	 /// <summary>
	 /// Sets the label shown on the Invert-Y button and starts a one second tap window from load.
	 /// </summary>
	 public void Start () {
	 invert="Invert-Y: OFF";
	 // Gives timeLeft a one second countdown while tapTimer is set.
	 endTime = Time.time+1;
   gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
	}
	
	 public void Update (){
	 // Only counts down while tapTimer is true; once the value drops below zero both are cleared,
	 // so timeLeft never goes negative.
	 if (tapTimer)
	 timeLeft = (int)(endTime- Time.time); //Set timeleft to endTime - Time.time;
   if (timeLeft<0)
   {
   tapTimer=false;
   timeLeft =0;//set timeleft to 0;
   }
	// A tap is only taken while play runs: not paused, movement not locked and no menu open, so a
	// second tap cannot stack the pause.
	if (pause_on == false ){
	if (FirstPersonControl.move_off == false
	&& menu_on == false){
				 // The loop runs the tap test once for each active touch, so any finger can open the
				 // menu.
				 for(var i = 0 ; i < Input.touchCount; i++)//***new touch at top of android section
				
				//Detect mobile touch and open menus.
				if (Input.touchCount > 0 )
				if (Input.GetTouch(i).phase == TouchPhase.Began)
				if (gui.HitTest(Input.GetTouch(i).position ))//screen taps
    {//if the gui button is tapped then pause
	            // menu_on gates all drawing in OnGUI; pause_on picks the main page among the menu
	            // pages.
	            menu_on = true;
	            pause_on= true;
	            audio.Pause ();
	            AudioListener.pause =true;
	            // Alpha 0 hides the corner button while the menu covers the screen.
	            gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
              // Stopping timeScale freezes physics and moving platforms; every path that leaves
              // the menu has to set it back to 1.
              Time.timeScale = 0f;//Pause Time. 
              FirstPersonControl.move_off=true;
              // The listener is paused just before, so this click may not be heard.
              audio.PlayOneShot(btn_click);//button click sound
            }
            }//fpcontrol
      }//if pause_on==false
	}//public function update
     
     /// <summary>
     /// Main pause page. Called from OnGUI, so it runs more than once a frame; each button acts
     /// only on the event pass where it is released. The 600x600 group is centred by offsetting
     /// half its size.
     /// </summary>
     public void thePauseMenu(){ 
     /////////////// PAUSE/MAIN MENU ON SCREEN //////////////////////////////////
	       ////////////////////////////////////////////////////////////////
	       //top left to bottom right auto centers.
GUI.BeginGroup(new Rect(Screen.width/2-300, Screen.height/2-300,600,600));
		//Large panel showing behind gui	   
	      GUI.Box(new Rect(0,0,600,600),"" );//logo screen
	      GUI.Box(new Rect(0,0,600,600),"" );//menu screen
	      GUI.Label (new Rect(170,40,350,68),"Fallen Kingdom");
	      
       // Resume: undoes each step of the pause in Update, then shows the corner button at alpha
       // 0.15.
       if (GUI.Button(new Rect(135,130,350,60), "Play"))
       {
       Time.timeScale=1;
       gui.color = new Color(0.5f, 0.5f, 0.5f, 0.15f);
       pause_on = false;
       menu_on =false;
       FirstPersonControl.move_off = false;
       audio.Play ();
	    AudioListener.pause =false;
	    AudioListener.volume = 1;
	    audio.PlayOneShot(btn_click);//button click sound
       }
	      // Settings, Credits and Help only swap pages: menu_on stays true, so play stays frozen.
	      if (GUI.Button(new Rect(135,220,350,60), "Settings"))// ***Launches new menu when pressed
	      {
	        pause_on = false;
	        settings_on = true;
	        audio.PlayOneShot(btn_click);//button click sound
	        
	      }
	        if (GUI.Button(new Rect(135,310,350,60), "Credits"))// ***Launches new menu when pressed
	      {
	        pause_on = false;
	        credits_on = true;
	        audio.PlayOneShot(btn_click);//button click sound
	        
	      }
	     
	      if (GUI.Button(new Rect(135,400,350,60), "Help"))// ***Launches how to play
	      {
	       pause_on = false;
	       help_on = true;
	       audio.PlayOneShot(btn_click);//button click sound
	       }
	      
	      
        GUI.EndGroup(); 
       }//****function thePauseMenu
     public void theSettingsMenu(){
     ////////////////////////////////////////////////////////////////////////////////
       /////////// SETTINGS ///////////
GUI.BeginGroup(new Rect(Screen.width/2-300, Screen.height/2-300,600,600));
	      GUI.Box(new Rect(0,0,600,600),"" );//logo screen
	      GUI.Box(new Rect(0,0,600,600),"" );//menu screen
	      GUI.Label (new Rect(230,40,350,68),"Setttings");
	      	      
	      // Clears the saved level, resets time and hides the menu. Movement is left locked here,
	      // unlike Restart Level, which unlocks it.
	      if (GUI.Button(new Rect(135,130,350,60), "Restart Game"))// ***saved level is reset to the beginning
	      {
	       Application.LoadLevel("level1b");
	       PlayerPrefs.SetInt("Mylevel", 0);
	       Time.timeScale=1;
	       gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
	       FirstPersonControl.move_off = true;
	       AudioListener.pause =false;
	       settings_on= false;
	       audio.PlayOneShot(btn_click);//button click sound
	      }
	      
	      if (GUI.Button(new Rect(135,220,350,60), "Restart Level"))
	      {
	       // Reloads the current scene by index, so every scene object and its Start run again.
	       Application.LoadLevel(Application.loadedLevel);//application restarts where at
	       Time.timeScale=1;
	       gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
	       FirstPersonControl.move_off = false;
	       AudioListener.pause =false;
	       AudioListener.volume = 1;
	       audio.PlayOneShot(btn_click);//button click sound
	      }
	      
	      
	      
	      // Toggles invert-look, saves it as 1 or 0, then resumes play directly instead of going
	      // back to the pause page.
	      if (GUI.Button(new Rect(135,310,350,60),invert))//***Invert Y
	      {
	       if (FirstPersonControl.inverty_on==false)
	       {
	       	invert="Invert-Y: ON";
	       	FirstPersonControl.inverty_on = true;
	       	PlayerPrefs.SetInt("Invert Y" , 1);
	       	}//inner if
	       	else if (FirstPersonControl.inverty_on)
	       	{
	       	invert="Invert-Y: OFF";
	       	FirstPersonControl.inverty_on = false;
	       	PlayerPrefs.SetInt("Invert Y" , 0);
	       	}
	       	pause_on = false; //resume settings
		  	menu_on = false;
		  	FirstPersonControl.move_off = false;
		  	AudioListener.pause =false;
			  AudioListener.volume = 1;
		  	Time.timeScale=1;
		  	gui.color = new Color(0.5f, 0.5f, 0.5f, 0.25f);
		  	settings_on = false;
	       audio.Play ();
	       audio.PlayOneShot(btn_click);//button click sound
	      }
	      
	      // Back returns to the main pause page with time still stopped.
	      if (GUI.Button(new Rect(135,400,350,60), "Back"))
	      {
	       settings_on = false;
	       pause_on = true;///return to pause menu
	       audio.PlayOneShot(btn_click);//button click sound
	       
	      }
	      
	      
        GUI.EndGroup(); 
        
        /////////////// END SETTINGS ////////////
        ////////////////////////////////////////////////////////////////////////////////
     
     
     
     }//****function theSettingsMenu
     
     
     public void theHelpMenu(){
     ////////////////////////////////////////////////////////////////////////////////
GUI.BeginGroup(new Rect(Screen.width/2-300, Screen.height/2-300,600,600));
	      GUI.Box(new Rect(0,0,600,600),"" );//logo screen
	      GUI.Box(new Rect(0,0,600,600),"" );//menu screen
	      GUI.Label (new Rect(230,40,325,68),"Controls");
	      GUI.Label (new Rect(55,110,600,68),"TO WALK:");
	      GUI.Label (new Rect(55,160,600,68),"Swipe bottom left corner.");
	      GUI.Label (new Rect(55,230,600,68),"TO JUMP:");
	      GUI.Label (new Rect(55,280,600,68),"Tap bottom right corner.");
	      GUI.Label (new Rect(55,350,600,68),"TO ROTATE CAMERA:");
	      GUI.Label (new Rect(55,400,600,68),"Tilt screen to move camera.");
	      	      
	      // Same return path as the Settings Back button.
	      if(GUI.Button (new Rect(135,470,325,60), "Back")) // ****ok button
	      {//close menu
	       help_on = false;
	       pause_on=true;////////Back ? go back to pause screen
	       audio.PlayOneShot(btn_click);//button click sound
	      }
	      
	      
        GUI.EndGroup(); 
        
        ////////////////////////////////////////////////////////////////////////////////
     
     
     
     }//****function theHelpMenu
     
     public void theCreditsMenu(){
     ////////////////////////////////////////////////////////////////////////////////
GUI.BeginGroup(new Rect(Screen.width/2-300, Screen.height/2-300,600,600));
	      GUI.Box(new Rect(0,0,600,600),"" );//logo screen
	      GUI.Box(new Rect(0,0,600,600),"" );//menu screen
	      GUI.Label (new Rect(230,40,325,68),"Credits");
	      GUI.Label (new Rect(80,120,600,68),"Created by: Jordan Vale");
	      
	      if (GUI.Button(new Rect(135,195,325,60), "View Website"))
	      {
	       // Opens in the device browser; the game stays paused behind it.
	       Application.OpenURL("http://www.game-studio.example");
	       audio.PlayOneShot(btn_click);//button click sound
	      }
	      GUI.Label (new Rect(95,280,600,68),"Music from: JewelBeat");
	      if (GUI.Button(new Rect(135,355,325,60), "View Website"))
	      {
	       Application.OpenURL("http://www.jewelbeat.com");
	       audio.PlayOneShot(btn_click);//button click sound
    
	      }
	      
	      if(GUI.Button (new Rect(135,470,325,60), "Back")) // ****ok button
	      {//close menu
	       credits_on = false;
	       pause_on=true;////////Back ? go back to pause screen
	       audio.PlayOneShot(btn_click);//button click sound
	      }
	      
	      
        GUI.EndGroup(); 
        
        /////////////// END CREDITS AND ****LAUNCH LINKS***** ////////////
        ////////////////////////////////////////////////////////////////////////////////
     
     
     
     }//****function theCreditsMenu
     
     
     ////////////////////////////////////////////////////
	public void OnGUI() {
	// Nothing is drawn unless menu_on is set. Each page's own flag chooses what is drawn, and only
	// one page flag is set at a time.
	GUI.skin = newSkin;
	if (menu_on){
	          
     /////////// PAUSE /////////
	if (pause_on) thePauseMenu();
		
	/////////// SETTINGS /////////
	if (settings_on) theSettingsMenu();
		
     /////////// HELP/CONTROLS /////////
	if (help_on) theHelpMenu();
     
     /////////// CREDITS AND ****LAUNCH LINKS***** ///////////
	if (credits_on) theCreditsMenu();
        }
      
    }//function ongui
    
}//pause3 main class
