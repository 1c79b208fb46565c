/*
 * Holds twenty-two named bodies still and drops them all under physics when an object tagged
 * Player enters this object's trigger. Main fills the fields by name and sleeps each body.
 * OnTriggerEnter clears isKinematic and wakes each one, playing crash4 on the first Player entry
 * only.
 */
using System;
using UnityEngine;


[Serializable]
public class Kinematic4 : MonoBehaviour
{
    /// <summary>
    /// Every field needs an object with a Rigidbody. A null field or a missing body throws at the
    /// first .rigidbody access and halts the steps that follow. Inspector values are overwritten if
    /// Main runs.
    /// </summary>
    public GameObject rigid1d;
    public GameObject rigid2d;
    public GameObject rigid3d;
    public GameObject rigid4d;
    public GameObject rigid5d;
    public GameObject rigid6d;
    public GameObject rigid7d;
    public GameObject rigid8d;
    public GameObject rigid9d;
    public GameObject rigid10d;
    public GameObject rigid11d;
    public GameObject rigid12d;
    public GameObject rigid13d;
    public GameObject rigid14d;
    public GameObject rigid15d;
    public GameObject rigid16d;
    public GameObject rigid17d;
    public GameObject rigid18d;
    public GameObject rigid19d;
    public GameObject rigid20d;
    public GameObject rigid21d;
    public GameObject rigid22d;
    public AudioClip crash4;
    /// <summary>
    /// Set false after the first play and never set back, so the clip sounds once per component
    /// instance.
    /// </summary>
    public bool crash4_on;
    
    /// <summary>
    /// The constructor sets the default, but a serialized scene value for crash4_on replaces it.
    /// </summary>
    public Kinematic4() {
        this.crash4_on = true;
    }
    
    /// <summary>
    /// Unity calls this for each collider entering the trigger. Only an exact "Player" tag goes
    /// further; each later Player entry releases the bodies again, with no sound.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other) {
        if (other.gameObject.tag == "Player") {
            if (this.crash4_on) {
                // PlayOneShot goes through the AudioSource on this GameObject; without one it
                // throws before any body is released.
                this.audio.PlayOneShot(this.crash4);
                this.crash4_on = false;
            }
            // With isKinematic false, gravity and contacts drive the body, and WakeUp undoes the
            // Sleep from Main so motion starts at once. The order is fixed: if rigid5d is null,
            // only rigid1d to rigid4d are released.
            this.rigid1d.rigidbody.isKinematic = false;
            this.rigid1d.rigidbody.WakeUp();
            this.rigid2d.rigidbody.isKinematic = false;
            this.rigid2d.rigidbody.WakeUp();
            this.rigid3d.rigidbody.isKinematic = false;
            this.rigid3d.rigidbody.WakeUp();
            this.rigid4d.rigidbody.isKinematic = false;
            this.rigid4d.rigidbody.WakeUp();
            this.rigid5d.rigidbody.isKinematic = false;
            this.rigid5d.rigidbody.WakeUp();
            this.rigid6d.rigidbody.isKinematic = false;
            this.rigid6d.rigidbody.WakeUp();
            this.rigid7d.rigidbody.isKinematic = false;
            this.rigid7d.rigidbody.WakeUp();
            this.rigid8d.rigidbody.isKinematic = false;
            this.rigid8d.rigidbody.WakeUp();
            this.rigid9d.rigidbody.isKinematic = false;
            this.rigid9d.rigidbody.WakeUp();
            this.rigid10d.rigidbody.isKinematic = false;
            this.rigid10d.rigidbody.WakeUp();
            this.rigid11d.rigidbody.isKinematic = false;
            this.rigid11d.rigidbody.WakeUp();
            this.rigid12d.rigidbody.isKinematic = false;
            this.rigid12d.rigidbody.WakeUp();
            this.rigid13d.rigidbody.isKinematic = false;
            this.rigid13d.rigidbody.WakeUp();
            this.rigid14d.rigidbody.isKinematic = false;
            this.rigid14d.rigidbody.WakeUp();
            this.rigid15d.rigidbody.isKinematic = false;
            this.rigid15d.rigidbody.WakeUp();
            this.rigid16d.rigidbody.isKinematic = false;
            this.rigid16d.rigidbody.WakeUp();
            this.rigid17d.rigidbody.isKinematic = false;
            this.rigid17d.rigidbody.WakeUp();
            this.rigid18d.rigidbody.isKinematic = false;
            this.rigid18d.rigidbody.WakeUp();
            this.rigid19d.rigidbody.isKinematic = false;
            this.rigid19d.rigidbody.WakeUp();
            this.rigid20d.rigidbody.isKinematic = false;
            this.rigid20d.rigidbody.WakeUp();
            this.rigid21d.rigidbody.isKinematic = false;
            this.rigid21d.rigidbody.WakeUp();
            this.rigid22d.rigidbody.isKinematic = false;
            this.rigid22d.rigidbody.WakeUp();
        }
    }
    
    /// <summary>
    /// Nothing here calls this method, yet the trigger relies on what it fills in. All twenty-two
    /// lookups finish before the first Sleep.
    /// </summary>
    public virtual void Main() {
        // Field rigidNd pairs with scene object rigidN_group4, for N from 1 to 22. GameObject.Find
        // returns null for an unmatched name or an inactive object.
        this.rigid1d = GameObject.Find("rigid1_group4");
        this.rigid2d = GameObject.Find("rigid2_group4");
        this.rigid3d = GameObject.Find("rigid3_group4");
        this.rigid4d = GameObject.Find("rigid4_group4");
        this.rigid5d = GameObject.Find("rigid5_group4");
        this.rigid6d = GameObject.Find("rigid6_group4");
        this.rigid7d = GameObject.Find("rigid7_group4");
        this.rigid8d = GameObject.Find("rigid8_group4");
        this.rigid9d = GameObject.Find("rigid9_group4");
        this.rigid10d = GameObject.Find("rigid10_group4");
        this.rigid11d = GameObject.Find("rigid11_group4");
        this.rigid12d = GameObject.Find("rigid12_group4");
        this.rigid13d = GameObject.Find("rigid13_group4");
        this.rigid14d = GameObject.Find("rigid14_group4");
        this.rigid15d = GameObject.Find("rigid15_group4");
        this.rigid16d = GameObject.Find("rigid16_group4");
        this.rigid17d = GameObject.Find("rigid17_group4");
        this.rigid18d = GameObject.Find("rigid18_group4");
        this.rigid19d = GameObject.Find("rigid19_group4");
        this.rigid20d = GameObject.Find("rigid20_group4");
        this.rigid21d = GameObject.Find("rigid21_group4");
        this.rigid22d = GameObject.Find("rigid22_group4");
        // Puts each body to rest so it stays in place until OnTriggerEnter wakes it. A null from
        // the lookups throws here, leaving every body after it untouched.
        this.rigid1d.rigidbody.Sleep();
        this.rigid2d.rigidbody.Sleep();
        this.rigid3d.rigidbody.Sleep();
        this.rigid4d.rigidbody.Sleep();
        this.rigid5d.rigidbody.Sleep();
        this.rigid6d.rigidbody.Sleep();
        this.rigid7d.rigidbody.Sleep();
        this.rigid8d.rigidbody.Sleep();
        this.rigid9d.rigidbody.Sleep();
        this.rigid10d.rigidbody.Sleep();
        this.rigid11d.rigidbody.Sleep();
        this.rigid12d.rigidbody.Sleep();
        this.rigid13d.rigidbody.Sleep();
        this.rigid14d.rigidbody.Sleep();
        this.rigid15d.rigidbody.Sleep();
        this.rigid16d.rigidbody.Sleep();
        this.rigid17d.rigidbody.Sleep();
        this.rigid18d.rigidbody.Sleep();
        this.rigid19d.rigidbody.Sleep();
        this.rigid20d.rigidbody.Sleep();
        this.rigid21d.rigidbody.Sleep();
        // Last of the twenty-two, so after this every body in the set is asleep.
        this.rigid22d.rigidbody.Sleep();
    }
}
