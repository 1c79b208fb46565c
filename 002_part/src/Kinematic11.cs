/*
 * Releases fifteen spheres, numbered 4 to 18, from kinematic rest into full physics simulation
 * when the player enters this object's trigger. Main finds each sphere by the name rigidSphereN
 * and puts its Rigidbody to sleep; OnTriggerEnter then clears isKinematic and wakes each one, so
 * the fields must be filled, by Main or in the inspector, before the first entry. There is no
 * sound and no one-shot flag, so every player entry repeats the release, which simply reapplies
 * the same state.
 */
using System;
using UnityEngine;

[Serializable]
public class Kinematic11 : MonoBehaviour
{
    /// <summary>
    /// Sphere fields start at 4; each maps to the scene object rigidSphereN with the same N, e.g.
    /// rigidsph12 to rigidSphere12, and each needs a Rigidbody or the .rigidbody accesses below
    /// throw and stop the rest of the list.
    /// </summary>
    public GameObject rigidsph4;
    public GameObject rigidsph5;
    public GameObject rigidsph6;
    public GameObject rigidsph7;
    public GameObject rigidsph8;
    public GameObject rigidsph9;
    public GameObject rigidsph10;
    public GameObject rigidsph11;
    public GameObject rigidsph12;
    public GameObject rigidsph13;
    public GameObject rigidsph14;
    public GameObject rigidsph15;
    public GameObject rigidsph16;
    public GameObject rigidsph17;
    public GameObject rigidsph18;

    /// <summary>
    /// Any collider not tagged Player is ignored; for the player, each sphere gets isKinematic
    /// false followed by WakeUp, so physics takes over at once instead of leaving the slept body
    /// idle.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            this.rigidsph4.rigidbody.isKinematic = false;
            this.rigidsph4.rigidbody.WakeUp();
            this.rigidsph5.rigidbody.isKinematic = false;
            this.rigidsph5.rigidbody.WakeUp();
            this.rigidsph6.rigidbody.isKinematic = false;
            this.rigidsph6.rigidbody.WakeUp();
            this.rigidsph7.rigidbody.isKinematic = false;
            this.rigidsph7.rigidbody.WakeUp();
            this.rigidsph8.rigidbody.isKinematic = false;
            this.rigidsph8.rigidbody.WakeUp();
            this.rigidsph9.rigidbody.isKinematic = false;
            this.rigidsph9.rigidbody.WakeUp();
            this.rigidsph10.rigidbody.isKinematic = false;
            this.rigidsph10.rigidbody.WakeUp();
            this.rigidsph11.rigidbody.isKinematic = false;
            this.rigidsph11.rigidbody.WakeUp();
            this.rigidsph12.rigidbody.isKinematic = false;
            this.rigidsph12.rigidbody.WakeUp();
            this.rigidsph13.rigidbody.isKinematic = false;
            this.rigidsph13.rigidbody.WakeUp();
            this.rigidsph14.rigidbody.isKinematic = false;
            this.rigidsph14.rigidbody.WakeUp();
            this.rigidsph15.rigidbody.isKinematic = false;
            this.rigidsph15.rigidbody.WakeUp();
            this.rigidsph16.rigidbody.isKinematic = false;
            this.rigidsph16.rigidbody.WakeUp();
            this.rigidsph17.rigidbody.isKinematic = false;
            this.rigidsph17.rigidbody.WakeUp();
            this.rigidsph18.rigidbody.isKinematic = false;
            this.rigidsph18.rigidbody.WakeUp();
        }
    }

    /// <summary>
    /// Lookups by name only see active objects, so each rigidSphereN must exist and be active when
    /// this runs; a miss leaves the field null and its Sleep call throws.
    /// </summary>
    public virtual void Main()
    {
        this.rigidsph4 = GameObject.Find("rigidSphere4");
        this.rigidsph5 = GameObject.Find("rigidSphere5");
        this.rigidsph6 = GameObject.Find("rigidSphere6");
        this.rigidsph7 = GameObject.Find("rigidSphere7");
        this.rigidsph8 = GameObject.Find("rigidSphere8");
        this.rigidsph9 = GameObject.Find("rigidSphere9");
        this.rigidsph10 = GameObject.Find("rigidSphere10");
        this.rigidsph11 = GameObject.Find("rigidSphere11");
        this.rigidsph12 = GameObject.Find("rigidSphere12");
        this.rigidsph13 = GameObject.Find("rigidSphere13");
        this.rigidsph14 = GameObject.Find("rigidSphere14");
        this.rigidsph15 = GameObject.Find("rigidSphere15");
        this.rigidsph16 = GameObject.Find("rigidSphere16");
        this.rigidsph17 = GameObject.Find("rigidSphere17");
        this.rigidsph18 = GameObject.Find("rigidSphere18");
        // Each sphere is put to sleep once, in the same order as the lookups, and stays at rest
        // until the trigger wakes it.
        this.rigidsph4.rigidbody.Sleep();
        this.rigidsph5.rigidbody.Sleep();
        this.rigidsph6.rigidbody.Sleep();
        this.rigidsph7.rigidbody.Sleep();
        this.rigidsph8.rigidbody.Sleep();
        this.rigidsph9.rigidbody.Sleep();
        this.rigidsph10.rigidbody.Sleep();
        this.rigidsph11.rigidbody.Sleep();
        this.rigidsph12.rigidbody.Sleep();
        this.rigidsph13.rigidbody.Sleep();
        this.rigidsph14.rigidbody.Sleep();
        this.rigidsph15.rigidbody.Sleep();
        this.rigidsph16.rigidbody.Sleep();
        this.rigidsph17.rigidbody.Sleep();
        this.rigidsph18.rigidbody.Sleep();
    }
}
