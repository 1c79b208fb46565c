/*
 * Hands the floor in drop34a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor34a : MonoBehaviour {

	public GameObject drop34a;
	public AudioClip crash34a;
	public bool audio_on = true;
	
	void Main() {
	
	drop34a = GameObject.Find("dropfloor34a");	
	drop34a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop34a.transform.position.y < -33) Destroy(drop34a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash34a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash34a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop34a.rigidbody.isKinematic = false;
	           drop34a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
