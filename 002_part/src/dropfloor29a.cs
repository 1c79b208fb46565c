/*
 * Hands the floor in drop29a to physics when a collider tagged Player enters this trigger, playing
 * crash29a on the first entry only.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor29a : MonoBehaviour {

	public GameObject drop29a;
	public AudioClip crash29a;
	public bool audio_on = true;
	
	void Main() {
	
	drop29a = GameObject.Find("dropfloor29a");	
	drop29a.rigidbody.Sleep();
	
	}

	
	
	
	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash29a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   // Runs on each Player entry; nothing here destroys the floor.
	    	   drop29a.rigidbody.isKinematic = false;
	           drop29a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
