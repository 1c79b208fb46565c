/*
 * Hands the floor in drop31a to physics when a collider tagged Player enters this trigger, and
 * destroys that floor once its y falls below -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor31a : MonoBehaviour {

	public GameObject drop31a;
	public AudioClip crash31a;
	public bool audio_on = true;
	
	void Main() {
	
	drop31a = GameObject.Find("dropfloor31a");	
	drop31a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop31a.transform.position.y < -33) Destroy(drop31a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   // audio_on makes crash31a sound on the first entry only.
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash31a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop31a.rigidbody.isKinematic = false;
	           drop31a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
