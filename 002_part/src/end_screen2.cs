using UnityEngine;

public class end_screen2 : MonoBehaviour
{
	public GUITexture  gui;
	
	public GUISkin  newSkin;
	
	public Texture2D  logoTexture;
	public float endTime;
	public int timeLeft;
	public bool tapTimer;
	public bool end_on;
	
	public AudioClip btn_click;

	
	public end_screen2()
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
	/// This is the final panel with a single button that moves on to the next scene.
	/// </summary>
	public virtual void theEndMenu ()
		{
			GUI.BeginGroup ( new Rect ( 0 , 0 , Screen.width , Screen.height ) ) ;
			GUI.Box (  new Rect ( 0 , 0 , Screen.width , Screen.height )  , ""  ) ;
			
			GUI . Label ( new Rect ( Screen.width/2-80 , Screen.height/2-100 , 600 , 50 ) , "The End." ) ;
				
			// Continue loads scene index 14 and sets the static move_off flag. The click sound is
			// started in the same frame as the load is requested.
			if ( GUI . Button ( new Rect ( Screen.width/2-100 , Screen.height/2+0 , 200 , 50 ) , "Continue" ) )
			{
			Application.LoadLevel ( 14 ) ;
			FirstPersonControl.move_off = true;
			audio .  PlayOneShot ( btn_click );
			}
			GUI.EndGroup();
		}
	
	public virtual void OnGUI ()
	{
	GUI . skin  =  newSkin ;
			
				if ( end_on )
				{
				theEndMenu ();
				}
			
	}
}
