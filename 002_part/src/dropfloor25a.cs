/*
 * Hands the floor in drop25a to physics when a Player-tagged collider enters, and destroys it
 * below y = -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor25a : MonoBehaviour {

	public GameObject drop25a;
	public AudioClip crash25a;
	
	void Main() {
	
	drop25a = GameObject.Find("dropfloor25a");	
	drop25a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop25a.transform.position.y < -33) Destroy(drop25a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){

	    if (other.gameObject.tag == "Player")
	    {
	    	   // With no latch, crash25a plays on every Player entry.
	    	   audio.PlayOneShot(crash25a);
	    	   	
	    	   drop25a.rigidbody.isKinematic = false;
	           drop25a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
