/*
 * Plays the hit clip in the Update after the player enters this trigger: OnTriggerEnter only
 * raises hit_on, and Update plays once and lowers it, so several entries before one Update give
 * one sound.
 */
using System;
using UnityEngine;

[Serializable]
public class Kinematic15 : MonoBehaviour
{
    public AudioClip hit;
    public bool hit_on;

    public virtual void Update()
    {
        if (this.hit_on)
        {
            base.audio.PlayOneShot(this.hit);
            this.hit_on = false;
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            this.hit_on = true;
        }
    }

    public virtual void Main()
    {
    }
}
