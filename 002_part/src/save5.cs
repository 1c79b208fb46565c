using UnityEngine;
//Put on all Loading Scenes

public class save5 : MonoBehaviour
{

	// Use this for initialization
	public GUITexture gui;
	public GUISkin newSkin;
	
	public bool savetxt_on;
	public float x;
		void Start()
		{
        	// This writes 4, the same value as save4, and not 5.
        	save(4);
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
		// The 3-second flag timer runs here, but no text is drawn from it in this class.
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
