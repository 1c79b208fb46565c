using UnityEngine;

/// <summary>
/// Second detach trigger with the same behaviour as platf_trig2.
/// </summary>
public class platf_trig3 : MonoBehaviour {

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
			play1.parent = null; // player is detached from the platform
		} 
	//function on trigger enter
	}
}
