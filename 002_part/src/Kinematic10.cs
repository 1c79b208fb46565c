/*
 * Turns forty scene pieces from frozen, sleeping bodies into free physics bodies when the player
 * enters this object's trigger, and plays a crash sound on the first such entry only. Main looks
 * each piece up by name and sleeps its Rigidbody; OnTriggerEnter then clears isKinematic and wakes
 * every piece. The two methods share the forty piece fields, so those must be filled, by Main or
 * by inspector assignment since they are public, before the first player entry. The crash10_on
 * flag is the only other state, and once cleared it is not set back to true.
 */
using System;
using UnityEngine;

/// <summary>
/// Serializable together with the public fields lets Unity store the clip, the flag and the piece
/// references with the component, so they can be set in the inspector.
/// </summary>
[Serializable]
public class Kinematic10 : MonoBehaviour
{
    /// <summary>
    /// Crash clip for the first player entry; later entries do not replay it because crash10_on
    /// stays false once cleared.
    /// </summary>
    public AudioClip crash10;
    /// <summary>
    /// Guard for the one-time crash sound: true from the constructor, set false right after the
    /// sound plays, and not set back to true anywhere in this class.
    /// </summary>
    public bool crash10_on;

    /// <summary>
    /// Forty piece fields, rigid1j through rigid40j; Main fills each from the object named
    /// rigidN_group10 with the same N. Each must end up pointing at an object that has a Rigidbody,
    /// because both methods use .rigidbody on every piece directly, and a null reference there
    /// throws and skips the pieces after it in that method.
    /// </summary>
    public GameObject rigid1j;
    public GameObject rigid2j;
    public GameObject rigid3j;
    public GameObject rigid4j;
    public GameObject rigid5j;
    public GameObject rigid6j;
    public GameObject rigid7j;
    public GameObject rigid8j;
    public GameObject rigid9j;
    public GameObject rigid10j;
    public GameObject rigid11j;
    public GameObject rigid12j;
    public GameObject rigid13j;
    public GameObject rigid14j;
    public GameObject rigid15j;
    public GameObject rigid16j;
    public GameObject rigid17j;
    public GameObject rigid18j;
    public GameObject rigid19j;
    public GameObject rigid20j;
    public GameObject rigid21j;
    public GameObject rigid22j;
    public GameObject rigid23j;
    public GameObject rigid24j;
    public GameObject rigid25j;
    public GameObject rigid26j;
    public GameObject rigid27j;
    public GameObject rigid28j;
    public GameObject rigid29j;
    public GameObject rigid30j;
    public GameObject rigid31j;
    public GameObject rigid32j;
    public GameObject rigid33j;
    public GameObject rigid34j;
    public GameObject rigid35j;
    public GameObject rigid36j;
    public GameObject rigid37j;
    public GameObject rigid38j;
    public GameObject rigid39j;
    public GameObject rigid40j;

    /// <summary>
    /// Gives crash10_on its starting value of true, so the first qualifying entry plays the crash
    /// sound.
    /// </summary>
    public Kinematic10()
    {
        this.crash10_on = true;
    }

    /// <summary>
    /// Unity calls this when another collider enters this object's trigger collider. Only a
    /// collider whose GameObject is tagged Player does anything. The sound check comes first, then
    /// all forty pieces are released; the release runs again on every later player entry,
    /// reapplying the same non-kinematic, awake state.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        // Exact string match on the tag, so the player object's tag must be spelled Player with
        // that case.
        if (other.gameObject.tag == "Player")
        {
            // Example: the first player entry finds crash10_on true, plays crash10 and clears the
            // flag; a second entry skips straight to the release below.
            if (this.crash10_on)
            {
                // PlayOneShot uses the AudioSource on this same GameObject, which must be present
                // for the call to work, and leaves that source's own assigned clip unchanged.
                base.audio.PlayOneShot(this.crash10);
                this.crash10_on = false;
            }
            // Clearing isKinematic hands the piece from script control to the physics engine, so
            // gravity and collisions start acting on it; the WakeUp after each one makes the body,
            // slept in Main, take part in simulation now instead of waiting to be disturbed.
            this.rigid1j.rigidbody.isKinematic = false;
            this.rigid1j.rigidbody.WakeUp();
            this.rigid2j.rigidbody.isKinematic = false;
            this.rigid2j.rigidbody.WakeUp();
            this.rigid3j.rigidbody.isKinematic = false;
            this.rigid3j.rigidbody.WakeUp();
            this.rigid4j.rigidbody.isKinematic = false;
            this.rigid4j.rigidbody.WakeUp();
            this.rigid5j.rigidbody.isKinematic = false;
            this.rigid5j.rigidbody.WakeUp();
            this.rigid6j.rigidbody.isKinematic = false;
            this.rigid6j.rigidbody.WakeUp();
            this.rigid7j.rigidbody.isKinematic = false;
            this.rigid7j.rigidbody.WakeUp();
            this.rigid8j.rigidbody.isKinematic = false;
            this.rigid8j.rigidbody.WakeUp();
            this.rigid9j.rigidbody.isKinematic = false;
            this.rigid9j.rigidbody.WakeUp();
            this.rigid10j.rigidbody.isKinematic = false;
            this.rigid10j.rigidbody.WakeUp();
            this.rigid11j.rigidbody.isKinematic = false;
            this.rigid11j.rigidbody.WakeUp();
            this.rigid12j.rigidbody.isKinematic = false;
            this.rigid12j.rigidbody.WakeUp();
            this.rigid13j.rigidbody.isKinematic = false;
            this.rigid13j.rigidbody.WakeUp();
            this.rigid14j.rigidbody.isKinematic = false;
            this.rigid14j.rigidbody.WakeUp();
            this.rigid15j.rigidbody.isKinematic = false;
            this.rigid15j.rigidbody.WakeUp();
            this.rigid16j.rigidbody.isKinematic = false;
            this.rigid16j.rigidbody.WakeUp();
            this.rigid17j.rigidbody.isKinematic = false;
            this.rigid17j.rigidbody.WakeUp();
            this.rigid18j.rigidbody.isKinematic = false;
            this.rigid18j.rigidbody.WakeUp();
            this.rigid19j.rigidbody.isKinematic = false;
            this.rigid19j.rigidbody.WakeUp();
            this.rigid20j.rigidbody.isKinematic = false;
            this.rigid20j.rigidbody.WakeUp();
            this.rigid21j.rigidbody.isKinematic = false;
            this.rigid21j.rigidbody.WakeUp();
            this.rigid22j.rigidbody.isKinematic = false;
            this.rigid22j.rigidbody.WakeUp();
            this.rigid23j.rigidbody.isKinematic = false;
            this.rigid23j.rigidbody.WakeUp();
            this.rigid24j.rigidbody.isKinematic = false;
            this.rigid24j.rigidbody.WakeUp();
            this.rigid25j.rigidbody.isKinematic = false;
            this.rigid25j.rigidbody.WakeUp();
            this.rigid26j.rigidbody.isKinematic = false;
            this.rigid26j.rigidbody.WakeUp();
            this.rigid27j.rigidbody.isKinematic = false;
            this.rigid27j.rigidbody.WakeUp();
            this.rigid28j.rigidbody.isKinematic = false;
            this.rigid28j.rigidbody.WakeUp();
            this.rigid29j.rigidbody.isKinematic = false;
            this.rigid29j.rigidbody.WakeUp();
            this.rigid30j.rigidbody.isKinematic = false;
            this.rigid30j.rigidbody.WakeUp();
            this.rigid31j.rigidbody.isKinematic = false;
            this.rigid31j.rigidbody.WakeUp();
            this.rigid32j.rigidbody.isKinematic = false;
            this.rigid32j.rigidbody.WakeUp();
            this.rigid33j.rigidbody.isKinematic = false;
            this.rigid33j.rigidbody.WakeUp();
            this.rigid34j.rigidbody.isKinematic = false;
            this.rigid34j.rigidbody.WakeUp();
            this.rigid35j.rigidbody.isKinematic = false;
            this.rigid35j.rigidbody.WakeUp();
            this.rigid36j.rigidbody.isKinematic = false;
            this.rigid36j.rigidbody.WakeUp();
            this.rigid37j.rigidbody.isKinematic = false;
            this.rigid37j.rigidbody.WakeUp();
            this.rigid38j.rigidbody.isKinematic = false;
            this.rigid38j.rigidbody.WakeUp();
            this.rigid39j.rigidbody.isKinematic = false;
            this.rigid39j.rigidbody.WakeUp();
            // All forty changes are made inside one callback, so every piece is released before
            // the next physics step runs.
            this.rigid40j.rigidbody.isKinematic = false;
            this.rigid40j.rigidbody.WakeUp();
        }
    }

    /// <summary>
    /// Looks up every piece by exact scene name, then sleeps each Rigidbody so it rests until the
    /// trigger releases it. All forty lookups run before any Sleep call.
    /// </summary>
    public virtual void Main()
    {
        // GameObject.Find matches by name among active objects only and returns null when none
        // matches; e.g. rigid7j gets the object named rigid7_group10, and if that object is
        // inactive or renamed the field stays null until the Sleep step throws on it.
        this.rigid1j = GameObject.Find("rigid1_group10");
        this.rigid2j = GameObject.Find("rigid2_group10");
        this.rigid3j = GameObject.Find("rigid3_group10");
        this.rigid4j = GameObject.Find("rigid4_group10");
        this.rigid5j = GameObject.Find("rigid5_group10");
        this.rigid6j = GameObject.Find("rigid6_group10");
        this.rigid7j = GameObject.Find("rigid7_group10");
        this.rigid8j = GameObject.Find("rigid8_group10");
        this.rigid9j = GameObject.Find("rigid9_group10");
        this.rigid10j = GameObject.Find("rigid10_group10");
        this.rigid11j = GameObject.Find("rigid11_group10");
        this.rigid12j = GameObject.Find("rigid12_group10");
        this.rigid13j = GameObject.Find("rigid13_group10");
        this.rigid14j = GameObject.Find("rigid14_group10");
        this.rigid15j = GameObject.Find("rigid15_group10");
        this.rigid16j = GameObject.Find("rigid16_group10");
        this.rigid17j = GameObject.Find("rigid17_group10");
        this.rigid18j = GameObject.Find("rigid18_group10");
        this.rigid19j = GameObject.Find("rigid19_group10");
        this.rigid20j = GameObject.Find("rigid20_group10");
        this.rigid21j = GameObject.Find("rigid21_group10");
        this.rigid22j = GameObject.Find("rigid22_group10");
        this.rigid23j = GameObject.Find("rigid23_group10");
        this.rigid24j = GameObject.Find("rigid24_group10");
        this.rigid25j = GameObject.Find("rigid25_group10");
        this.rigid26j = GameObject.Find("rigid26_group10");
        this.rigid27j = GameObject.Find("rigid27_group10");
        this.rigid28j = GameObject.Find("rigid28_group10");
        this.rigid29j = GameObject.Find("rigid29_group10");
        this.rigid30j = GameObject.Find("rigid30_group10");
        this.rigid31j = GameObject.Find("rigid31_group10");
        this.rigid32j = GameObject.Find("rigid32_group10");
        this.rigid33j = GameObject.Find("rigid33_group10");
        this.rigid34j = GameObject.Find("rigid34_group10");
        this.rigid35j = GameObject.Find("rigid35_group10");
        this.rigid36j = GameObject.Find("rigid36_group10");
        this.rigid37j = GameObject.Find("rigid37_group10");
        this.rigid38j = GameObject.Find("rigid38_group10");
        this.rigid39j = GameObject.Find("rigid39_group10");
        this.rigid40j = GameObject.Find("rigid40_group10");
        // Sleep keeps the body still until something wakes it and does not change isKinematic, so
        // making each piece dynamic is left to OnTriggerEnter.
        this.rigid1j.rigidbody.Sleep();
        this.rigid2j.rigidbody.Sleep();
        this.rigid3j.rigidbody.Sleep();
        this.rigid4j.rigidbody.Sleep();
        this.rigid5j.rigidbody.Sleep();
        this.rigid6j.rigidbody.Sleep();
        this.rigid7j.rigidbody.Sleep();
        this.rigid8j.rigidbody.Sleep();
        this.rigid9j.rigidbody.Sleep();
        this.rigid10j.rigidbody.Sleep();
        this.rigid11j.rigidbody.Sleep();
        this.rigid12j.rigidbody.Sleep();
        this.rigid13j.rigidbody.Sleep();
        this.rigid14j.rigidbody.Sleep();
        this.rigid15j.rigidbody.Sleep();
        this.rigid16j.rigidbody.Sleep();
        this.rigid17j.rigidbody.Sleep();
        this.rigid18j.rigidbody.Sleep();
        this.rigid14j.rigidbody.Sleep();
        this.rigid15j.rigidbody.Sleep();
        this.rigid16j.rigidbody.Sleep();
        this.rigid17j.rigidbody.Sleep();
        this.rigid18j.rigidbody.Sleep();
        this.rigid19j.rigidbody.Sleep();
        this.rigid20j.rigidbody.Sleep();
        this.rigid21j.rigidbody.Sleep();
        this.rigid22j.rigidbody.Sleep();
        this.rigid23j.rigidbody.Sleep();
        this.rigid24j.rigidbody.Sleep();
        this.rigid25j.rigidbody.Sleep();
        this.rigid26j.rigidbody.Sleep();
        this.rigid27j.rigidbody.Sleep();
        this.rigid28j.rigidbody.Sleep();
        this.rigid29j.rigidbody.Sleep();
        this.rigid30j.rigidbody.Sleep();
        this.rigid31j.rigidbody.Sleep();
        this.rigid32j.rigidbody.Sleep();
        this.rigid33j.rigidbody.Sleep();
        this.rigid34j.rigidbody.Sleep();
        this.rigid35j.rigidbody.Sleep();
        this.rigid36j.rigidbody.Sleep();
        this.rigid37j.rigidbody.Sleep();
        this.rigid38j.rigidbody.Sleep();
        this.rigid39j.rigidbody.Sleep();
        this.rigid40j.rigidbody.Sleep();
    }
}
