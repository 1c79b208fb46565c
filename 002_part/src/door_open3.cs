/*
 * Plays the animation on the object in gatedoor2 and plays crank2a through this object's audio
 * source the first time a collider with any of twenty throw-cube tags enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class door_open3 : MonoBehaviour {

	public GameObject gatedoor2;
	public bool play1_on;
	public AudioClip crank2a;
	
	 public bool trig_off;
	
	/// <summary>
	/// Bound to the object tagged draw_bridge1 at Start if not already set. A missing tag leaves it null.
	/// </summary>
	public door_open3 () {
	
	}
	
	void Update () {
	
	
	}

	void Start () {
	
	if (gatedoor2 == null)
		gatedoor2 = GameObject.FindWithTag("draw_bridge1");
	
	}
	
	void OnTriggerEnter (Collider other)
	{
    // Tags compare exactly, so mixed forms such as throwCube7c beside throw_cube1c must match the
    // scene's tags as written.
    if (other.gameObject.tag == "throw_cube1c" || other.gameObject.tag == "throw_cube2c" || other.gameObject.tag == "throw_cube3c" || other.gameObject.tag == "throw_cube4c" || other.gameObject.tag == "throw_cube5c" || other.gameObject.tag == "throw_cube6c" || other.gameObject.tag == "throwCube7c" || other.gameObject.tag == "throwCube8c" || other.gameObject.tag == "throw_cube1" || other.gameObject.tag == "throw_cube2" || other.gameObject.tag == "throw_cube3" || other.gameObject.tag == "throw_cube4" || other.gameObject.tag == "throw_cube5" || other.gameObject.tag == "throw_cube6" || other.gameObject.tag == "throw_cube1b" || other.gameObject.tag == "throw_cube2b" || other.gameObject.tag == "throw_cube3b" || other.gameObject.tag == "throw_cube4b" || other.gameObject.tag == "throw_cube5b" || other.gameObject.tag == "throw_cube6b"){
    
    // trig_off latches after the first match, so later cubes neither restart the animation nor
    // replay the sound.
    if(!trig_off)
    {
	gatedoor2.animation.Play();
	audio.PlayOneShot(crank2a);
	trig_off = true;
	}

     }
	}
	
	
	
}
