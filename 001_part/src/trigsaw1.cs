using UnityEngine;

/// <summary>
/// Damages the player every physics step they stay inside this trigger, so total damage grows with
/// time spent in the zone.
/// </summary>
public class trigsaw1 : MonoBehaviour {

	public GameObject player;
	public HealthController healthcontroller;

	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerStay(Collider other){

		//if player goes into trigger, run this code
		var tag = other.gameObject.tag;
		if (tag == "Player") {

			// No lower bound is applied here, so health can drop below zero.
			healthcontroller.health -= healthcontroller.hitDamage;

		}
	}
}
