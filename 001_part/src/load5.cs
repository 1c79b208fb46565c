/*
 * A Player-tagged collider entering this trigger starts a black fade into Level3b and plays the
 * door clip.
 */
using UnityEngine;

public class load5 : MonoBehaviour {

public AutoFade autofade;
public AudioClip door;

	void Update () {
	
	        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) 
	{
		if (other.gameObject.tag == "Player") 
		{

		AutoFade.LoadLevel("Level3b", 2, 2, Color.black);
		audio.PlayOneShot(door);
		}
	}
}
