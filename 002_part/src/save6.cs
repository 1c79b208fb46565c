using UnityEngine;
//Put on all Loading Scenes

public class save6 : MonoBehaviour
{
	public GUISkin newSkin;
	
	public bool savetxt_on;
	public float x;
		void Start()
		{
		// This writes 5. savetxt_on is never set to true here, so the timer below stays idle.
		save(5);
		x = 0;
     	}
		
		
		public void save(int level)
   	{
        PlayerPrefs.SetInt("Mylevel", level);
   	}
	
   /// <summary>
   /// The method is empty and nothing calls it.
   /// </summary>
   void theSaveText () 
   {
		
	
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
	}
}
