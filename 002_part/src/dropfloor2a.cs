/*
 * Hands the floor in drop2a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor2a : MonoBehaviour {

	public GameObject drop2a;
	public AudioClip crash2a;
	public bool audio_on = true;
	
	void Main() {
	
	drop2a = GameObject.Find("dropfloor2a");	
	drop2a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop2a.transform.position.y < -33) Destroy(drop2a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash2a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash2a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop2a.rigidbody.isKinematic = false;
	           drop2a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
