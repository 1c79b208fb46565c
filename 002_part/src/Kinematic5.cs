/*
 * Keeps twenty-two named bodies at rest until an object tagged Player enters this object's
 * trigger, then lets physics take them all. Main finds each body by its name and sleeps it.
 * OnTriggerEnter turns off isKinematic on each and wakes it, playing crash5 only the first time
 * the Player enters.
 */
using System;
using UnityEngine;


[Serializable]
public class Kinematic5 : MonoBehaviour
{
    /// <summary>
    /// Each field must refer to an object carrying a Rigidbody. Neither method checks for null, so
    /// a gap throws a NullReferenceException and stops the remaining bodies. Main overwrites
    /// anything assigned in the inspector.
    /// </summary>
    public GameObject rigid1e;
    public GameObject rigid2e;
    public GameObject rigid3e;
    public GameObject rigid4e;
    public GameObject rigid5e;
    public GameObject rigid6e;
    public GameObject rigid7e;
    public GameObject rigid8e;
    public GameObject rigid9e;
    public GameObject rigid10e;
    public GameObject rigid11e;
    public GameObject rigid12e;
    public GameObject rigid13e;
    public GameObject rigid14e;
    public GameObject rigid15e;
    public GameObject rigid16e;
    public GameObject rigid17e;
    public GameObject rigid18e;
    public GameObject rigid19e;
    public GameObject rigid20e;
    public GameObject rigid21e;
    public GameObject rigid22e;
    public AudioClip crash5;
    /// <summary>
    /// Guards the sound. Once false after the first play it stays false, while the bodies are still
    /// released on every Player entry.
    /// </summary>
    public bool crash5_on;
    
    /// <summary>
    /// Supplies true as the default; a value serialized with the scene wins over it.
    /// </summary>
    public Kinematic5() {
        this.crash5_on = true;
    }
    
    /// <summary>
    /// Unity invokes this as a collider enters the trigger. The "Player" comparison is exact and
    /// case-sensitive, so any other tag leaves everything unchanged.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other) {
        if (other.gameObject.tag == "Player") {
            if (this.crash5_on) {
                // Uses the AudioSource on this same object. If it is absent the call throws,
                // crash5_on stays true and nothing is released.
                this.audio.PlayOneShot(this.crash5);
                this.crash5_on = false;
            }
            // Clearing isKinematic gives the body to the physics engine, and WakeUp lifts the
            // sleep set by Main so it moves on the next step. Bodies go in field order, so a null
            // rigid12e means rigid1e to rigid11e fall and the rest stay put.
            this.rigid1e.rigidbody.isKinematic = false;
            this.rigid1e.rigidbody.WakeUp();
            this.rigid2e.rigidbody.isKinematic = false;
            this.rigid2e.rigidbody.WakeUp();
            this.rigid3e.rigidbody.isKinematic = false;
            this.rigid3e.rigidbody.WakeUp();
            this.rigid4e.rigidbody.isKinematic = false;
            this.rigid4e.rigidbody.WakeUp();
            this.rigid5e.rigidbody.isKinematic = false;
            this.rigid5e.rigidbody.WakeUp();
            this.rigid6e.rigidbody.isKinematic = false;
            this.rigid6e.rigidbody.WakeUp();
            this.rigid7e.rigidbody.isKinematic = false;
            this.rigid7e.rigidbody.WakeUp();
            this.rigid8e.rigidbody.isKinematic = false;
            this.rigid8e.rigidbody.WakeUp();
            this.rigid9e.rigidbody.isKinematic = false;
            this.rigid9e.rigidbody.WakeUp();
            this.rigid10e.rigidbody.isKinematic = false;
            this.rigid10e.rigidbody.WakeUp();
            this.rigid11e.rigidbody.isKinematic = false;
            this.rigid11e.rigidbody.WakeUp();
            this.rigid12e.rigidbody.isKinematic = false;
            this.rigid12e.rigidbody.WakeUp();
            this.rigid13e.rigidbody.isKinematic = false;
            this.rigid13e.rigidbody.WakeUp();
            this.rigid14e.rigidbody.isKinematic = false;
            this.rigid14e.rigidbody.WakeUp();
            this.rigid15e.rigidbody.isKinematic = false;
            this.rigid15e.rigidbody.WakeUp();
            this.rigid16e.rigidbody.isKinematic = false;
            this.rigid16e.rigidbody.WakeUp();
            this.rigid17e.rigidbody.isKinematic = false;
            this.rigid17e.rigidbody.WakeUp();
            this.rigid18e.rigidbody.isKinematic = false;
            this.rigid18e.rigidbody.WakeUp();
            this.rigid19e.rigidbody.isKinematic = false;
            this.rigid19e.rigidbody.WakeUp();
            this.rigid20e.rigidbody.isKinematic = false;
            this.rigid20e.rigidbody.WakeUp();
            this.rigid21e.rigidbody.isKinematic = false;
            this.rigid21e.rigidbody.WakeUp();
            this.rigid22e.rigidbody.isKinematic = false;
            this.rigid22e.rigidbody.WakeUp();
        }
    }
    
    /// <summary>
    /// The trigger needs the fields this method fills, but no code in this class calls it. Every
    /// Find call completes before any Sleep.
    /// </summary>
    public virtual void Main() {
        // Field rigidNe holds scene object rigidN_group5, for N from 1 to 22. A name with no
        // active match gives null.
        this.rigid1e = GameObject.Find("rigid1_group5");
        this.rigid2e = GameObject.Find("rigid2_group5");
        this.rigid3e = GameObject.Find("rigid3_group5");
        this.rigid4e = GameObject.Find("rigid4_group5");
        this.rigid5e = GameObject.Find("rigid5_group5");
        this.rigid6e = GameObject.Find("rigid6_group5");
        this.rigid7e = GameObject.Find("rigid7_group5");
        this.rigid8e = GameObject.Find("rigid8_group5");
        this.rigid9e = GameObject.Find("rigid9_group5");
        this.rigid10e = GameObject.Find("rigid10_group5");
        this.rigid11e = GameObject.Find("rigid11_group5");
        this.rigid12e = GameObject.Find("rigid12_group5");
        this.rigid13e = GameObject.Find("rigid13_group5");
        this.rigid14e = GameObject.Find("rigid14_group5");
        this.rigid15e = GameObject.Find("rigid15_group5");
        this.rigid16e = GameObject.Find("rigid16_group5");
        this.rigid17e = GameObject.Find("rigid17_group5");
        this.rigid18e = GameObject.Find("rigid18_group5");
        this.rigid19e = GameObject.Find("rigid19_group5");
        this.rigid20e = GameObject.Find("rigid20_group5");
        this.rigid21e = GameObject.Find("rigid21_group5");
        this.rigid22e = GameObject.Find("rigid22_group5");
        // Each Sleep keeps its body still until OnTriggerEnter wakes it. If rigid3e is null,
        // rigid1e and rigid2e sleep, the call on rigid3e throws, and later bodies are not touched.
        this.rigid1e.rigidbody.Sleep();
        this.rigid2e.rigidbody.Sleep();
        this.rigid3e.rigidbody.Sleep();
        this.rigid4e.rigidbody.Sleep();
        this.rigid5e.rigidbody.Sleep();
        this.rigid6e.rigidbody.Sleep();
        this.rigid7e.rigidbody.Sleep();
        this.rigid8e.rigidbody.Sleep();
        this.rigid9e.rigidbody.Sleep();
        this.rigid10e.rigidbody.Sleep();
        this.rigid11e.rigidbody.Sleep();
        this.rigid12e.rigidbody.Sleep();
        this.rigid13e.rigidbody.Sleep();
        this.rigid14e.rigidbody.Sleep();
        this.rigid15e.rigidbody.Sleep();
        this.rigid16e.rigidbody.Sleep();
        this.rigid17e.rigidbody.Sleep();
        this.rigid18e.rigidbody.Sleep();
        this.rigid19e.rigidbody.Sleep();
        this.rigid20e.rigidbody.Sleep();
        this.rigid21e.rigidbody.Sleep();
        // Reaching this last call means all twenty-two lookups found objects with Rigidbodies.
        this.rigid22e.rigidbody.Sleep();
    }
}
