/*
 * While the player stays inside this trigger, keeps releasing the object named DropSphere into
 * physics, and plays HitSound once, because hit2_on stays false after the first play.
 */
using System;
using UnityEngine;

[Serializable]
public class Kinematic14 : MonoBehaviour
{
    public GameObject drops1;
    public AudioClip HitSound;
    public bool hit2_on;

    public Kinematic14()
    {
        this.hit2_on = true;
    }

    /// <summary>
    /// OnTriggerStay runs on each physics step while the colliders overlap, so the release is
    /// repeated throughout.
    /// </summary>
    public virtual void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            this.drops1.rigidbody.isKinematic = false;
            this.drops1.rigidbody.WakeUp();
            if (this.hit2_on)
            {
                base.audio.PlayOneShot(this.HitSound);
                this.hit2_on = false;
            }
        }
    }

    public virtual void Main()
    {
        this.drops1 = GameObject.Find("DropSphere");
        this.drops1.rigidbody.Sleep();
    }
}
