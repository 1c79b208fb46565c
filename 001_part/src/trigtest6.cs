using UnityEngine;

/// <summary>
/// Moves the door block into place when the player enters this trigger.
/// </summary>
public class trigtest6 : MonoBehaviour {

	public GameObject player;

	// Use this for initialization
	void Start () {
		// Despite its name, this field holds the cube_door1 object, not the player.
		player = GameObject.Find ("cube_door1");
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerStay(Collider other){
		//if player goes into trigger, run this code
		var tag = other.gameObject.tag;
		if (tag == "Player") {
			// Sets a fixed world position on every step, so the door stays there after the first
			// touch.
			player.transform.position = new Vector3(-280.11f, -158f, 529.8f);
		}
	}
}
