using UnityEngine;

/// <summary>
/// Damages the player every physics step while they stay inside this trigger, and logs the frame
/// time.
/// </summary>
public class trigtest5 : MonoBehaviour {


	public GameObject player;
	public HealthController healthcontroller;
	public float x;

	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
		x = 0f;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerStay(Collider other){
		//if player goes into trigger, run this code
		var tag = other.gameObject.tag;
		if (tag == "Player") {
			// Logs once per physics step while the player is inside, which can flood the console.
			print (Time.deltaTime);
			healthcontroller.health -= healthcontroller.hitDamage;
		}
	}
}
