/*
 * Hands the floor in drop22a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor22a : MonoBehaviour {

	public GameObject drop22a;
	public AudioClip crash22a;
	public bool audio_on = true;
	
	void Main() {
	
	drop22a = GameObject.Find("dropfloor22a");	
	drop22a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop22a.transform.position.y < -33) Destroy(drop22a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash22a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash22a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop22a.rigidbody.isKinematic = false;
	           drop22a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
