using UnityEngine;

/// <summary>
/// Same as trigtest10 but with its own clip, so two zones can each play a different one-time sound.
/// </summary>
public class trigtest11 : MonoBehaviour {
	
	public GameObject player;
	public AudioClip hit2;
	bool hit2_on = true;
	
	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerStay(Collider other){
		if (other.gameObject.tag == "Player" && hit2_on == true) {
			audio.PlayOneShot(hit2);
			// Never reset, so this sound is heard once per object lifetime.
			hit2_on = false;
		}
	}
}
