/*
 * Hands the floor in drop10a to physics when a Player-tagged collider enters this trigger, playing
 * crash10a on the first entry only, and destroys it below y = -33.
 */
using UnityEngine;

[System.Serializable]
public class dropfloor10a : MonoBehaviour {

	public GameObject drop10a;
	public AudioClip crash10a;
	public bool audio_on = true;
	
	void Main() {
	
	drop10a = GameObject.Find("dropfloor10a");	
	drop10a.rigidbody.Sleep();
	
	}
	
	
	void Update () {
	
	
	if(drop10a.transform.position.y < -33) Destroy(drop10a);
		
	
	}
	

	
	void OnTriggerEnter (Collider other){
	
	

	    if (other.gameObject.tag == "Player")
	    {
	    	   if(audio_on)
	    	   {
	    	   audio.PlayOneShot(crash10a);
	    	   audio_on = false;
	    	   }
	    	   	
	    	   drop10a.rigidbody.isKinematic = false;
	           drop10a.rigidbody.WakeUp();
	           
	         }
	
	         // A dead_cube removes this component only, ending the height check.
	         if (other.gameObject.tag == "dead_cube") Destroy(this);
	
	}
	}
