using UnityEngine;

public class save0 : MonoBehaviour
{

	public int save_game;
	
	// Use this for initialization
	void Awake () {
	}
		void Start()
		{
			// Level 0 is written under the "Save Game" key, which is separate from the "Mylevel"
			// key used by the other save scripts.
			save_game = 0;
		// save
        PlayerPrefs.SetInt("Save Game", save_game); // Save
		PlayerPrefs.Save(); // save check
		
		
		}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
