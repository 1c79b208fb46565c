/*
 * Damages the player and removes drop-floor pieces from inside one trigger volume. Every physics
 * step, OnTriggerStay runs once per collider overlapping the trigger. A collider tagged Player
 * costs HealthController.health one hitDamage. A collider whose name is one of 35 dropfloorNa
 * strings causes the Inspector-assigned GameObject with the same number to be destroyed. Start
 * looks up the Player object by name and zeroes x.
 */
using UnityEngine;

public class trigtest3 : MonoBehaviour {
	
	public GameObject player;
	public HealthController healthcontroller;
	public float x;
	
	/// <summary>
	/// There is one field per drop floor, 35 in all, filled in the Inspector. Numbers missing from
	/// the run, such as 3, 8 or 9, have neither a field nor a name check below.
	/// </summary>
	public GameObject dFloor1a;
	public GameObject dFloor2a;
	public GameObject dFloor4a;
	public GameObject dFloor5a;
	public GameObject dFloor6a;
	public GameObject dFloor7a;
	public GameObject dFloor10a;
	public GameObject dFloor11a;
	public GameObject dFloor12a;
	public GameObject dFloor13a;
	public GameObject dFloor15a;
	public GameObject dFloor16a;
	public GameObject dFloor17a;
	public GameObject dFloor19a;
	public GameObject dFloor20a;
	public GameObject dFloor21a;
	public GameObject dFloor22a;
	public GameObject dFloor24a;
	public GameObject dFloor25a;
	public GameObject dFloor26a;
	public GameObject dFloor28a;
	public GameObject dFloor29a;
	public GameObject dFloor30a;
	public GameObject dFloor31a;
	public GameObject dFloor32a;
	public GameObject dFloor34a;
	public GameObject dFloor35a;
	public GameObject dFloor36a;
	public GameObject dFloor38a;
	public GameObject dFloor39a;
	public GameObject dFloor40a;
	public GameObject dFloor41a;
	public GameObject dFloor42a;
	public GameObject dFloor44a;
	public GameObject dFloor45a;
	
	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
		x = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Unity calls this on every physics step for each collider still inside the trigger, so damage
	/// repeats per step for as long as the player overlaps it, not once per entry.
	/// </summary>
	void OnTriggerStay(Collider other){
		
		//if player goes into trigger, run this code
		var tag = other.gameObject.tag;
		if (tag == "Player") {
			
			// Health is read and written on the linked HealthController, so triggers that
			// reference the same controller all subtract from the same value when the player
			// overlaps more than one.
			healthcontroller.health -= healthcontroller.hitDamage;
			
		}
		
		// Names are compared exactly, so dropfloor1a matches only this check and not dropfloor10a.
		// The object destroyed is the field, which need not be the collider that matched.
		if(other.gameObject.name == "dropfloor1a"){
			Destroy(dFloor1a);
		}
		if(other.gameObject.name == "dropfloor2a"){
			Destroy(dFloor2a);
		}
		if(other.gameObject.name == "dropfloor4a") {
			Destroy(dFloor4a);
		}
		if(other.gameObject.name == "dropfloor5a") {
			Destroy(dFloor5a);
		}
		if(other.gameObject.name == "dropfloor6a") {
			Destroy(dFloor6a);
		}
		if(other.gameObject.name == "dropfloor7a") {
			Destroy(dFloor7a);
		}
		if(other.gameObject.name == "dropfloor10a") {
			Destroy(dFloor10a);
		}
		if(other.gameObject.name == "dropfloor11a") {
			Destroy(dFloor11a);
		}
		if(other.gameObject.name == "dropfloor12a") {
			Destroy(dFloor12a);
		}
		if(other.gameObject.name == "dropfloor13a") {
			Destroy(dFloor13a);
		}
		if(other.gameObject.name == "dropfloor15a") {
			Destroy(dFloor15a);
		}
		if(other.gameObject.name == "dropfloor16a") {
			Destroy(dFloor16a);
		}
		if(other.gameObject.name == "dropfloor17a") {
			Destroy(dFloor17a);
		}
		if(other.gameObject.name == "dropfloor19a") {
			Destroy(dFloor19a);
		}
		if(other.gameObject.name == "dropfloor20a") {
			Destroy(dFloor20a);
		}
		if(other.gameObject.name == "dropfloor21a") {
			Destroy(dFloor21a);
		}
		if(other.gameObject.name == "dropfloor22a") {
			Destroy(dFloor22a);
		}
		if(other.gameObject.name == "dropfloor24a") {
			Destroy(dFloor24a);
		}
		if(other.gameObject.name == "dropfloor25a") {
			Destroy(dFloor25a);
		}
		if(other.gameObject.name == "dropfloor26a") {
			Destroy(dFloor26a);
		}
		if(other.gameObject.name == "dropfloor28a") {
			Destroy(dFloor28a);
		}
		if(other.gameObject.name == "dropfloor29a") {
			Destroy(dFloor29a);
		}
		if(other.gameObject.name == "dropfloor30a") {
			Destroy(dFloor30a);
		}
		if(other.gameObject.name == "dropfloor31a") {
			Destroy(dFloor31a);
		}
		if(other.gameObject.name == "dropfloor32a") {
			Destroy(dFloor32a);
		}
		if(other.gameObject.name == "dropfloor34a") {
			Destroy(dFloor34a);
		}
		if(other.gameObject.name == "dropfloor35a") {
			Destroy(dFloor35a);
		}
		if(other.gameObject.name == "dropfloor36a") {
			Destroy(dFloor36a);
		}
		if(other.gameObject.name == "dropfloor38a") {
			Destroy(dFloor38a);
		}
		if(other.gameObject.name == "dropfloor39a") {
			Destroy(dFloor39a);
		}
		if(other.gameObject.name == "dropfloor40a") {
			Destroy(dFloor40a);
		}
		if(other.gameObject.name == "dropfloor41a") {
			Destroy(dFloor41a);
		}
		if(other.gameObject.name == "dropfloor42a") {
			Destroy(dFloor42a);
		}
		if(other.gameObject.name == "dropfloor44a") {
			Destroy(dFloor44a);
		}
		if(other.gameObject.name == "dropfloor45a") {
			// Adding a drop floor means adding both a field above and a check like this one with
			// the same number and letter.
			Destroy(dFloor45a);
		}
	}
}
