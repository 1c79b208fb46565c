/*
 * Hands the floor in drop35a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor35a : MonoBehaviour {

	public GameObject drop35a;
	public AudioClip crash35a;
	public bool audio_on = true;
	
	void Main() {
	
	drop35a = GameObject.Find("dropfloor35a");	
	drop35a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop35a.transform.position.y < -33) Destroy(drop35a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash35a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash35a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop35a.rigidbody.isKinematic = false;
	           drop35a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
