/*
 * Plays this object's AudioSource once when it hits one of a fixed set of tagged objects. It then
 * ignores further hits until a raycast2 component on the same GameObject reports haunt_on as
 * false. A collision only arms a request through two flags, and Update plays the sound on its next
 * run and reopens the gate.
 */
using System;
using UnityEngine;

/// <summary>
/// Object coll_jack.
/// </summary>
[System.Serializable]
public class ObjectColl_jack : MonoBehaviour 
{
	/// <summary>
	/// The audio_on.
	/// </summary>
	public bool audio_on;
	
	/// <summary>
	/// The audio_play.
	/// </summary>
	public bool audio_play;
	
		
	public virtual void Start()
	{
		// Both flags start cleared, so the first qualifying collision can arm a play.
		audio_play = false;
		audio_on = false;
			
	}

	public virtual void Update()
	{
		// This is fetched every frame, and Update needs a raycast2 on this same GameObject to read
		// haunt_on.
		var script = (raycast2)GetComponent(typeof(raycast2));
		// The play check runs before the haunt_on check below, so an armed collision still plays
		// once even if haunt_on is already false.
		if(audio_play == true && audio_on == true){
			audio.Play();
			audio_play = false;
		}
		// Clearing audio_on is the only way the gate reopens, so while haunt_on stays true later
		// collisions are ignored.
		if(script.haunt_on == false) {
				audio_on = false;
		}
	}

	public void OnCollisionEnter(Collision collision)
	{
		// Each tag test also needs audio_on to be false, so only one request is armed until Update
		// resets the gate.
		if(collision.gameObject.tag == "screwd2" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "venom" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		// This tag sets only audio_on, so it closes the gate without any sound.
		if(collision.gameObject.tag == "bigfoot_blood" && audio_on == false){
			audio_on = true;
		}
		if(collision.gameObject.tag == "head" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "key" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "gold" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "bone1" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "bone2" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "wheel" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "chunk1" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "chunk2" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "chunk3" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "chunk4" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "tshirt1" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "tshirt2" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "scope2" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "book" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "hammer" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "thermo1" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "thermo2" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "thermo3" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "thermo4" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "water_jar" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
		if(collision.gameObject.tag == "sword" && audio_on == false){
			audio_play = true;
			audio_on = true;
		}
	}

	public virtual void Main()
	{
	}
}
