using UnityEngine;

/// <summary>
/// Damages the player every physics step while they remain inside this trigger.
/// </summary>
public class trigtest12 : MonoBehaviour {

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
			
			// Damage is per physics step, so a longer stay does proportionally more damage.
			healthcontroller.health -= healthcontroller.hitDamage;
			
		}
	}
}
