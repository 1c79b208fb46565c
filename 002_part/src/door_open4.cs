/*
 * Starts the animation on the object tagged draw_bridge2 and plays crank2b the first time a
 * collider with any of twenty-eight throw-cube tags enters this trigger; until then Update keeps
 * that animation stopped.
 */
using UnityEngine;

[System.Serializable]
public class door_open4 : MonoBehaviour {

	public GameObject gatedoor2;
	public bool play2_on;
	public AudioClip crank2b;
	 public bool trig_off;
	
	/// <summary>
	/// Awake binds the bridge by tag before any Update reads it.
	/// </summary>
	void Awake () {
	
	gatedoor2 = GameObject.FindWithTag("draw_bridge2");
	
	}
	
	void Update () {
	
	
	// Stop runs every frame while play2_on is false; once the trigger sets it, nothing here stops
	// the animation again.
	if(!play2_on) gatedoor2.animation.Stop();
	
	
	}

	void Start () {
	
	
	}
	
	void OnTriggerEnter (Collider other)
	{
    if (other.gameObject.tag == "throw_cube1d" || other.gameObject.tag == "throw_cube2d" || other.gameObject.tag == "throw_cube3d" || other.gameObject.tag == "throw_cube4d" || other.gameObject.tag == "throw_cube5d" || other.gameObject.tag == "throw_cube6d" || other.gameObject.tag == "throwCube7d" || other.gameObject.tag == "throwCube8d" || other.gameObject.tag == "throw_cube1c" || other.gameObject.tag == "throw_cube2c" || other.gameObject.tag == "throw_cube3c" || other.gameObject.tag == "throw_cube4c" || other.gameObject.tag == "throw_cube5c" || other.gameObject.tag == "throw_cube6c" || other.gameObject.tag == "throwCube7c" || other.gameObject.tag == "throwCube8c" || other.gameObject.tag == "throw_cube1" || other.gameObject.tag == "throw_cube2" || other.gameObject.tag == "throw_cube3" || other.gameObject.tag == "throw_cube4" || other.gameObject.tag == "throw_cube5" || other.gameObject.tag == "throw_cube6" || other.gameObject.tag == "throw_cube1b" || other.gameObject.tag == "throw_cube2b" || other.gameObject.tag == "throw_cube3b" || other.gameObject.tag == "throw_cube4b" || other.gameObject.tag == "throw_cube5b" || other.gameObject.tag == "throw_cube6b"){
    
    if(!trig_off)
    {
    // Setting play2_on ends the per-frame Stop; trig_off makes this block run once.
    play2_on = true;
	gatedoor2.animation.Play();
	audio.PlayOneShot(crank2b);
	trig_off = true;
	}

     }
	}
	
	
	
}
