/*
 * Hands the floor in drop16a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor16a : MonoBehaviour {

	public GameObject drop16a;
	public AudioClip crash16a;
	public bool audio_on = true;
	
	void Main() {
	
	drop16a = GameObject.Find("dropfloor16a");	
	drop16a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop16a.transform.position.y < -33) Destroy(drop16a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash16a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash16a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop16a.rigidbody.isKinematic = false;
	           drop16a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
