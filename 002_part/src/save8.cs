using UnityEngine;
//Put on all Loading Scenes

public class save8 : MonoBehaviour
{

	// Use this for initialization
	public GUITexture gui;
	public GUISkin newSkin;
	
	public bool savetxt_on;
	public float x;
		void Start()
		{
        	// This resets the saved level to 0. savetxt_on is never set here, so the "Saving..."
        	// text never shows.
        	save(0);
		x = 0;
     	}
		
		
		public void save(int level)
   	{
        PlayerPrefs.SetInt("Mylevel", level);
   	}
	
   void theSaveText () 
   {
		
				// The box's top edge is at the vertical centre, so it hangs just below the
				// screen's middle.
				GUI.Box (new Rect (Screen.width /2 - 75, Screen.height / 2, 180, 65), "");
			GUI.Label (new Rect (Screen.width /2 - 60, Screen.height / 2, 150, 60), "Saving...");
	
	}
	
	
	
	// Update is called once per frame
	void FixedUpdate ()
	{
		if (savetxt_on)
		{
		x += 1 * Time.deltaTime;
		
		if (x > 3)
		{
			x=0;
		    savetxt_on = false;
		}
		}
	}
	
	void OnGUI ()
	{
		GUI.skin = newSkin;
		// This draws nothing unless savetxt_on is set from outside this class.
		if (savetxt_on)
		theSaveText();
	}
}
