/*
 * Hands the floor in drop32a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor32a : MonoBehaviour {

	public GameObject drop32a;
	public AudioClip crash32a;
	public bool audio_on = true;
	
	void Main() {
	
	drop32a = GameObject.Find("dropfloor32a");	
	drop32a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop32a.transform.position.y < -33) Destroy(drop32a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash32a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash32a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop32a.rigidbody.isKinematic = false;
	           drop32a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
