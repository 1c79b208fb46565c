/*
 * Frees four spheres named doorsphere1 to doorsphere4 from kinematic rest when any collider enters
 * this object's trigger. Main finds and sleeps them; OnTriggerEnter clears isKinematic and wakes
 * each one, with no tag check and no sound.
 */
using System;
using UnityEngine;

[Serializable]
public class Kinematic13 : MonoBehaviour
{
    public GameObject dsphere1;
    public GameObject dsphere2;
    public GameObject dsphere3;
    public GameObject dsphere4;

    /// <summary>
    /// A repeat entry reapplies the same non-kinematic, awake state to all four.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        this.dsphere1.rigidbody.isKinematic = false;
        this.dsphere1.rigidbody.WakeUp();
        this.dsphere2.rigidbody.isKinematic = false;
        this.dsphere2.rigidbody.WakeUp();
        this.dsphere3.rigidbody.isKinematic = false;
        this.dsphere3.rigidbody.WakeUp();
        this.dsphere4.rigidbody.isKinematic = false;
        this.dsphere4.rigidbody.WakeUp();
    }

    public virtual void Main()
    {
        this.dsphere1 = GameObject.Find("doorsphere1");
        this.dsphere2 = GameObject.Find("doorsphere2");
        this.dsphere3 = GameObject.Find("doorsphere3");
        this.dsphere4 = GameObject.Find("doorsphere4");
        this.dsphere1.rigidbody.Sleep();
        this.dsphere2.rigidbody.Sleep();
        this.dsphere3.rigidbody.Sleep();
        this.dsphere4.rigidbody.Sleep();
    }
}
