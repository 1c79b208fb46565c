/*
 * Hands the floor in drop19a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor19a : MonoBehaviour {

	public GameObject drop19a;
	public AudioClip crash19a;
	public bool audio_on = true;
	void Main() {
	
	drop19a = GameObject.Find("dropfloor19a");	
	drop19a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop19a.transform.position.y < -33) Destroy(drop19a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash19a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash19a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop19a.rigidbody.isKinematic = false;
	           drop19a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
