/*
 * Hands the floor in drop21a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor21a : MonoBehaviour {

	public GameObject drop21a;
	public AudioClip crash21a;
	public bool audio_on = true;
	
	void Main() {
	
	drop21a = GameObject.Find("dropfloor21a");	
	drop21a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop21a.transform.position.y < -33) Destroy(drop21a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash21a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash21a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop21a.rigidbody.isKinematic = false;
	           drop21a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
