/*
 * Hands the floor in drop13a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor13a : MonoBehaviour {

	public GameObject drop13a;
	public AudioClip crash13a;
	public bool audio_on = true;
	
	void Main() {
	
	drop13a = GameObject.Find("dropfloor13a");	
	drop13a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop13a.transform.position.y < -33) Destroy(drop13a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    
	     	   // audio_on makes crash13a sound on the first entry only.
	     	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash13a);
	    	   audio_on = false;
	    	   }
	    	
	    	   	
	    	   drop13a.rigidbody.isKinematic = false;
	           drop13a.rigidbody.WakeUp();
	    	
	    	
	         }
	}
	}
