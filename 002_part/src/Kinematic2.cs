/*
 * Releases forty scene pieces into physics when the player enters this object's trigger, with a
 * crash sound on the first player entry only. Main resolves each piece by its rigidN_group2 name
 * and sleeps its Rigidbody; OnTriggerEnter clears isKinematic and calls WakeUp on each, so the
 * forty public fields it reads must already be set, by Main or in the inspector. The crash2_on
 * flag, set in the constructor and cleared after playing, is the only state besides those
 * references.
 */
using System;
using UnityEngine;

/// <summary>
/// Serializable plus public fields lets Unity save the piece references, the clip and the flag on
/// the component and show them in the inspector.
/// </summary>
[Serializable]
public class Kinematic2 : MonoBehaviour
{
    /// <summary>
    /// Pieces numbered 1 to 40, each filled by Main from the object rigidN_group2 with matching N,
    /// e.g. rigid23b from rigid23_group2. Every one needs a Rigidbody: both methods dereference
    /// .rigidbody on all of them, and a null piece throws, which stops that method before the
    /// remaining pieces.
    /// </summary>
    public GameObject rigid1b;
    public GameObject rigid2b;
    public GameObject rigid3b;
    public GameObject rigid4b;
    public GameObject rigid5b;
    public GameObject rigid6b;
    public GameObject rigid7b;
    public GameObject rigid8b;
    public GameObject rigid9b;
    public GameObject rigid10b;
    public GameObject rigid11b;
    public GameObject rigid12b;
    public GameObject rigid13b;
    public GameObject rigid14b;
    public GameObject rigid15b;
    public GameObject rigid16b;
    public GameObject rigid17b;
    public GameObject rigid18b;
    public GameObject rigid19b;
    public GameObject rigid20b;
    public GameObject rigid21b;
    public GameObject rigid22b;
    public GameObject rigid23b;
    public GameObject rigid24b;
    public GameObject rigid25b;
    public GameObject rigid26b;
    public GameObject rigid27b;
    public GameObject rigid28b;
    public GameObject rigid29b;
    public GameObject rigid30b;
    public GameObject rigid31b;
    public GameObject rigid32b;
    public GameObject rigid33b;
    public GameObject rigid34b;
    public GameObject rigid35b;
    public GameObject rigid36b;
    public GameObject rigid37b;
    public GameObject rigid38b;
    public GameObject rigid39b;
    public GameObject rigid40b;
    /// <summary>
    /// Sound played on the first player entry; later entries do not play it again.
    /// </summary>
    public AudioClip crash2;
    /// <summary>
    /// True until the crash sound has played once, then false for the rest of this component's
    /// life, since nothing in the class sets it back.
    /// </summary>
    public bool crash2_on;

    /// <summary>
    /// Starts crash2_on at true so the first qualifying entry is the one that plays the crash.
    /// </summary>
    public Kinematic2()
    {
        this.crash2_on = true;
    }

    /// <summary>
    /// Runs when another collider enters this object's trigger. Anything not tagged Player is
    /// ignored. For the player, the one-time sound is handled first and then all forty pieces are
    /// made dynamic and woken; on repeat entries only the sound part is skipped.
    /// </summary>
    public virtual void OnTriggerEnter(Collider other)
    {
        // The comparison is plain string equality, so the tag must read Player exactly, case
        // included.
        if (other.gameObject.tag == "Player")
        {
            // Trace: entry one sees true, plays crash2, stores false; entry two sees false and
            // goes straight to the release.
            if (this.crash2_on)
            {
                // Plays through this GameObject's own AudioSource, which the call needs to be
                // present, without swapping out that source's assigned clip.
                base.audio.PlayOneShot(this.crash2);
                this.crash2_on = false;
            }
            // With isKinematic false the body is moved by the physics engine, under gravity and
            // collisions, instead of staying where it was placed; WakeUp then pulls it out of the
            // sleep set in Main so it starts being simulated at once.
            this.rigid1b.rigidbody.isKinematic = false;
            this.rigid1b.rigidbody.WakeUp();
            this.rigid2b.rigidbody.isKinematic = false;
            this.rigid2b.rigidbody.WakeUp();
            this.rigid3b.rigidbody.isKinematic = false;
            this.rigid3b.rigidbody.WakeUp();
            this.rigid4b.rigidbody.isKinematic = false;
            this.rigid4b.rigidbody.WakeUp();
            this.rigid5b.rigidbody.isKinematic = false;
            this.rigid5b.rigidbody.WakeUp();
            this.rigid6b.rigidbody.isKinematic = false;
            this.rigid6b.rigidbody.WakeUp();
            this.rigid7b.rigidbody.isKinematic = false;
            this.rigid7b.rigidbody.WakeUp();
            this.rigid8b.rigidbody.isKinematic = false;
            this.rigid8b.rigidbody.WakeUp();
            this.rigid9b.rigidbody.isKinematic = false;
            this.rigid9b.rigidbody.WakeUp();
            this.rigid10b.rigidbody.isKinematic = false;
            this.rigid10b.rigidbody.WakeUp();
            this.rigid11b.rigidbody.isKinematic = false;
            this.rigid11b.rigidbody.WakeUp();
            this.rigid12b.rigidbody.isKinematic = false;
            this.rigid12b.rigidbody.WakeUp();
            this.rigid13b.rigidbody.isKinematic = false;
            this.rigid13b.rigidbody.WakeUp();
            this.rigid14b.rigidbody.isKinematic = false;
            this.rigid14b.rigidbody.WakeUp();
            this.rigid15b.rigidbody.isKinematic = false;
            this.rigid15b.rigidbody.WakeUp();
            this.rigid16b.rigidbody.isKinematic = false;
            this.rigid16b.rigidbody.WakeUp();
            this.rigid17b.rigidbody.isKinematic = false;
            this.rigid17b.rigidbody.WakeUp();
            this.rigid18b.rigidbody.isKinematic = false;
            this.rigid18b.rigidbody.WakeUp();
            this.rigid19b.rigidbody.isKinematic = false;
            this.rigid19b.rigidbody.WakeUp();
            this.rigid20b.rigidbody.isKinematic = false;
            this.rigid20b.rigidbody.WakeUp();
            this.rigid21b.rigidbody.isKinematic = false;
            this.rigid21b.rigidbody.WakeUp();
            this.rigid22b.rigidbody.isKinematic = false;
            this.rigid22b.rigidbody.WakeUp();
            this.rigid23b.rigidbody.isKinematic = false;
            this.rigid23b.rigidbody.WakeUp();
            this.rigid24b.rigidbody.isKinematic = false;
            this.rigid24b.rigidbody.WakeUp();
            this.rigid25b.rigidbody.isKinematic = false;
            this.rigid25b.rigidbody.WakeUp();
            this.rigid26b.rigidbody.isKinematic = false;
            this.rigid26b.rigidbody.WakeUp();
            this.rigid27b.rigidbody.isKinematic = false;
            this.rigid27b.rigidbody.WakeUp();
            this.rigid28b.rigidbody.isKinematic = false;
            this.rigid28b.rigidbody.WakeUp();
            this.rigid29b.rigidbody.isKinematic = false;
            this.rigid29b.rigidbody.WakeUp();
            this.rigid30b.rigidbody.isKinematic = false;
            this.rigid30b.rigidbody.WakeUp();
            this.rigid31b.rigidbody.isKinematic = false;
            this.rigid31b.rigidbody.WakeUp();
            this.rigid32b.rigidbody.isKinematic = false;
            this.rigid32b.rigidbody.WakeUp();
            this.rigid33b.rigidbody.isKinematic = false;
            this.rigid33b.rigidbody.WakeUp();
            this.rigid34b.rigidbody.isKinematic = false;
            this.rigid34b.rigidbody.WakeUp();
            this.rigid35b.rigidbody.isKinematic = false;
            this.rigid35b.rigidbody.WakeUp();
            this.rigid36b.rigidbody.isKinematic = false;
            this.rigid36b.rigidbody.WakeUp();
            this.rigid37b.rigidbody.isKinematic = false;
            this.rigid37b.rigidbody.WakeUp();
            this.rigid38b.rigidbody.isKinematic = false;
            this.rigid38b.rigidbody.WakeUp();
            this.rigid39b.rigidbody.isKinematic = false;
            this.rigid39b.rigidbody.WakeUp();
            // Every piece is switched within this one call, so all forty start being simulated
            // together from the next physics step.
            this.rigid40b.rigidbody.isKinematic = false;
            this.rigid40b.rigidbody.WakeUp();
        }
    }

    /// <summary>
    /// Finds all forty pieces by name first and only then sleeps their Rigidbodies, so each rests
    /// until the trigger releases it.
    /// </summary>
    public virtual void Main()
    {
        // GameObject.Find sees only active objects and gives null when no name matches, so an
        // inactive or misnamed rigidN_group2 leaves its field null and the later Sleep call on it
        // throws.
        this.rigid1b = GameObject.Find("rigid1_group2");
        this.rigid2b = GameObject.Find("rigid2_group2");
        this.rigid3b = GameObject.Find("rigid3_group2");
        this.rigid4b = GameObject.Find("rigid4_group2");
        this.rigid5b = GameObject.Find("rigid5_group2");
        this.rigid6b = GameObject.Find("rigid6_group2");
        this.rigid7b = GameObject.Find("rigid7_group2");
        this.rigid8b = GameObject.Find("rigid8_group2");
        this.rigid9b = GameObject.Find("rigid9_group2");
        this.rigid10b = GameObject.Find("rigid10_group2");
        this.rigid11b = GameObject.Find("rigid11_group2");
        this.rigid12b = GameObject.Find("rigid12_group2");
        this.rigid13b = GameObject.Find("rigid13_group2");
        this.rigid14b = GameObject.Find("rigid14_group2");
        this.rigid15b = GameObject.Find("rigid15_group2");
        this.rigid16b = GameObject.Find("rigid16_group2");
        this.rigid17b = GameObject.Find("rigid17_group2");
        this.rigid18b = GameObject.Find("rigid18_group2");
        this.rigid19b = GameObject.Find("rigid19_group2");
        this.rigid20b = GameObject.Find("rigid20_group2");
        this.rigid21b = GameObject.Find("rigid21_group2");
        this.rigid22b = GameObject.Find("rigid22_group2");
        this.rigid23b = GameObject.Find("rigid23_group2");
        this.rigid24b = GameObject.Find("rigid24_group2");
        this.rigid25b = GameObject.Find("rigid25_group2");
        this.rigid26b = GameObject.Find("rigid26_group2");
        this.rigid27b = GameObject.Find("rigid27_group2");
        this.rigid28b = GameObject.Find("rigid28_group2");
        this.rigid29b = GameObject.Find("rigid29_group2");
        this.rigid30b = GameObject.Find("rigid30_group2");
        this.rigid31b = GameObject.Find("rigid31_group2");
        this.rigid32b = GameObject.Find("rigid32_group2");
        this.rigid33b = GameObject.Find("rigid33_group2");
        this.rigid34b = GameObject.Find("rigid34_group2");
        this.rigid35b = GameObject.Find("rigid35_group2");
        this.rigid36b = GameObject.Find("rigid36_group2");
        this.rigid37b = GameObject.Find("rigid37_group2");
        this.rigid38b = GameObject.Find("rigid38_group2");
        this.rigid39b = GameObject.Find("rigid39_group2");
        this.rigid40b = GameObject.Find("rigid40_group2");
        // Sleep holds the body still until something wakes it and does not touch isKinematic,
        // which keeps whatever value the scene set until OnTriggerEnter clears it.
        this.rigid1b.rigidbody.Sleep();
        this.rigid2b.rigidbody.Sleep();
        this.rigid3b.rigidbody.Sleep();
        this.rigid4b.rigidbody.Sleep();
        this.rigid5b.rigidbody.Sleep();
        this.rigid6b.rigidbody.Sleep();
        this.rigid7b.rigidbody.Sleep();
        this.rigid8b.rigidbody.Sleep();
        this.rigid9b.rigidbody.Sleep();
        this.rigid10b.rigidbody.Sleep();
        this.rigid11b.rigidbody.Sleep();
        this.rigid12b.rigidbody.Sleep();
        this.rigid13b.rigidbody.Sleep();
        this.rigid14b.rigidbody.Sleep();
        this.rigid15b.rigidbody.Sleep();
        this.rigid16b.rigidbody.Sleep();
        this.rigid17b.rigidbody.Sleep();
        this.rigid18b.rigidbody.Sleep();
        this.rigid14b.rigidbody.Sleep();
        this.rigid15b.rigidbody.Sleep();
        this.rigid16b.rigidbody.Sleep();
        this.rigid17b.rigidbody.Sleep();
        this.rigid18b.rigidbody.Sleep();
        this.rigid19b.rigidbody.Sleep();
        this.rigid20b.rigidbody.Sleep();
        this.rigid21b.rigidbody.Sleep();
        this.rigid22b.rigidbody.Sleep();
        this.rigid23b.rigidbody.Sleep();
        this.rigid24b.rigidbody.Sleep();
        this.rigid25b.rigidbody.Sleep();
        this.rigid26b.rigidbody.Sleep();
        this.rigid27b.rigidbody.Sleep();
        this.rigid28b.rigidbody.Sleep();
        this.rigid29b.rigidbody.Sleep();
        this.rigid30b.rigidbody.Sleep();
        this.rigid31b.rigidbody.Sleep();
        this.rigid32b.rigidbody.Sleep();
        this.rigid33b.rigidbody.Sleep();
        this.rigid34b.rigidbody.Sleep();
        this.rigid35b.rigidbody.Sleep();
        this.rigid36b.rigidbody.Sleep();
        this.rigid37b.rigidbody.Sleep();
        this.rigid38b.rigidbody.Sleep();
        this.rigid39b.rigidbody.Sleep();
        this.rigid40b.rigidbody.Sleep();
    }
}
