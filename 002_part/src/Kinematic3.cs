/*
 * Keeps forty named scene objects with rigidbodies at rest, then lets them all fall under physics
 * once an object tagged Player enters this object's trigger. Main looks each object up by name and
 * puts its rigidbody to sleep. OnTriggerEnter then clears isKinematic on each and wakes it, so all
 * forty fields must already be filled, by Main or by the inspector. A clip plays through this
 * object's AudioSource on the first Player entry only, guarded by crash3_on, which nothing resets.
 */
using System;
using UnityEngine;


[Serializable]
public class Kinematic3 : MonoBehaviour
{
    /// <summary>
    /// Each field must end up holding an object that has a Rigidbody. OnTriggerEnter and Main reach
    /// .rigidbody on every one with no null check, so an empty field or an object without a body
    /// throws a NullReferenceException and stops the remaining steps. Being public, the fields can
    /// be set in the inspector, but Main replaces them with the results of its name lookups.
    /// </summary>
    public GameObject rigid1c;
    public GameObject rigid2c;
    public GameObject rigid3c;
    public GameObject rigid4c;
    public GameObject rigid5c;
    public GameObject rigid6c;
    public GameObject rigid7c;
    public GameObject rigid8c;
    public GameObject rigid9c;
    public GameObject rigid10c;
    public GameObject rigid11c;
    public GameObject rigid12c;
    public GameObject rigid13c;
    public GameObject rigid14c;
    public GameObject rigid15c;
    public GameObject rigid16c;
    public GameObject rigid17c;
    public GameObject rigid18c;
    public GameObject rigid19c;
    public GameObject rigid20c;
    public GameObject rigid21c;
    public GameObject rigid22c;
    public GameObject rigid23c;
    public GameObject rigid24c;
    public GameObject rigid25c;
    public GameObject rigid26c;
    public GameObject rigid27c;
    public GameObject rigid28c;
    public GameObject rigid29c;
    public GameObject rigid30c;
    public GameObject rigid31c;
    public GameObject rigid32c;
    public GameObject rigid33c;
    public GameObject rigid34c;
    public GameObject rigid35c;
    public GameObject rigid36c;
    public GameObject rigid37c;
    public GameObject rigid38c;
    public GameObject rigid39c;
    public GameObject rigid40c;
    /// <summary>
    /// Played with PlayOneShot, which layers the clip over whatever the AudioSource is already
    /// playing instead of stopping it.
    /// </summary>
    public AudioClip crash3;
    /// <summary>
    /// Stays true until the first Player entry plays crash3. After that it stays false for the life
    /// of this component, so later entries release the bodies again without sound.
    /// </summary>
    public bool crash3_on;
    
    /// <summary>
    /// Gives crash3_on its default of true. A value serialized on the component in the scene is
    /// applied after construction and takes precedence.
    /// </summary>
    public Kinematic3() {
        this.crash3_on = true;
    }
    
    /// <summary>
    /// Unity calls this when another collider enters this object's trigger collider. The tag test
    /// is an exact, case-sensitive string match, so any other entering collider does nothing at
    /// all.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other) {
        if (other.gameObject.tag == "Player") {
            if (this.crash3_on) {
                // this.audio is the AudioSource on this same GameObject. If there is none, the
                // call throws, which leaves crash3_on true and no body released.
                this.audio.PlayOneShot(this.crash3);
                // Cleared right after playing so that repeated or overlapping Player entries
                // cannot stack the sound.
                this.crash3_on = false;
            }
            // Turning off isKinematic hands each body to the physics engine, so gravity and
            // collisions move it. The WakeUp right after makes the engine simulate it on the next
            // step instead of leaving it asleep from Main. Bodies are released in field order, so
            // if rigid10c is null, rigid1c to rigid9c fall and rigid10c onward stay put. A later
            // entry repeats these assignments, which changes nothing for bodies already released.
            this.rigid1c.rigidbody.isKinematic = false;
            this.rigid1c.rigidbody.WakeUp();
            this.rigid2c.rigidbody.isKinematic = false;
            this.rigid2c.rigidbody.WakeUp();
            this.rigid3c.rigidbody.isKinematic = false;
            this.rigid3c.rigidbody.WakeUp();
            this.rigid4c.rigidbody.isKinematic = false;
            this.rigid4c.rigidbody.WakeUp();
            this.rigid5c.rigidbody.isKinematic = false;
            this.rigid5c.rigidbody.WakeUp();
            this.rigid6c.rigidbody.isKinematic = false;
            this.rigid6c.rigidbody.WakeUp();
            this.rigid7c.rigidbody.isKinematic = false;
            this.rigid7c.rigidbody.WakeUp();
            this.rigid8c.rigidbody.isKinematic = false;
            this.rigid8c.rigidbody.WakeUp();
            this.rigid9c.rigidbody.isKinematic = false;
            this.rigid9c.rigidbody.WakeUp();
            this.rigid10c.rigidbody.isKinematic = false;
            this.rigid10c.rigidbody.WakeUp();
            this.rigid11c.rigidbody.isKinematic = false;
            this.rigid11c.rigidbody.WakeUp();
            this.rigid12c.rigidbody.isKinematic = false;
            this.rigid12c.rigidbody.WakeUp();
            this.rigid13c.rigidbody.isKinematic = false;
            this.rigid13c.rigidbody.WakeUp();
            this.rigid14c.rigidbody.isKinematic = false;
            this.rigid14c.rigidbody.WakeUp();
            this.rigid15c.rigidbody.isKinematic = false;
            this.rigid15c.rigidbody.WakeUp();
            this.rigid16c.rigidbody.isKinematic = false;
            this.rigid16c.rigidbody.WakeUp();
            this.rigid17c.rigidbody.isKinematic = false;
            this.rigid17c.rigidbody.WakeUp();
            this.rigid18c.rigidbody.isKinematic = false;
            this.rigid18c.rigidbody.WakeUp();
            this.rigid19c.rigidbody.isKinematic = false;
            this.rigid19c.rigidbody.WakeUp();
            this.rigid20c.rigidbody.isKinematic = false;
            this.rigid20c.rigidbody.WakeUp();
            this.rigid21c.rigidbody.isKinematic = false;
            this.rigid21c.rigidbody.WakeUp();
            this.rigid22c.rigidbody.isKinematic = false;
            this.rigid22c.rigidbody.WakeUp();
            this.rigid23c.rigidbody.isKinematic = false;
            this.rigid23c.rigidbody.WakeUp();
            this.rigid24c.rigidbody.isKinematic = false;
            this.rigid24c.rigidbody.WakeUp();
            this.rigid25c.rigidbody.isKinematic = false;
            this.rigid25c.rigidbody.WakeUp();
            this.rigid26c.rigidbody.isKinematic = false;
            this.rigid26c.rigidbody.WakeUp();
            this.rigid27c.rigidbody.isKinematic = false;
            this.rigid27c.rigidbody.WakeUp();
            this.rigid28c.rigidbody.isKinematic = false;
            this.rigid28c.rigidbody.WakeUp();
            this.rigid29c.rigidbody.isKinematic = false;
            this.rigid29c.rigidbody.WakeUp();
            this.rigid30c.rigidbody.isKinematic = false;
            this.rigid30c.rigidbody.WakeUp();
            this.rigid31c.rigidbody.isKinematic = false;
            this.rigid31c.rigidbody.WakeUp();
            this.rigid32c.rigidbody.isKinematic = false;
            this.rigid32c.rigidbody.WakeUp();
            this.rigid33c.rigidbody.isKinematic = false;
            this.rigid33c.rigidbody.WakeUp();
            this.rigid34c.rigidbody.isKinematic = false;
            this.rigid34c.rigidbody.WakeUp();
            this.rigid35c.rigidbody.isKinematic = false;
            this.rigid35c.rigidbody.WakeUp();
            this.rigid36c.rigidbody.isKinematic = false;
            this.rigid36c.rigidbody.WakeUp();
            this.rigid37c.rigidbody.isKinematic = false;
            this.rigid37c.rigidbody.WakeUp();
            this.rigid38c.rigidbody.isKinematic = false;
            this.rigid38c.rigidbody.WakeUp();
            this.rigid39c.rigidbody.isKinematic = false;
            this.rigid39c.rigidbody.WakeUp();
            // This is the last of the forty. Once it runs, every body in the set is under physics
            // control, provided no earlier step threw.
            this.rigid40c.rigidbody.isKinematic = false;
            this.rigid40c.rigidbody.WakeUp();
        }
    }
    
    /// <summary>
    /// This must run before the trigger fires for the fields to hold the scene objects; nothing in
    /// this class calls it. Every lookup runs before any Sleep call. So a name that GameObject.Find
    /// cannot match, or one that belongs to an inactive object, leaves null in its field, and the
    /// first Sleep on that field throws.
    /// </summary>
    public virtual void Main() {
        // Field rigidNc holds the object named rigidN_group3, for N from 1 to 40. Renaming a scene
        // object without changing its string here breaks that lookup.
        this.rigid1c = GameObject.Find("rigid1_group3");
        this.rigid2c = GameObject.Find("rigid2_group3");
        this.rigid3c = GameObject.Find("rigid3_group3");
        this.rigid4c = GameObject.Find("rigid4_group3");
        this.rigid5c = GameObject.Find("rigid5_group3");
        this.rigid6c = GameObject.Find("rigid6_group3");
        this.rigid7c = GameObject.Find("rigid7_group3");
        this.rigid8c = GameObject.Find("rigid8_group3");
        this.rigid9c = GameObject.Find("rigid9_group3");
        this.rigid10c = GameObject.Find("rigid10_group3");
        this.rigid11c = GameObject.Find("rigid11_group3");
        this.rigid12c = GameObject.Find("rigid12_group3");
        this.rigid13c = GameObject.Find("rigid13_group3");
        this.rigid14c = GameObject.Find("rigid14_group3");
        this.rigid15c = GameObject.Find("rigid15_group3");
        this.rigid16c = GameObject.Find("rigid16_group3");
        this.rigid17c = GameObject.Find("rigid17_group3");
        this.rigid18c = GameObject.Find("rigid18_group3");
        this.rigid19c = GameObject.Find("rigid19_group3");
        this.rigid20c = GameObject.Find("rigid20_group3");
        this.rigid21c = GameObject.Find("rigid21_group3");
        this.rigid22c = GameObject.Find("rigid22_group3");
        this.rigid23c = GameObject.Find("rigid23_group3");
        this.rigid24c = GameObject.Find("rigid24_group3");
        this.rigid25c = GameObject.Find("rigid25_group3");
        this.rigid26c = GameObject.Find("rigid26_group3");
        this.rigid27c = GameObject.Find("rigid27_group3");
        this.rigid28c = GameObject.Find("rigid28_group3");
        this.rigid29c = GameObject.Find("rigid29_group3");
        this.rigid30c = GameObject.Find("rigid30_group3");
        this.rigid31c = GameObject.Find("rigid31_group3");
        this.rigid32c = GameObject.Find("rigid32_group3");
        this.rigid33c = GameObject.Find("rigid33_group3");
        this.rigid34c = GameObject.Find("rigid34_group3");
        this.rigid35c = GameObject.Find("rigid35_group3");
        this.rigid36c = GameObject.Find("rigid36_group3");
        this.rigid37c = GameObject.Find("rigid37_group3");
        this.rigid38c = GameObject.Find("rigid38_group3");
        this.rigid39c = GameObject.Find("rigid39_group3");
        this.rigid40c = GameObject.Find("rigid40_group3");
        // Sleep stops a body from being simulated until something wakes it, so the pieces stay
        // where they were placed until the trigger calls WakeUp. For example, if rigid7_group3 is
        // missing, rigid1c to rigid6c are put to sleep, the call on rigid7c throws, and the later
        // bodies are left as they were.
        this.rigid1c.rigidbody.Sleep();
        this.rigid2c.rigidbody.Sleep();
        this.rigid3c.rigidbody.Sleep();
        this.rigid4c.rigidbody.Sleep();
        this.rigid5c.rigidbody.Sleep();
        this.rigid6c.rigidbody.Sleep();
        this.rigid7c.rigidbody.Sleep();
        this.rigid8c.rigidbody.Sleep();
        this.rigid9c.rigidbody.Sleep();
        this.rigid10c.rigidbody.Sleep();
        this.rigid11c.rigidbody.Sleep();
        this.rigid12c.rigidbody.Sleep();
        this.rigid13c.rigidbody.Sleep();
        this.rigid14c.rigidbody.Sleep();
        this.rigid15c.rigidbody.Sleep();
        this.rigid16c.rigidbody.Sleep();
        this.rigid17c.rigidbody.Sleep();
        this.rigid18c.rigidbody.Sleep();
        this.rigid14c.rigidbody.Sleep();
        this.rigid15c.rigidbody.Sleep();
        this.rigid16c.rigidbody.Sleep();
        this.rigid17c.rigidbody.Sleep();
        this.rigid18c.rigidbody.Sleep();
        this.rigid19c.rigidbody.Sleep();
        this.rigid20c.rigidbody.Sleep();
        this.rigid21c.rigidbody.Sleep();
        this.rigid22c.rigidbody.Sleep();
        this.rigid23c.rigidbody.Sleep();
        this.rigid24c.rigidbody.Sleep();
        this.rigid25c.rigidbody.Sleep();
        this.rigid26c.rigidbody.Sleep();
        this.rigid27c.rigidbody.Sleep();
        this.rigid28c.rigidbody.Sleep();
        this.rigid29c.rigidbody.Sleep();
        this.rigid30c.rigidbody.Sleep();
        this.rigid31c.rigidbody.Sleep();
        this.rigid32c.rigidbody.Sleep();
        this.rigid33c.rigidbody.Sleep();
        this.rigid34c.rigidbody.Sleep();
        this.rigid35c.rigidbody.Sleep();
        this.rigid36c.rigidbody.Sleep();
        this.rigid37c.rigidbody.Sleep();
        this.rigid38c.rigidbody.Sleep();
        this.rigid39c.rigidbody.Sleep();
        // Reaching this line means every lookup found an object that has a Rigidbody.
        this.rigid40c.rigidbody.Sleep();
    }
}
