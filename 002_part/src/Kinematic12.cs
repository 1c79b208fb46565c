/*
 * Releases the object named floorCube, put to sleep by Main, into physics when any collider enters
 * this trigger, playing crash12 on every entry since no tag check or flag limits it.
 */
using System;
using UnityEngine;

[Serializable]
public class Kinematic12 : MonoBehaviour
{
    public GameObject floorcube1;
    public AudioClip crash12;

    public virtual void OnTriggerEnter(Collider other)
    {
        base.audio.PlayOneShot(this.crash12);
        this.floorcube1.rigidbody.isKinematic = false;
        this.floorcube1.rigidbody.WakeUp();
    }

    public virtual void Main()
    {
        this.floorcube1 = GameObject.Find("floorCube");
        this.floorcube1.rigidbody.Sleep();
    }
}
