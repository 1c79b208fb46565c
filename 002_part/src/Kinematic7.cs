/*
 * Keeps twenty-two rigid bodies asleep until a collider tagged Player enters this object's
 * trigger, then plays a crash sound once and releases every body to physics. Main finds
 * rigid1_group7 through rigid22_group7 by name, stores them in the fields and sleeps them.
 * OnTriggerEnter clears isKinematic on each body and wakes it, so it depends on Main having filled
 * the fields first.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Kinematic7 : MonoBehaviour
{
  /// <summary>
  /// Field rigidNg maps to the scene object rigidN_group7, for example rigid22g to rigid22_group7.
  /// Main reassigns all twenty-two of these fields, replacing any inspector values.
  /// </summary>
  public GameObject rigid1g;
  public GameObject rigid2g;
  public GameObject rigid3g;
  public GameObject rigid4g;
  public GameObject rigid5g;
  public GameObject rigid6g;
  public GameObject rigid7g;
  public GameObject rigid8g;
  public GameObject rigid9g;
  public GameObject rigid10g;
  public GameObject rigid11g;
  public GameObject rigid12g;
  public GameObject rigid13g;
  public GameObject rigid14g;
  public GameObject rigid15g;
  public GameObject rigid16g;
  public GameObject rigid17g;
  public GameObject rigid18g;
  public GameObject rigid19g;
  public GameObject rigid20g;
  public GameObject rigid21g;
  public GameObject rigid22g;
  public AudioClip crash7;
  /// <summary>
  /// Starts true and becomes false after the first Player entry plays crash7. No code here resets
  /// it.
  /// </summary>
  public bool crash7_on;

  public Kinematic7() => this.crash7_on = true;

  /// <summary>
  /// Runs whenever a collider enters this trigger. Anything not tagged Player is ignored. Each
  /// Player entry frees all twenty-two bodies again, but only the first one plays the sound.
  /// </summary>
  public virtual void OnTriggerEnter(Collider other)
  {
    // The tag test yields 1 on a match and 0 otherwise, and 0 ends the call.
    if ((UnityRuntimeServices.Equals(other.gameObject.tag, "Player") ? 1 : 0) == 0)
      return;
    if (this.crash7_on)
    {
      // The clip plays through this object's AudioSource without cutting off other sounds it is
      // playing.
      this.audio.PlayOneShot(this.crash7);
      this.crash7_on = false;
    }
    // Making the body non-kinematic lets gravity and collisions act on it. WakeUp follows because
    // Main left it asleep, and a sleeping body would stay in place.
    this.rigid1g.rigidbody.isKinematic = false;
    this.rigid1g.rigidbody.WakeUp();
    this.rigid2g.rigidbody.isKinematic = false;
    this.rigid2g.rigidbody.WakeUp();
    this.rigid3g.rigidbody.isKinematic = false;
    this.rigid3g.rigidbody.WakeUp();
    this.rigid4g.rigidbody.isKinematic = false;
    this.rigid4g.rigidbody.WakeUp();
    this.rigid5g.rigidbody.isKinematic = false;
    this.rigid5g.rigidbody.WakeUp();
    this.rigid6g.rigidbody.isKinematic = false;
    this.rigid6g.rigidbody.WakeUp();
    this.rigid7g.rigidbody.isKinematic = false;
    this.rigid7g.rigidbody.WakeUp();
    this.rigid8g.rigidbody.isKinematic = false;
    this.rigid8g.rigidbody.WakeUp();
    this.rigid9g.rigidbody.isKinematic = false;
    this.rigid9g.rigidbody.WakeUp();
    this.rigid10g.rigidbody.isKinematic = false;
    this.rigid10g.rigidbody.WakeUp();
    this.rigid11g.rigidbody.isKinematic = false;
    this.rigid11g.rigidbody.WakeUp();
    this.rigid12g.rigidbody.isKinematic = false;
    this.rigid12g.rigidbody.WakeUp();
    this.rigid13g.rigidbody.isKinematic = false;
    this.rigid13g.rigidbody.WakeUp();
    this.rigid14g.rigidbody.isKinematic = false;
    this.rigid14g.rigidbody.WakeUp();
    this.rigid15g.rigidbody.isKinematic = false;
    this.rigid15g.rigidbody.WakeUp();
    this.rigid16g.rigidbody.isKinematic = false;
    this.rigid16g.rigidbody.WakeUp();
    this.rigid17g.rigidbody.isKinematic = false;
    this.rigid17g.rigidbody.WakeUp();
    this.rigid18g.rigidbody.isKinematic = false;
    this.rigid18g.rigidbody.WakeUp();
    this.rigid19g.rigidbody.isKinematic = false;
    this.rigid19g.rigidbody.WakeUp();
    this.rigid20g.rigidbody.isKinematic = false;
    this.rigid20g.rigidbody.WakeUp();
    this.rigid21g.rigidbody.isKinematic = false;
    this.rigid21g.rigidbody.WakeUp();
    this.rigid22g.rigidbody.isKinematic = false;
    this.rigid22g.rigidbody.WakeUp();
  }

  /// <summary>
  /// Binds each field to its named object and sends every body to sleep. A lookup that finds
  /// nothing leaves null, and the later Sleep on that field throws.
  /// </summary>
  public virtual void Main()
  {
    this.rigid1g = GameObject.Find("rigid1_group7");
    this.rigid2g = GameObject.Find("rigid2_group7");
    this.rigid3g = GameObject.Find("rigid3_group7");
    this.rigid4g = GameObject.Find("rigid4_group7");
    this.rigid5g = GameObject.Find("rigid5_group7");
    this.rigid6g = GameObject.Find("rigid6_group7");
    this.rigid7g = GameObject.Find("rigid7_group7");
    this.rigid8g = GameObject.Find("rigid8_group7");
    this.rigid9g = GameObject.Find("rigid9_group7");
    this.rigid10g = GameObject.Find("rigid10_group7");
    this.rigid11g = GameObject.Find("rigid11_group7");
    this.rigid12g = GameObject.Find("rigid12_group7");
    this.rigid13g = GameObject.Find("rigid13_group7");
    this.rigid14g = GameObject.Find("rigid14_group7");
    this.rigid15g = GameObject.Find("rigid15_group7");
    this.rigid16g = GameObject.Find("rigid16_group7");
    this.rigid17g = GameObject.Find("rigid17_group7");
    this.rigid18g = GameObject.Find("rigid18_group7");
    this.rigid19g = GameObject.Find("rigid19_group7");
    this.rigid20g = GameObject.Find("rigid20_group7");
    this.rigid21g = GameObject.Find("rigid21_group7");
    this.rigid22g = GameObject.Find("rigid22_group7");
    // Sleep runs only after all lookups are done. From here the bodies rest until OnTriggerEnter
    // wakes them.
    this.rigid1g.rigidbody.Sleep();
    this.rigid2g.rigidbody.Sleep();
    this.rigid3g.rigidbody.Sleep();
    this.rigid4g.rigidbody.Sleep();
    this.rigid5g.rigidbody.Sleep();
    this.rigid6g.rigidbody.Sleep();
    this.rigid7g.rigidbody.Sleep();
    this.rigid8g.rigidbody.Sleep();
    this.rigid9g.rigidbody.Sleep();
    this.rigid10g.rigidbody.Sleep();
    this.rigid11g.rigidbody.Sleep();
    this.rigid12g.rigidbody.Sleep();
    this.rigid13g.rigidbody.Sleep();
    this.rigid14g.rigidbody.Sleep();
    this.rigid15g.rigidbody.Sleep();
    this.rigid16g.rigidbody.Sleep();
    this.rigid17g.rigidbody.Sleep();
    this.rigid18g.rigidbody.Sleep();
    this.rigid19g.rigidbody.Sleep();
    this.rigid20g.rigidbody.Sleep();
    this.rigid21g.rigidbody.Sleep();
    this.rigid22g.rigidbody.Sleep();
  }
}
