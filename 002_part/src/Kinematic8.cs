/*
 * Keeps forty rigid bodies asleep until a collider tagged Player enters this object's trigger,
 * then plays a crash sound once and hands every body to the physics engine. Main binds the fields
 * to the scene objects rigid1_group8 through rigid40_group8 and sleeps each Rigidbody.
 * OnTriggerEnter turns off isKinematic on each one and wakes it. The fields and the crash8_on flag
 * are the only state the two methods share, so Main has to run before the first trigger entry or
 * OnTriggerEnter meets null fields.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Kinematic8 : MonoBehaviour
{
  /// <summary>
  /// Field rigidNh is tied to the object named rigidN_group8, so rigid33h comes from
  /// rigid33_group8. Each object needs a Rigidbody. Main overwrites all forty fields, so inspector
  /// assignments are lost once it runs.
  /// </summary>
  public GameObject rigid1h;
  public GameObject rigid2h;
  public GameObject rigid3h;
  public GameObject rigid4h;
  public GameObject rigid5h;
  public GameObject rigid6h;
  public GameObject rigid7h;
  public GameObject rigid8h;
  public GameObject rigid9h;
  public GameObject rigid10h;
  public GameObject rigid11h;
  public GameObject rigid12h;
  public GameObject rigid13h;
  public GameObject rigid14h;
  public GameObject rigid15h;
  public GameObject rigid16h;
  public GameObject rigid17h;
  public GameObject rigid18h;
  public GameObject rigid19h;
  public GameObject rigid20h;
  public GameObject rigid21h;
  public GameObject rigid22h;
  public GameObject rigid23h;
  public GameObject rigid24h;
  public GameObject rigid25h;
  public GameObject rigid26h;
  public GameObject rigid27h;
  public GameObject rigid28h;
  public GameObject rigid29h;
  public GameObject rigid30h;
  public GameObject rigid31h;
  public GameObject rigid32h;
  public GameObject rigid33h;
  public GameObject rigid34h;
  public GameObject rigid35h;
  public GameObject rigid36h;
  public GameObject rigid37h;
  public GameObject rigid38h;
  public GameObject rigid39h;
  public GameObject rigid40h;
  /// <summary>
  /// Sound played through this object's AudioSource on the first Player entry only.
  /// </summary>
  public AudioClip crash8;
  /// <summary>
  /// True until the first Player entry, then false for good, because no code here sets it again.
  /// Later entries therefore still free the bodies but make no sound.
  /// </summary>
  public bool crash8_on;

  /// <summary>
  /// Default value so that the first qualifying entry plays crash8.
  /// </summary>
  public Kinematic8() => this.crash8_on = true;

  /// <summary>
  /// Unity calls this when another collider enters a trigger collider on this object. A non-Player
  /// collider changes nothing. Every Player entry runs the full release, but only the first one
  /// plays the sound.
  /// </summary>
  public virtual void OnTriggerEnter(Collider other)
  {
    // The UnityScript runtime helper compares the tag with Player, and the ternary maps the result
    // to 1 or 0. A result of 0 returns before the sound or any body is touched.
    if ((UnityRuntimeServices.Equals(other.gameObject.tag, "Player") ? 1 : 0) == 0)
      return;
    if (this.crash8_on)
    {
      // PlayOneShot starts the clip without stopping other clips on the same AudioSource. The flag
      // is cleared right after, so the sound is heard once.
      this.audio.PlayOneShot(this.crash8);
      this.crash8_on = false;
    }
    // Clearing isKinematic lets gravity and collisions move the body, which a kinematic body
    // ignores.
    this.rigid1h.rigidbody.isKinematic = false;
    // WakeUp undoes the Sleep from Main. Without it the body could stay still until something hit
    // it.
    this.rigid1h.rigidbody.WakeUp();
    this.rigid2h.rigidbody.isKinematic = false;
    this.rigid2h.rigidbody.WakeUp();
    this.rigid3h.rigidbody.isKinematic = false;
    this.rigid3h.rigidbody.WakeUp();
    this.rigid4h.rigidbody.isKinematic = false;
    this.rigid4h.rigidbody.WakeUp();
    this.rigid5h.rigidbody.isKinematic = false;
    this.rigid5h.rigidbody.WakeUp();
    this.rigid6h.rigidbody.isKinematic = false;
    this.rigid6h.rigidbody.WakeUp();
    this.rigid7h.rigidbody.isKinematic = false;
    this.rigid7h.rigidbody.WakeUp();
    this.rigid8h.rigidbody.isKinematic = false;
    this.rigid8h.rigidbody.WakeUp();
    this.rigid9h.rigidbody.isKinematic = false;
    this.rigid9h.rigidbody.WakeUp();
    this.rigid10h.rigidbody.isKinematic = false;
    this.rigid10h.rigidbody.WakeUp();
    this.rigid11h.rigidbody.isKinematic = false;
    this.rigid11h.rigidbody.WakeUp();
    this.rigid12h.rigidbody.isKinematic = false;
    this.rigid12h.rigidbody.WakeUp();
    this.rigid13h.rigidbody.isKinematic = false;
    this.rigid13h.rigidbody.WakeUp();
    this.rigid14h.rigidbody.isKinematic = false;
    this.rigid14h.rigidbody.WakeUp();
    this.rigid15h.rigidbody.isKinematic = false;
    this.rigid15h.rigidbody.WakeUp();
    this.rigid16h.rigidbody.isKinematic = false;
    this.rigid16h.rigidbody.WakeUp();
    this.rigid17h.rigidbody.isKinematic = false;
    this.rigid17h.rigidbody.WakeUp();
    this.rigid18h.rigidbody.isKinematic = false;
    this.rigid18h.rigidbody.WakeUp();
    this.rigid19h.rigidbody.isKinematic = false;
    this.rigid19h.rigidbody.WakeUp();
    this.rigid20h.rigidbody.isKinematic = false;
    this.rigid20h.rigidbody.WakeUp();
    // Each following pair repeats the same release for the next body. Re-running it on a body
    // already freed just sets the same state again.
    this.rigid21h.rigidbody.isKinematic = false;
    this.rigid21h.rigidbody.WakeUp();
    this.rigid22h.rigidbody.isKinematic = false;
    this.rigid22h.rigidbody.WakeUp();
    this.rigid23h.rigidbody.isKinematic = false;
    this.rigid23h.rigidbody.WakeUp();
    this.rigid24h.rigidbody.isKinematic = false;
    this.rigid24h.rigidbody.WakeUp();
    this.rigid25h.rigidbody.isKinematic = false;
    this.rigid25h.rigidbody.WakeUp();
    this.rigid26h.rigidbody.isKinematic = false;
    this.rigid26h.rigidbody.WakeUp();
    this.rigid27h.rigidbody.isKinematic = false;
    this.rigid27h.rigidbody.WakeUp();
    this.rigid28h.rigidbody.isKinematic = false;
    this.rigid28h.rigidbody.WakeUp();
    this.rigid29h.rigidbody.isKinematic = false;
    this.rigid29h.rigidbody.WakeUp();
    this.rigid30h.rigidbody.isKinematic = false;
    this.rigid30h.rigidbody.WakeUp();
    this.rigid31h.rigidbody.isKinematic = false;
    this.rigid31h.rigidbody.WakeUp();
    this.rigid32h.rigidbody.isKinematic = false;
    this.rigid32h.rigidbody.WakeUp();
    this.rigid33h.rigidbody.isKinematic = false;
    this.rigid33h.rigidbody.WakeUp();
    this.rigid34h.rigidbody.isKinematic = false;
    this.rigid34h.rigidbody.WakeUp();
    this.rigid35h.rigidbody.isKinematic = false;
    this.rigid35h.rigidbody.WakeUp();
    this.rigid36h.rigidbody.isKinematic = false;
    this.rigid36h.rigidbody.WakeUp();
    this.rigid37h.rigidbody.isKinematic = false;
    this.rigid37h.rigidbody.WakeUp();
    this.rigid38h.rigidbody.isKinematic = false;
    this.rigid38h.rigidbody.WakeUp();
    this.rigid39h.rigidbody.isKinematic = false;
    this.rigid39h.rigidbody.WakeUp();
    this.rigid40h.rigidbody.isKinematic = false;
    this.rigid40h.rigidbody.WakeUp();
  }

  /// <summary>
  /// Finds the forty objects by name and puts every Rigidbody to sleep, so the group stays at rest
  /// until a Player entry.
  /// </summary>
  public virtual void Main()
  {
    // GameObject.Find searches active objects by exact name and returns null when nothing matches.
    this.rigid1h = GameObject.Find("rigid1_group8");
    this.rigid2h = GameObject.Find("rigid2_group8");
    this.rigid3h = GameObject.Find("rigid3_group8");
    this.rigid4h = GameObject.Find("rigid4_group8");
    this.rigid5h = GameObject.Find("rigid5_group8");
    this.rigid6h = GameObject.Find("rigid6_group8");
    this.rigid7h = GameObject.Find("rigid7_group8");
    this.rigid8h = GameObject.Find("rigid8_group8");
    this.rigid9h = GameObject.Find("rigid9_group8");
    this.rigid10h = GameObject.Find("rigid10_group8");
    this.rigid11h = GameObject.Find("rigid11_group8");
    this.rigid12h = GameObject.Find("rigid12_group8");
    this.rigid13h = GameObject.Find("rigid13_group8");
    this.rigid14h = GameObject.Find("rigid14_group8");
    this.rigid15h = GameObject.Find("rigid15_group8");
    this.rigid16h = GameObject.Find("rigid16_group8");
    this.rigid17h = GameObject.Find("rigid17_group8");
    this.rigid18h = GameObject.Find("rigid18_group8");
    this.rigid19h = GameObject.Find("rigid19_group8");
    this.rigid20h = GameObject.Find("rigid20_group8");
    this.rigid21h = GameObject.Find("rigid21_group8");
    this.rigid22h = GameObject.Find("rigid22_group8");
    this.rigid23h = GameObject.Find("rigid23_group8");
    this.rigid24h = GameObject.Find("rigid24_group8");
    this.rigid25h = GameObject.Find("rigid25_group8");
    this.rigid26h = GameObject.Find("rigid26_group8");
    this.rigid27h = GameObject.Find("rigid27_group8");
    this.rigid28h = GameObject.Find("rigid28_group8");
    this.rigid29h = GameObject.Find("rigid29_group8");
    this.rigid30h = GameObject.Find("rigid30_group8");
    this.rigid31h = GameObject.Find("rigid31_group8");
    this.rigid32h = GameObject.Find("rigid32_group8");
    this.rigid33h = GameObject.Find("rigid33_group8");
    this.rigid34h = GameObject.Find("rigid34_group8");
    this.rigid35h = GameObject.Find("rigid35_group8");
    this.rigid36h = GameObject.Find("rigid36_group8");
    this.rigid37h = GameObject.Find("rigid37_group8");
    this.rigid38h = GameObject.Find("rigid38_group8");
    this.rigid39h = GameObject.Find("rigid39_group8");
    this.rigid40h = GameObject.Find("rigid40_group8");
    // The Sleep calls come after all lookups. A missing object leaves a null field, and the call
    // on it throws and stops the remaining Sleep calls.
    this.rigid1h.rigidbody.Sleep();
    this.rigid2h.rigidbody.Sleep();
    this.rigid3h.rigidbody.Sleep();
    this.rigid4h.rigidbody.Sleep();
    this.rigid5h.rigidbody.Sleep();
    this.rigid6h.rigidbody.Sleep();
    this.rigid7h.rigidbody.Sleep();
    this.rigid8h.rigidbody.Sleep();
    this.rigid9h.rigidbody.Sleep();
    this.rigid10h.rigidbody.Sleep();
    this.rigid11h.rigidbody.Sleep();
    this.rigid12h.rigidbody.Sleep();
    this.rigid13h.rigidbody.Sleep();
    this.rigid14h.rigidbody.Sleep();
    this.rigid15h.rigidbody.Sleep();
    this.rigid16h.rigidbody.Sleep();
    this.rigid17h.rigidbody.Sleep();
    this.rigid18h.rigidbody.Sleep();
    this.rigid14h.rigidbody.Sleep();
    this.rigid15h.rigidbody.Sleep();
    this.rigid16h.rigidbody.Sleep();
    this.rigid17h.rigidbody.Sleep();
    this.rigid18h.rigidbody.Sleep();
    this.rigid19h.rigidbody.Sleep();
    this.rigid20h.rigidbody.Sleep();
    this.rigid21h.rigidbody.Sleep();
    this.rigid22h.rigidbody.Sleep();
    this.rigid23h.rigidbody.Sleep();
    this.rigid24h.rigidbody.Sleep();
    this.rigid25h.rigidbody.Sleep();
    this.rigid26h.rigidbody.Sleep();
    this.rigid27h.rigidbody.Sleep();
    this.rigid28h.rigidbody.Sleep();
    this.rigid29h.rigidbody.Sleep();
    this.rigid30h.rigidbody.Sleep();
    this.rigid31h.rigidbody.Sleep();
    this.rigid32h.rigidbody.Sleep();
    this.rigid33h.rigidbody.Sleep();
    this.rigid34h.rigidbody.Sleep();
    this.rigid35h.rigidbody.Sleep();
    this.rigid36h.rigidbody.Sleep();
    this.rigid37h.rigidbody.Sleep();
    this.rigid38h.rigidbody.Sleep();
    this.rigid39h.rigidbody.Sleep();
    // After this final call every body in the group rests until OnTriggerEnter wakes it.
    this.rigid40h.rigidbody.Sleep();
  }
}
