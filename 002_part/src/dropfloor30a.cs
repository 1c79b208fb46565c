/*
 * Hands the floor in drop30a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor30a : MonoBehaviour {

	public GameObject drop30a;
	public AudioClip crash30a;
	public bool audio_on = true;
	
	void Main() {
	
	drop30a = GameObject.Find("dropfloor30a");	
	drop30a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop30a.transform.position.y < -33) Destroy(drop30a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash30a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash30a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop30a.rigidbody.isKinematic = false;
	           drop30a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
