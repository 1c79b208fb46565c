using UnityEngine;

public class end_screen1 : MonoBehaviour
{
	public GUITexture  gui;
	
	public GUISkin  newSkin;
	
	public Texture2D  logoTexture;
	
	public float endTime;
	public int timeLeft;
	public bool tapTimer;
	public bool end_on;
	
	public bool quit_on;
	
	public end_screen1()
	{
		this.end_on = true;
	}

	// Use this for initialization
	public virtual void Start ()
	{
	endTime = Time.time + 1;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	

	}
	
	
	/// <summary>
	/// This is a full-screen panel with a replay button and a quit button, and its positions are
	/// offsets from the screen centre.
	/// </summary>
	public virtual void theEndMenu ()
		{
			GUI.BeginGroup ( new Rect ( 0 , 0 , Screen.width , Screen.height ) ) ;
			GUI.Box (  new Rect ( 0 , 0 , Screen.width , Screen.height )  , ""  ) ;
			
			GUI . Label ( new Rect ( Screen.width/2-240 , Screen.height/2-130 , 600 , 60 ) , "You failed. You're doomed to" ) ;
			GUI . Label ( new Rect ( Screen.width/2-225 , Screen.height/2-80 , 600 , 60 ) , "repeat the Crossroad again." ) ;
			
			// Re-Play reloads scene index 12 and sets the static move_off flag, which outlives the
			// scene load.
			if ( GUI . Button ( new Rect ( Screen.width/2-100 , Screen.height/2+0 , 200 , 50 ) , "Re-Play" ) )
			{
			Application.LoadLevel ( 12 ) ;
			FirstPersonControl.move_off = true;
			}
			
			// Quit does not exit at once; it swaps this panel for the confirmation panel.
			if ( GUI . Button ( new Rect ( Screen.width/2-100 , Screen.height/2+80 , 200 , 50 ) , "Quit" ) )
			{
			end_on = false;
			quit_on = true;
			}
			GUI.EndGroup();
		}
		
		
		
		
		/// <summary>
		/// This panel asks for confirmation: Yes quits the application, and No returns to the end
		/// panel.
		/// </summary>
		public virtual void theQuitMenu ()
		{
			GUI.BeginGroup ( new Rect ( 0 , 0 , Screen.width , Screen.height ) ) ;
			GUI.Box (  new Rect ( 0 , 0 , Screen.width , Screen.height )  , ""  ) ;
			GUI . Label ( new Rect ( Screen.width/2-115 , Screen.height/2-80 , 600 , 50 ) , "Quit Game?" ) ;
		
			if ( GUI . Button ( new Rect ( Screen.width/2-100 , Screen.height/2+0 , 200 , 50 ) , "Yes" ) )
			{
			Application.Quit ( ) ;
            }
            if ( GUI . Button ( new Rect ( Screen.width/2-100 , Screen.height/2+80 , 200 , 50 ) , "No" ) )
            {
			end_on = true;
			quit_on = false;
			}
			GUI.EndGroup();
		}
	
	
	/// <summary>
	/// The skin must be set before any control is drawn. end_on and quit_on are switched together,
	/// so only one panel shows at a time.
	/// </summary>
	public virtual void OnGUI ()
	{
	GUI . skin  =  newSkin ;
			
				if ( end_on )
				{
				theEndMenu ();
				}
				
				if ( quit_on )
				{
				theQuitMenu ();
				}
	}
}
