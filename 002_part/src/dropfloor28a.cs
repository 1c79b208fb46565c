/*
 * Hands the floor in drop28a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor28a : MonoBehaviour {

	public GameObject drop28a;
	public AudioClip crash28a;
	public bool audio_on = true;
	
	void Main() {
	
	drop28a = GameObject.Find("dropfloor28a");	
	drop28a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop28a.transform.position.y < -33) Destroy(drop28a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash28a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash28a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop28a.rigidbody.isKinematic = false;
	           drop28a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
