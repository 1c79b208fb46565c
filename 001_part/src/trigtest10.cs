using UnityEngine;

/// <summary>
/// Plays the hit clip once, the first time the player stays in this trigger.
/// </summary>
public class trigtest10 : MonoBehaviour {

	public GameObject player;
	public AudioClip hit;
	bool hit_on = true;

	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerStay(Collider other){
		if (other.gameObject.tag == "Player" && hit_on == true) {
			audio.PlayOneShot(hit);
			// The flag is never reset, so the clip plays only once per object lifetime.
			hit_on = false;
		}
	}
}
