using UnityEngine;

/// <summary>
/// Trigger that parents the player to a platform so the player rides along with its motion.
/// </summary>
public class platf_trig1 : MonoBehaviour {

public Transform play1;
public Transform pcube1;//platform cube 1 to attach player child
public bool parent_on;

	// Use this for initialization
	 public void Start () {
	// function start
	
		}//function start
	
	// Update is called once per frame
	 public void Update () {
	// function Update
	
	}//function Update

	//function on trigger enter
	public void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			// The player's transform now follows pcube1 until a detach trigger clears the parent.
			play1.parent = pcube1; // pcube1 and all child points here
		} 
	//function on trigger enter
	}
}
