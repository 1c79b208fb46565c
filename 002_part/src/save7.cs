/*
 * Records 11 under the "Mylevel" PlayerPrefs key on start and shows a "Saving..." box for about
 * three seconds.
 */
using UnityEngine;
//Put on all Loading Scenes

public class save7 : MonoBehaviour
{

	// Use this for initialization
	public GUITexture gui;
	public GUISkin newSkin;
	
	public bool savetxt_on;
	public float x;
		void Start()
		{
        	save(11);
		savetxt_on = true;
		x = 0;
     	}
		
		
		public void save(int level)
   	{
        PlayerPrefs.SetInt("Mylevel", level);
   	}
	
   void theSaveText () 
   {
		
				GUI.Box (new Rect (Screen.width /2 - 75, Screen.height / 2, 180, 65), "");
			GUI.Label (new Rect (Screen.width /2 - 60, Screen.height / 2, 150, 60), "Saving...");
	
	}
	
	
	
	// Update is called once per frame
	void FixedUpdate ()
	{
		if (savetxt_on)
		{
		// Inside FixedUpdate, deltaTime is the fixed step, so at the default 0.02 the box hides
		// after about 150 steps.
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
		if (savetxt_on)
		theSaveText();
	}
}
