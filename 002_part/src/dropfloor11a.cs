/*
 * Hands the floor in drop11a to physics when a Player-tagged collider enters this trigger, playing
 * crash11a on the first entry only, and destroys it below y = -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor11a : MonoBehaviour {

	public GameObject drop11a;
	public AudioClip crash11a;
	public bool audio_on = true;
	
	void Main() {
	
	drop11a = GameObject.Find("dropfloor11a");	
	drop11a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop11a.transform.position.y < -33) Destroy(drop11a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash11a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop11a.rigidbody.isKinematic = false;
	           drop11a.rigidbody.WakeUp();
	           
	         }
	
	         // A dead_cube removes this component only, ending the height check.
	         if (other.gameObject.tag == "dead_cube") Destroy(this);
	
	}
	}
