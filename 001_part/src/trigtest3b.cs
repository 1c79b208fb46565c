/*
 * Applies player damage and clears drop-floor pieces while colliders sit inside this trigger. On
 * each physics step OnTriggerStay sees one overlapping collider at a time. The Player tag
 * subtracts hitDamage from the linked HealthController's health. A name matching one of the 36
 * dropfloorNb checks destroys the GameObject assigned to the matching field. Start finds the
 * Player object by name and zeroes x.
 */
using UnityEngine;

public class trigtest3b : MonoBehaviour {
	
	public GameObject player;
	public HealthController healthcontroller;
	public float x;
	
	/// <summary>
	/// These are 36 Inspector-assigned floor pieces with the b suffix. The numbers run from 1 to 45
	/// with gaps such as 2, 8 and 14, and each gap also lacks a name check.
	/// </summary>
	public GameObject dFloor1b;
	public GameObject dFloor3b;
	public GameObject dFloor4b;
	public GameObject dFloor5b;
	public GameObject dFloor6b;
	public GameObject dFloor7b;
	public GameObject dFloor9b;
	public GameObject dFloor10b;
	public GameObject dFloor11b;
	public GameObject dFloor12b;
	public GameObject dFloor13b;
	public GameObject dFloor15b;
	public GameObject dFloor16b;
	public GameObject dFloor17b;
	public GameObject dFloor18b;
	public GameObject dFloor19b;
	public GameObject dFloor21b;
	public GameObject dFloor22b;
	public GameObject dFloor23b;
	public GameObject dFloor25b;
	public GameObject dFloor26b;
	public GameObject dFloor27b;
	public GameObject dFloor29b;
	public GameObject dFloor30b;
	public GameObject dFloor31b;
	public GameObject dFloor33b;
	public GameObject dFloor34b;
	public GameObject dFloor35b;
	public GameObject dFloor36b;
	public GameObject dFloor37b;
	public GameObject dFloor39b;
	public GameObject dFloor40b;
	public GameObject dFloor41b;
	public GameObject dFloor42b;
	public GameObject dFloor43b;
	public GameObject dFloor45b;
	
	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
		x = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Unity invokes this once per physics step per overlapping collider, so both the damage and
	/// the name checks repeat for as long as an object stays inside.
	/// </summary>
	void OnTriggerStay(Collider other){
		
		//if player goes into trigger, run this code
		var tag = other.gameObject.tag;
		// Tag comparison is an exact string match. Any object not tagged Player skips the damage
		// and still goes through the name checks below.
		if (tag == "Player") {
			
			healthcontroller.health -= healthcontroller.hitDamage;
			
		}
		
		// Checks are separate ifs, but each compares against a different exact name, so at most
		// one can match; for example, dropfloor1b does not match the dropfloor10b check. The
		// destroyed object is the field's reference, not other.
		if(other.gameObject.name == "dropfloor1b"){
			Destroy(dFloor1b);
		}
		if(other.gameObject.name == "dropfloor3b"){
			Destroy(dFloor3b);
		}
		if(other.gameObject.name == "dropfloor4b") {
			Destroy(dFloor4b);
		}
		if(other.gameObject.name == "dropfloor5b") {
			Destroy(dFloor5b);
		}
		if(other.gameObject.name == "dropfloor6b") {
			Destroy(dFloor6b);
		}
		if(other.gameObject.name == "dropfloor7b") {
			Destroy(dFloor7b);
		}
		if(other.gameObject.name == "dropfloor9b") {
			Destroy(dFloor9b);
		}
		if(other.gameObject.name == "dropfloor10b") {
			Destroy(dFloor10b);
		}
		if(other.gameObject.name == "dropfloor11b") {
			Destroy(dFloor11b);
		}
		if(other.gameObject.name == "dropfloor12b") {
			Destroy(dFloor12b);
		}
		if(other.gameObject.name == "dropfloor13b") {
			Destroy(dFloor13b);
		}
		if(other.gameObject.name == "dropfloor15b") {
			Destroy(dFloor15b);
		}
		if(other.gameObject.name == "dropfloor16b") {
			Destroy(dFloor16b);
		}
		if(other.gameObject.name == "dropfloor17b") {
			Destroy(dFloor17b);
		}
		if(other.gameObject.name == "dropfloor18b") {
			Destroy(dFloor18b);
		}
		if(other.gameObject.name == "dropfloor19b") {
			Destroy(dFloor19b);
		}
		if(other.gameObject.name == "dropfloor21b") {
			Destroy(dFloor21b);
		}
		if(other.gameObject.name == "dropfloor22b") {
			Destroy(dFloor22b);
		}
		if(other.gameObject.name == "dropfloor23b") {
			Destroy(dFloor23b);
		}
		if(other.gameObject.name == "dropfloor25b") {
			Destroy(dFloor25b);
		}
		if(other.gameObject.name == "dropfloor26b") {
			Destroy(dFloor26b);
		}
		if(other.gameObject.name == "dropfloor27b") {
			Destroy(dFloor27b);
		}
		if(other.gameObject.name == "dropfloor29b") {
			Destroy(dFloor29b);
		}
		if(other.gameObject.name == "dropfloor30b") {
			Destroy(dFloor30b);
		}
		if(other.gameObject.name == "dropfloor31b") {
			Destroy(dFloor31b);
		}
		if(other.gameObject.name == "dropfloor33b") {
			Destroy(dFloor33b);
		}
		if(other.gameObject.name == "dropfloor34b") {
			Destroy(dFloor34b);
		}
		if(other.gameObject.name == "dropfloor35b") {
			Destroy(dFloor35b);
		}
		if(other.gameObject.name == "dropfloor36b") {
			Destroy(dFloor36b);
		}
		if(other.gameObject.name == "dropfloor37b") {
			Destroy(dFloor37b);
		}
		if(other.gameObject.name == "dropfloor39b") {
			Destroy(dFloor39b);
		}
		if(other.gameObject.name == "dropfloor40b") {
			Destroy(dFloor40b);
		}
		if(other.gameObject.name == "dropfloor41b") {
			Destroy(dFloor41b);
		}
		if(other.gameObject.name == "dropfloor42b") {
			Destroy(dFloor42b);
		}
		if(other.gameObject.name == "dropfloor43b") {
			Destroy(dFloor43b);
		}
		if(other.gameObject.name == "dropfloor45b") {
			// Floor 45b is the last check. When adding floors, keep the field name and the
			// string's number and suffix in step.
			Destroy(dFloor45b);
		}
	}
}
