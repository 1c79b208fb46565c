/*
 * Hands the floor in drop20a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor20a : MonoBehaviour {

	public GameObject drop20a;
	public AudioClip crash20a;
	public bool audio_on = true;
	
	void Main() {
	
	drop20a = GameObject.Find("dropfloor20a");	
	drop20a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop20a.transform.position.y < -33) Destroy(drop20a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash20a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash20a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop20a.rigidbody.isKinematic = false;
	           drop20a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
