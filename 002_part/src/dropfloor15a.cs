/*
 * Hands the floor in drop15a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor15a : MonoBehaviour {

	public GameObject drop15a;
	public AudioClip crash15a;
	public bool audio_on = true;
	
	void Main() {
	
	drop15a = GameObject.Find("dropfloor15a");	
	drop15a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop15a.transform.position.y < -33) Destroy(drop15a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash15a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash15a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop15a.rigidbody.isKinematic = false;
	           drop15a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
