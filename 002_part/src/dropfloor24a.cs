/*
 * Hands the floor in drop24a to physics when a Player-tagged collider enters, and destroys it
 * below y = -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor24a : MonoBehaviour {

	public GameObject drop24a;
	public AudioClip crash24a;
	
	void Main() {
	
	drop24a = GameObject.Find("dropfloor24a");	
	drop24a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop24a.transform.position.y < -33) Destroy(drop24a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){

	    if (other.gameObject.tag == "Player")
	    {
	    	   // With no latch, crash24a plays on every Player entry.
	    	   audio.PlayOneShot(crash24a);
	    	   	
	    	   drop24a.rigidbody.isKinematic = false;
	           drop24a.rigidbody.WakeUp();
	           
	         }
	
	}
	}
