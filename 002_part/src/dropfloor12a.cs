/*
 * Hands the floor in drop12a to physics when a collider tagged Player enters this trigger, playing
 * crash12a on the first entry only.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor12a : MonoBehaviour {

	public GameObject drop12a;
	public AudioClip crash12a;
	public bool audio_on = true;
	
	void Main() {
	
	drop12a = GameObject.Find("dropfloor12a");	
	drop12a.rigidbody.Sleep();
	
	}
	
	
	
	
	
	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash12a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   // Runs on each Player entry; nothing here destroys the floor.
	    	   drop12a.rigidbody.isKinematic = false;
	           drop12a.rigidbody.WakeUp();
	           
	         }
	}
	}
