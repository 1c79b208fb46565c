/*
 * Moves the object tagged cube_door1 to a fixed position the first time a collider with any of
 * twelve throw-cube tags enters this trigger, and flags the door clip to play.
 */
using UnityEngine;

[System.Serializable]
public class door_open2 : MonoBehaviour {

	public GameObject gatedoor2;
	
	public AudioClip door;

	 public bool door_sound;
	 
	 public bool door_opened;

	
	public door_open2 () {
	
	door_sound = true;
	
	}
	
	void Update () {
	
	
	   // Plays the clip once per raised flag; the constructor starts it raised, so one play can
	   // happen before any trigger.
	   if(door_sound)
	   {
	  audio.PlayOneShot(door);
	  door_sound = false;
	   }

	
	
	}

	void Start () {
	
	gatedoor2 = GameObject.FindWithTag("cube_door1");
	}
	
	void OnTriggerEnter (Collider other)
	{
    if (other.gameObject.tag == "throw_cube1" || other.gameObject.tag == "throw_cube2" || other.gameObject.tag == "throw_cube3" || other.gameObject.tag == "throw_cube4" || other.gameObject.tag == "throw_cube5" || other.gameObject.tag == "throw_cube6" || other.gameObject.tag == "throw_cube1b" || other.gameObject.tag == "throw_cube2b" || other.gameObject.tag == "throw_cube3b" || other.gameObject.tag == "throw_cube4b" || other.gameObject.tag == "throw_cube5b" || other.gameObject.tag == "throw_cube6b"){
    
    if(!door_opened)
    {
    
	gatedoor2.transform.position = new Vector3 (-280.11f,-158,529.8f);
	door_sound = true;
	door_opened = true;
    }
   

     }
	}
	
	
	
}
