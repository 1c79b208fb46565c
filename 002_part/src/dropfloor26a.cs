/*
 * Hands the floor in drop26a to physics when a Player-tagged collider enters, and destroys it
 * below y = -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor26a : MonoBehaviour {

	public GameObject drop26a;
	public AudioClip crash26a;
	
	void Main() {
	
	drop26a = GameObject.Find("dropfloor26a");	
	drop26a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop26a.transform.position.y < -33) Destroy(drop26a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){

	    if (other.gameObject.tag == "Player")
	    {
	    	   // With no latch, crash26a plays on every Player entry.
	    	   audio.PlayOneShot(crash26a);
	    	   	
	    	   drop26a.rigidbody.isKinematic = false;
	           drop26a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
