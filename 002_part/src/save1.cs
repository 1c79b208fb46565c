using UnityEngine;
//Put on all Loading Scenes

public class save1 : MonoBehaviour
{

	// Use this for initialization

	
		void Start()
		{
        	save(0);
     	}
		
		
		/// <summary>
		/// This stores the reached level in the player settings.
		/// </summary>
		public void save(int level)
   	{
        PlayerPrefs.SetInt("Mylevel", level);
   	}
}
