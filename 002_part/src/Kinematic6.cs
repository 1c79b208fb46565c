/*
 * Keeps forty rigid bodies asleep until a collider tagged Player enters this object's trigger,
 * then plays a crash sound once and hands all forty bodies to the physics simulation. Main fills
 * the forty fields by looking up the scene objects rigid1_group6 through rigid40_group6 and sleeps
 * each body; OnTriggerEnter later clears isKinematic on each one and wakes it. The two methods
 * share only these fields and the crash6_on flag, so Main must have run before the first trigger
 * entry, or OnTriggerEnter reads null fields and throws.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Kinematic6 : MonoBehaviour
{
  /// <summary>
  /// Field rigidNf is bound to the object named rigidN_group6, so rigid7f comes from rigid7_group6.
  /// Each one needs a Rigidbody. Main reassigns every one of these fields, so references set in the
  /// inspector do not survive a Main call.
  /// </summary>
  public GameObject rigid1f;
  public GameObject rigid2f;
  public GameObject rigid3f;
  public GameObject rigid4f;
  public GameObject rigid5f;
  public GameObject rigid6f;
  public GameObject rigid7f;
  public GameObject rigid8f;
  public GameObject rigid9f;
  public GameObject rigid10f;
  public GameObject rigid11f;
  public GameObject rigid12f;
  public GameObject rigid13f;
  public GameObject rigid14f;
  public GameObject rigid15f;
  public GameObject rigid16f;
  public GameObject rigid17f;
  public GameObject rigid18f;
  public GameObject rigid19f;
  public GameObject rigid20f;
  public GameObject rigid21f;
  public GameObject rigid22f;
  public GameObject rigid23f;
  public GameObject rigid24f;
  public GameObject rigid25f;
  public GameObject rigid26f;
  public GameObject rigid27f;
  public GameObject rigid28f;
  public GameObject rigid29f;
  public GameObject rigid30f;
  public GameObject rigid31f;
  public GameObject rigid32f;
  public GameObject rigid33f;
  public GameObject rigid34f;
  public GameObject rigid35f;
  public GameObject rigid36f;
  public GameObject rigid37f;
  public GameObject rigid38f;
  public GameObject rigid39f;
  public GameObject rigid40f;
  /// <summary>
  /// Clip played through the AudioSource on this object the first time the player enters the
  /// trigger.
  /// </summary>
  public AudioClip crash6;
  /// <summary>
  /// Guards the sound. It stays true until the first Player entry plays crash6 and is false from
  /// then on, since nothing here sets it back.
  /// </summary>
  public bool crash6_on;

  /// <summary>
  /// Sets the default so that the first qualifying entry plays the sound.
  /// </summary>
  public Kinematic6() => this.crash6_on = true;

  /// <summary>
  /// Unity calls this when another collider enters a trigger collider on this object. Each Player
  /// entry re-runs the release of all forty bodies, but only the first one plays the sound.
  /// </summary>
  public virtual void OnTriggerEnter(Collider other)
  {
    // The UnityScript runtime helper compares the entering object's tag with Player. The ternary
    // turns the result into 1 or 0, so a non-match returns before any sound or physics change.
    if ((UnityRuntimeServices.Equals(other.gameObject.tag, "Player") ? 1 : 0) == 0)
      return;
    if (this.crash6_on)
    {
      // PlayOneShot adds the clip without cancelling what this AudioSource already plays. The flag
      // is cleared right after, so later entries stay silent.
      this.audio.PlayOneShot(this.crash6);
      this.crash6_on = false;
    }
    // A kinematic body ignores forces, gravity and collisions, so this has to be cleared before
    // the body can fall or be knocked about.
    this.rigid1f.rigidbody.isKinematic = false;
    // Main put the body to sleep, and a sleeping body stays still until disturbed. WakeUp makes it
    // take part in the next physics step.
    this.rigid1f.rigidbody.WakeUp();
    this.rigid2f.rigidbody.isKinematic = false;
    this.rigid2f.rigidbody.WakeUp();
    this.rigid3f.rigidbody.isKinematic = false;
    this.rigid3f.rigidbody.WakeUp();
    this.rigid4f.rigidbody.isKinematic = false;
    this.rigid4f.rigidbody.WakeUp();
    this.rigid5f.rigidbody.isKinematic = false;
    this.rigid5f.rigidbody.WakeUp();
    this.rigid6f.rigidbody.isKinematic = false;
    this.rigid6f.rigidbody.WakeUp();
    this.rigid7f.rigidbody.isKinematic = false;
    this.rigid7f.rigidbody.WakeUp();
    this.rigid8f.rigidbody.isKinematic = false;
    this.rigid8f.rigidbody.WakeUp();
    this.rigid9f.rigidbody.isKinematic = false;
    this.rigid9f.rigidbody.WakeUp();
    this.rigid10f.rigidbody.isKinematic = false;
    this.rigid10f.rigidbody.WakeUp();
    this.rigid11f.rigidbody.isKinematic = false;
    this.rigid11f.rigidbody.WakeUp();
    this.rigid12f.rigidbody.isKinematic = false;
    this.rigid12f.rigidbody.WakeUp();
    this.rigid13f.rigidbody.isKinematic = false;
    this.rigid13f.rigidbody.WakeUp();
    this.rigid14f.rigidbody.isKinematic = false;
    this.rigid14f.rigidbody.WakeUp();
    this.rigid15f.rigidbody.isKinematic = false;
    this.rigid15f.rigidbody.WakeUp();
    this.rigid16f.rigidbody.isKinematic = false;
    this.rigid16f.rigidbody.WakeUp();
    this.rigid17f.rigidbody.isKinematic = false;
    this.rigid17f.rigidbody.WakeUp();
    this.rigid18f.rigidbody.isKinematic = false;
    this.rigid18f.rigidbody.WakeUp();
    this.rigid19f.rigidbody.isKinematic = false;
    this.rigid19f.rigidbody.WakeUp();
    // The same two steps repeat for each body. A body freed by an earlier entry is simply given
    // the same values again.
    this.rigid20f.rigidbody.isKinematic = false;
    this.rigid20f.rigidbody.WakeUp();
    this.rigid21f.rigidbody.isKinematic = false;
    this.rigid21f.rigidbody.WakeUp();
    this.rigid22f.rigidbody.isKinematic = false;
    this.rigid22f.rigidbody.WakeUp();
    this.rigid23f.rigidbody.isKinematic = false;
    this.rigid23f.rigidbody.WakeUp();
    this.rigid24f.rigidbody.isKinematic = false;
    this.rigid24f.rigidbody.WakeUp();
    this.rigid25f.rigidbody.isKinematic = false;
    this.rigid25f.rigidbody.WakeUp();
    this.rigid26f.rigidbody.isKinematic = false;
    this.rigid26f.rigidbody.WakeUp();
    this.rigid27f.rigidbody.isKinematic = false;
    this.rigid27f.rigidbody.WakeUp();
    this.rigid28f.rigidbody.isKinematic = false;
    this.rigid28f.rigidbody.WakeUp();
    this.rigid29f.rigidbody.isKinematic = false;
    this.rigid29f.rigidbody.WakeUp();
    this.rigid30f.rigidbody.isKinematic = false;
    this.rigid30f.rigidbody.WakeUp();
    this.rigid31f.rigidbody.isKinematic = false;
    this.rigid31f.rigidbody.WakeUp();
    this.rigid32f.rigidbody.isKinematic = false;
    this.rigid32f.rigidbody.WakeUp();
    this.rigid33f.rigidbody.isKinematic = false;
    this.rigid33f.rigidbody.WakeUp();
    this.rigid34f.rigidbody.isKinematic = false;
    this.rigid34f.rigidbody.WakeUp();
    this.rigid35f.rigidbody.isKinematic = false;
    this.rigid35f.rigidbody.WakeUp();
    this.rigid36f.rigidbody.isKinematic = false;
    this.rigid36f.rigidbody.WakeUp();
    this.rigid37f.rigidbody.isKinematic = false;
    this.rigid37f.rigidbody.WakeUp();
    this.rigid38f.rigidbody.isKinematic = false;
    this.rigid38f.rigidbody.WakeUp();
    this.rigid39f.rigidbody.isKinematic = false;
    this.rigid39f.rigidbody.WakeUp();
    this.rigid40f.rigidbody.isKinematic = false;
    this.rigid40f.rigidbody.WakeUp();
  }

  /// <summary>
  /// Looks up the forty objects by exact name, then sleeps every Rigidbody so the group rests until
  /// OnTriggerEnter frees it.
  /// </summary>
  public virtual void Main()
  {
    // GameObject.Find returns an active object with this name, or null when there is none.
    this.rigid1f = GameObject.Find("rigid1_group6");
    this.rigid2f = GameObject.Find("rigid2_group6");
    this.rigid3f = GameObject.Find("rigid3_group6");
    this.rigid4f = GameObject.Find("rigid4_group6");
    this.rigid5f = GameObject.Find("rigid5_group6");
    this.rigid6f = GameObject.Find("rigid6_group6");
    this.rigid7f = GameObject.Find("rigid7_group6");
    this.rigid8f = GameObject.Find("rigid8_group6");
    this.rigid9f = GameObject.Find("rigid9_group6");
    this.rigid10f = GameObject.Find("rigid10_group6");
    this.rigid11f = GameObject.Find("rigid11_group6");
    this.rigid12f = GameObject.Find("rigid12_group6");
    this.rigid13f = GameObject.Find("rigid13_group6");
    this.rigid14f = GameObject.Find("rigid14_group6");
    this.rigid15f = GameObject.Find("rigid15_group6");
    this.rigid16f = GameObject.Find("rigid16_group6");
    this.rigid17f = GameObject.Find("rigid17_group6");
    this.rigid18f = GameObject.Find("rigid18_group6");
    this.rigid19f = GameObject.Find("rigid19_group6");
    this.rigid20f = GameObject.Find("rigid20_group6");
    this.rigid21f = GameObject.Find("rigid21_group6");
    this.rigid22f = GameObject.Find("rigid22_group6");
    this.rigid23f = GameObject.Find("rigid23_group6");
    this.rigid24f = GameObject.Find("rigid24_group6");
    this.rigid25f = GameObject.Find("rigid25_group6");
    this.rigid26f = GameObject.Find("rigid26_group6");
    this.rigid27f = GameObject.Find("rigid27_group6");
    this.rigid28f = GameObject.Find("rigid28_group6");
    this.rigid29f = GameObject.Find("rigid29_group6");
    this.rigid30f = GameObject.Find("rigid30_group6");
    this.rigid31f = GameObject.Find("rigid31_group6");
    this.rigid32f = GameObject.Find("rigid32_group6");
    this.rigid33f = GameObject.Find("rigid33_group6");
    this.rigid34f = GameObject.Find("rigid34_group6");
    this.rigid35f = GameObject.Find("rigid35_group6");
    this.rigid36f = GameObject.Find("rigid36_group6");
    this.rigid37f = GameObject.Find("rigid37_group6");
    this.rigid38f = GameObject.Find("rigid38_group6");
    this.rigid39f = GameObject.Find("rigid39_group6");
    this.rigid40f = GameObject.Find("rigid40_group6");
    // The Sleep calls start only after all forty lookups. A name that was not found leaves a null
    // field, and the call on it throws and skips the rest of Main.
    this.rigid1f.rigidbody.Sleep();
    this.rigid2f.rigidbody.Sleep();
    this.rigid3f.rigidbody.Sleep();
    this.rigid4f.rigidbody.Sleep();
    this.rigid5f.rigidbody.Sleep();
    this.rigid6f.rigidbody.Sleep();
    this.rigid7f.rigidbody.Sleep();
    this.rigid8f.rigidbody.Sleep();
    this.rigid9f.rigidbody.Sleep();
    this.rigid10f.rigidbody.Sleep();
    this.rigid11f.rigidbody.Sleep();
    this.rigid12f.rigidbody.Sleep();
    this.rigid13f.rigidbody.Sleep();
    this.rigid14f.rigidbody.Sleep();
    this.rigid15f.rigidbody.Sleep();
    this.rigid16f.rigidbody.Sleep();
    this.rigid17f.rigidbody.Sleep();
    this.rigid18f.rigidbody.Sleep();
    this.rigid14f.rigidbody.Sleep();
    this.rigid15f.rigidbody.Sleep();
    this.rigid16f.rigidbody.Sleep();
    this.rigid17f.rigidbody.Sleep();
    this.rigid18f.rigidbody.Sleep();
    this.rigid19f.rigidbody.Sleep();
    this.rigid20f.rigidbody.Sleep();
    this.rigid21f.rigidbody.Sleep();
    this.rigid22f.rigidbody.Sleep();
    this.rigid23f.rigidbody.Sleep();
    this.rigid24f.rigidbody.Sleep();
    this.rigid25f.rigidbody.Sleep();
    this.rigid26f.rigidbody.Sleep();
    this.rigid27f.rigidbody.Sleep();
    this.rigid28f.rigidbody.Sleep();
    this.rigid29f.rigidbody.Sleep();
    this.rigid30f.rigidbody.Sleep();
    this.rigid31f.rigidbody.Sleep();
    this.rigid32f.rigidbody.Sleep();
    this.rigid33f.rigidbody.Sleep();
    this.rigid34f.rigidbody.Sleep();
    this.rigid35f.rigidbody.Sleep();
    this.rigid36f.rigidbody.Sleep();
    this.rigid37f.rigidbody.Sleep();
    this.rigid38f.rigidbody.Sleep();
    this.rigid39f.rigidbody.Sleep();
    // Once this last body is asleep, nothing moves the group until a Player entry reaches
    // OnTriggerEnter.
    this.rigid40f.rigidbody.Sleep();
  }
}
