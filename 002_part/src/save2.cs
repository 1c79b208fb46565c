using UnityEngine;
//Put on all Loading Scenes

public class save2 : MonoBehaviour
{

	// Use this for initialization

	public GUISkin newSkin;
	
	public bool savetxt_on;
	public float x;
		void Start()
		{
        	// This scene records level 2 in the saved settings.
        	save(2);
		savetxt_on = true;
		x = 0;
     	}
		
		
		public void save(int level)
   	{
        PlayerPrefs.SetInt("Mylevel", level);
   	}
	
	// Update is called once per frame
	void FixedUpdate ()
	{
		if (savetxt_on)
		{
		// savetxt_on turns false after 3 seconds. Nothing here draws a message from it.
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
	}
	
}
