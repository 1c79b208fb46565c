using UnityEngine;

/// <summary>
/// Platform trigger that also opens the barrier the first time the player arrives holding the key.
/// </summary>
public class platf_trig1b : MonoBehaviour {

public Transform play1;
public Transform pcube1;//platform cube 1 to attach player child
public bool parent_on;
public Transform OrbTransform;
public Transform jump_object2;
public bool drop_on;
public GameObject plat1; //child to this
public AudioClip door; 

	// Use this for initialization
	 public void Start () {
	plat1 = GameObject.FindWithTag("platf_drop");
	drop_on = false;
	}//start function
	
	// Update is called once per frame
	 public void Update () {
	}//function update
	

	//function on trigger enter
	public void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			play1.parent = pcube1; // pcube1 and all child points here
			
			// drop_on makes the barrier open only once, even if the player enters the trigger
			// again.
			if (raycast15.picked_key2 && drop_on==false)//user has the key
			{
			//destroy bars
			plat1.animation.Play();//destroy bars
			audio.PlayOneShot(door);//door sound
			// move the jump object out of sight
			int heightY= -5000;
           // Moved far below the level instead of being destroyed, so the reference stays valid.
           Vector3 position = jump_object2.transform.position;
           position.y = heightY;
           jump_object2.transform.position = position;
           drop_on= true;
			}
			
		} 
		
	//function on trigger enter
	}
	
	
	
}//platf_trig1b script
