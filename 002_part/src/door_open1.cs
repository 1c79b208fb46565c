using UnityEngine;

[System.Serializable]
public class door_open1 : MonoBehaviour {

	public GameObject gatedoor1;
	public bool play_on;
	
	 public AudioClip door;
	 public bool door_sound;
	 public bool trig_off;

	
	/// <summary>
	/// Looked up by tag when the object wakes. Null if no object carries the tag, and
	/// Update would then fail.
	/// </summary>
	void Awake () {
	
	gatedoor1 = GameObject.FindWithTag("l5mplatform");
	
	}
	
	void Update () {
	
	// Keeps the door animation stopped every frame until a cube has triggered it.
	if(!play_on) gatedoor1.animation.Stop();
	
	
	   // Plays the sound once per true setting, because the flag is cleared right after.
	   if(door_sound)
	   {
	  audio.PlayOneShot(door);
	  door_sound = false;
	   }

	
	
	}

	void Start () {
	
	
	}
	
	void OnTriggerEnter (Collider other)
	{
    if (other.gameObject.tag == "throw_cube1b" || other.gameObject.tag == "throw_cube2b" || other.gameObject.tag == "throw_cube3b" || other.gameObject.tag == "throw_cube4b" || other.gameObject.tag == "throw_cube5b" || other.gameObject.tag == "throw_cube6b"){
    
    // trig_off makes the trigger fire only once. Later cubes do nothing.
    if(!trig_off)
    {
    play_on = true;
	gatedoor1.animation.Play();
	door_sound = true;
	trig_off = true;
    }
   

     }
	}
	
	
	
}
