/*
 * Hurts the player and drops floor pieces while objects overlap this trigger. OnTriggerStay runs
 * once per physics step for each overlapping collider. A Player-tagged collider lowers
 * HealthController.health by hitDamage. A collider named as any of 32 dropfloorNc strings has the
 * same-numbered Inspector field destroyed. Start finds Player by name and sets x to zero.
 */
using UnityEngine;

public class trigtest3c : MonoBehaviour {
	
	public GameObject player;
	public HealthController healthcontroller;
	public float x;
	
	/// <summary>
	/// These are 32 c-suffixed floor pieces set in the Inspector. Absent numbers such as 2, 4, 8,
	/// 12 and 14 have no field and no check.
	/// </summary>
	public GameObject dFloor1c;
	public GameObject dFloor3c;
	public GameObject dFloor5c;
	public GameObject dFloor6c;
	public GameObject dFloor7c;
	public GameObject dFloor9c;
	public GameObject dFloor10c;
	public GameObject dFloor11c;
	public GameObject dFloor13c;
	public GameObject dFloor15c;
	public GameObject dFloor17c;
	public GameObject dFloor18c;
	public GameObject dFloor19c;
	public GameObject dFloor21c;
	public GameObject dFloor24c;
	public GameObject dFloor25c;
	public GameObject dFloor26c;
	public GameObject dFloor27c;
	public GameObject dFloor28c;
	public GameObject dFloor30c;
	public GameObject dFloor31c;
	public GameObject dFloor32c;
	public GameObject dFloor33c;
	public GameObject dFloor35c;
	public GameObject dFloor36c;
	public GameObject dFloor37c;
	public GameObject dFloor39c;
	public GameObject dFloor40c;
	public GameObject dFloor41c;
	public GameObject dFloor43c;
	public GameObject dFloor44c;
	public GameObject dFloor45c;
	
	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
		x = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// This repeats every physics step while a collider stays inside, so a player standing in the
	/// trigger keeps losing hitDamage each step.
	/// </summary>
	void OnTriggerStay(Collider other){
		
		//if player goes into trigger, run this code
		var tag = other.gameObject.tag;
		if (tag == "Player") {
			
			// Each step subtracts the full hitDamage; for example, with hitDamage 5 and three
			// steps inside, health falls by 15.
			healthcontroller.health -= healthcontroller.hitDamage;
			
		}
		
		// This is an exact name match, so dropfloor1c does not match dropfloor10c or dropfloor11c,
		// and each string selects one field. The destroyed object is that field, not necessarily
		// the collider other.
		if(other.gameObject.name == "dropfloor1c"){
			Destroy(dFloor1c);
		}
		if(other.gameObject.name == "dropfloor3c"){
			Destroy(dFloor3c);
		}
		if(other.gameObject.name == "dropfloor5c"){
			Destroy(dFloor5c);
		}
		if(other.gameObject.name == "dropfloor6c"){
			Destroy(dFloor6c);
		}
		if(other.gameObject.name == "dropfloor7c"){
			Destroy(dFloor7c);
		}
		if(other.gameObject.name == "dropfloor9c"){
			Destroy(dFloor9c);
		}
		if(other.gameObject.name == "dropfloor10c"){
			Destroy(dFloor10c);
		}
		if(other.gameObject.name == "dropfloor11c"){
			Destroy(dFloor11c);
		}
		if(other.gameObject.name == "dropfloor13c"){
			Destroy(dFloor13c);
		}
		if(other.gameObject.name == "dropfloor15c"){
			Destroy(dFloor15c);
		}
		if(other.gameObject.name == "dropfloor17c"){
			Destroy(dFloor17c);
		}
		if(other.gameObject.name == "dropfloor18c"){
			Destroy(dFloor18c);
		}
		if(other.gameObject.name == "dropfloor19c"){
			Destroy(dFloor19c);
		}
		if(other.gameObject.name == "dropfloor21c"){
			Destroy(dFloor21c);
		}
		if(other.gameObject.name == "dropfloor24c"){
			Destroy(dFloor24c);
		}
		if(other.gameObject.name == "dropfloor25c"){
			Destroy(dFloor25c);
		}
		if(other.gameObject.name == "dropfloor26c"){
			Destroy(dFloor26c);
		}
		if(other.gameObject.name == "dropfloor27c"){
			Destroy(dFloor27c);
		}
		if(other.gameObject.name == "dropfloor28c"){
			Destroy(dFloor28c);
		}
		if(other.gameObject.name == "dropfloor30c"){
			Destroy(dFloor30c);
		}
		if(other.gameObject.name == "dropfloor31c"){
			Destroy(dFloor31c);
		}
		if(other.gameObject.name == "dropfloor32c"){
			Destroy(dFloor32c);
		}
		if(other.gameObject.name == "dropfloor33c"){
			Destroy(dFloor33c);
		}
		if(other.gameObject.name == "dropfloor35c"){
			Destroy(dFloor35c);
		}
		if(other.gameObject.name == "dropfloor36c"){
			Destroy(dFloor36c);
		}
		if(other.gameObject.name == "dropfloor37c"){
			Destroy(dFloor37c);
		}
		if(other.gameObject.name == "dropfloor39c"){
			Destroy(dFloor39c);
		}
		if(other.gameObject.name == "dropfloor40c"){
			Destroy(dFloor40c);
		}
		if(other.gameObject.name == "dropfloor41c"){
			Destroy(dFloor41c);
		}
		if(other.gameObject.name == "dropfloor43c"){
			Destroy(dFloor43c);
		}
		if(other.gameObject.name == "dropfloor44c"){
			Destroy(dFloor44c);
		}
		if(other.gameObject.name == "dropfloor45c"){
			// This is the last of the 32 checks. A new floor needs a field above plus a check here
			// with a matching number and c suffix.
			Destroy(dFloor45c);
		}
	}
}
