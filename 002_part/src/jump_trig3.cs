/*
 * Plays HitSound once while a collider stays inside this trigger; soundTrig_on latches it off
 * until OnTriggerExit rearms it, so each visit sounds once.
 */
using UnityEngine;
using System;

[Serializable]
public class jump_trig3 : MonoBehaviour
{
	
	public bool soundTrig_on;
	public AudioClip HitSound;
	public float Cooldown;
	
	public virtual void Start ()
	{
		this.soundTrig_on = true;
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnTriggerStay (Collider other)
	{
		if( soundTrig_on ) {
			this.audio.PlayOneShot( HitSound );
			this.soundTrig_on = false;
		}
	}
	
	public virtual void OnTriggerExit (Collider other)
	{
		///////////////Sound Triggers////////////////////////////
		this.soundTrig_on = true;
	}
}
