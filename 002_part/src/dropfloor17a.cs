/*
 * Hands the floor in drop17a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor17a : MonoBehaviour {

	public GameObject drop17a;
	public AudioClip crash17a;
	public bool audio_on = true;
	
	void Main() {
	
	drop17a = GameObject.Find("dropfloor17a");	
	drop17a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop17a.transform.position.y < -33) Destroy(drop17a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash17a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash17a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop17a.rigidbody.isKinematic = false;
	           drop17a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
