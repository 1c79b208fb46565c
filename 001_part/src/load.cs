/*
 * Any collider entering this trigger starts a black fade into level4b and plays the door clip.
 */
using UnityEngine;

public class load : MonoBehaviour {

public AutoFade autofade;
public AudioClip door;

	void Update () {
	
	        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) {
	AutoFade.LoadLevel("level4b", 2, 2, Color.black);
	audio.PlayOneShot(door);
	}
}
