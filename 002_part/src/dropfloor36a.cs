/*
 * Hands the floor in drop36a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor36a : MonoBehaviour {

	public GameObject drop36a;
	public AudioClip crash36a;
	public bool audio_on = true;
	
	void Main() {
	
	drop36a = GameObject.Find("dropfloor36a");	
	drop36a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop36a.transform.position.y < -33) Destroy(drop36a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash36a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash36a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop36a.rigidbody.isKinematic = false;
	           drop36a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
