/*
 * Hands the floor in drop1a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor1a : MonoBehaviour {

	public GameObject drop1a;
	public AudioClip crash1a;
	public bool audio_on = true;
	
	void Main() {
	
	drop1a = GameObject.Find("dropfloor1a");	
	drop1a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop1a.transform.position.y < -33) Destroy(drop1a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash1a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash1a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop1a.rigidbody.isKinematic = false;
	           drop1a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
