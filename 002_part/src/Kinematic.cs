/// <summary>
/// Holds 22 physics objects still until the player enters this trigger, then hands them to physics
/// and plays a crash sound on the first entry. Main finds the objects by name and puts their
/// rigidbodies to sleep. OnTriggerEnter clears isKinematic and wakes each one. Main has to run
/// before any Player entry, or the fields must already be set in the Inspector, because the trigger
/// dereferences all 22. The only state carried between entries is crash_on.
/// </summary>
[System.Serializable]
public class Kinematic : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Each rigid field must reference a GameObject with a Rigidbody. Main overwrites whatever the
    /// Inspector held with the object named rigidN_group1, where N matches the field number.
    /// </summary>
    public UnityEngine.GameObject rigid1a;
    public UnityEngine.GameObject rigid2a;
    public UnityEngine.GameObject rigid3a;
    public UnityEngine.GameObject rigid4a;
    public UnityEngine.GameObject rigid5a;
    public UnityEngine.GameObject rigid6a;
    public UnityEngine.GameObject rigid7a;
    public UnityEngine.GameObject rigid8a;
    public UnityEngine.GameObject rigid9a;
    public UnityEngine.GameObject rigid10a;
    public UnityEngine.GameObject rigid11a;
    public UnityEngine.GameObject rigid12a;
    public UnityEngine.GameObject rigid13a;
    public UnityEngine.GameObject rigid14a;
    public UnityEngine.GameObject rigid15a;
    public UnityEngine.GameObject rigid16a;
    public UnityEngine.GameObject rigid17a;
    public UnityEngine.GameObject rigid18a;
    public UnityEngine.GameObject rigid19a;
    public UnityEngine.GameObject rigid20a;
    public UnityEngine.GameObject rigid21a;
    public UnityEngine.GameObject rigid22a;
    /// <summary>
    /// This clip plays through the AudioSource reached by the legacy audio shortcut, so that
    /// component must sit on this GameObject.
    /// </summary>
    public UnityEngine.AudioClip crash;
    /// <summary>
    /// This stays true until the first Player entry. Nothing sets it back, so the crash plays at
    /// most once per instance.
    /// </summary>
    public System.Boolean crash_on;
    
    public Kinematic()
    {
        // It starts true so that the first Player entry plays the crash.
        this.crash_on = true;
    }
    
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        // Only colliders tagged Player trigger the release, and anything else entering is ignored.
        if ((other.gameObject.tag == "Player"))
        {
            if ((this.crash_on))
            {
                this.audio.PlayOneShot(crash);
                // The flag is cleared right after playing, but the release below still runs on
                // every Player entry. Repeating it on bodies that are already non-kinematic only
                // wakes them again.
                this.crash_on = false;
            }
            
            // Clearing isKinematic hands the body to the physics engine. Calling WakeUp afterwards
            // makes it simulate at once rather than stay asleep from Main's Sleep call. If a field
            // is null or lacks a Rigidbody, the method stops at that line, and the bodies listed
            // after it stay held.
            this.rigid1a.rigidbody.isKinematic = false;
            this.rigid1a.rigidbody.WakeUp();
            this.rigid2a.rigidbody.isKinematic = false;
            this.rigid2a.rigidbody.WakeUp();
            this.rigid3a.rigidbody.isKinematic = false;
            this.rigid3a.rigidbody.WakeUp();
            this.rigid4a.rigidbody.isKinematic = false;
            this.rigid4a.rigidbody.WakeUp();
            this.rigid5a.rigidbody.isKinematic = false;
            this.rigid5a.rigidbody.WakeUp();
            this.rigid6a.rigidbody.isKinematic = false;
            this.rigid6a.rigidbody.WakeUp();
            this.rigid7a.rigidbody.isKinematic = false;
            this.rigid7a.rigidbody.WakeUp();
            this.rigid8a.rigidbody.isKinematic = false;
            this.rigid8a.rigidbody.WakeUp();
            this.rigid9a.rigidbody.isKinematic = false;
            this.rigid9a.rigidbody.WakeUp();
            this.rigid10a.rigidbody.isKinematic = false;
            this.rigid10a.rigidbody.WakeUp();
            this.rigid11a.rigidbody.isKinematic = false;
            this.rigid11a.rigidbody.WakeUp();
            this.rigid12a.rigidbody.isKinematic = false;
            this.rigid12a.rigidbody.WakeUp();
            this.rigid13a.rigidbody.isKinematic = false;
            this.rigid13a.rigidbody.WakeUp();
            this.rigid14a.rigidbody.isKinematic = false;
            this.rigid14a.rigidbody.WakeUp();
            this.rigid15a.rigidbody.isKinematic = false;
            this.rigid15a.rigidbody.WakeUp();
            this.rigid16a.rigidbody.isKinematic = false;
            this.rigid16a.rigidbody.WakeUp();
            this.rigid17a.rigidbody.isKinematic = false;
            this.rigid17a.rigidbody.WakeUp();
            this.rigid18a.rigidbody.isKinematic = false;
            this.rigid18a.rigidbody.WakeUp();
            this.rigid19a.rigidbody.isKinematic = false;
            this.rigid19a.rigidbody.WakeUp();
            this.rigid20a.rigidbody.isKinematic = false;
            this.rigid20a.rigidbody.WakeUp();
            this.rigid21a.rigidbody.isKinematic = false;
            this.rigid21a.rigidbody.WakeUp();
            this.rigid22a.rigidbody.isKinematic = false;
            this.rigid22a.rigidbody.WakeUp();
        }
    }
    
    /// <summary>
    /// Fills all 22 fields by name before touching any rigidbody, then puts each one to sleep.
    /// GameObject.Find returns only active objects and gives null when no name matches. The Sleep
    /// step for such a field then throws, and the remaining bodies are not put to sleep.
    /// </summary>
    public virtual void Main()
    {
        UnityEngine.GameObject rigid1Group1 = UnityEngine.GameObject.Find("rigid1_group1");
        this.rigid1a = rigid1Group1;
        UnityEngine.GameObject rigid2Group1 = UnityEngine.GameObject.Find("rigid2_group1");
        this.rigid2a = rigid2Group1;
        UnityEngine.GameObject rigid3Group1 = UnityEngine.GameObject.Find("rigid3_group1");
        this.rigid3a = rigid3Group1;
        UnityEngine.GameObject rigid4Group1 = UnityEngine.GameObject.Find("rigid4_group1");
        this.rigid4a = rigid4Group1;
        UnityEngine.GameObject rigid5Group1 = UnityEngine.GameObject.Find("rigid5_group1");
        this.rigid5a = rigid5Group1;
        UnityEngine.GameObject rigid6Group1 = UnityEngine.GameObject.Find("rigid6_group1");
        this.rigid6a = rigid6Group1;
        UnityEngine.GameObject rigid7Group1 = UnityEngine.GameObject.Find("rigid7_group1");
        this.rigid7a = rigid7Group1;
        UnityEngine.GameObject rigid8Group1 = UnityEngine.GameObject.Find("rigid8_group1");
        this.rigid8a = rigid8Group1;
        UnityEngine.GameObject rigid9Group1 = UnityEngine.GameObject.Find("rigid9_group1");
        this.rigid9a = rigid9Group1;
        UnityEngine.GameObject rigid10Group1 = UnityEngine.GameObject.Find("rigid10_group1");
        this.rigid10a = rigid10Group1;
        UnityEngine.GameObject rigid11Group1 = UnityEngine.GameObject.Find("rigid11_group1");
        this.rigid11a = rigid11Group1;
        UnityEngine.GameObject rigid12Group1 = UnityEngine.GameObject.Find("rigid12_group1");
        this.rigid12a = rigid12Group1;
        UnityEngine.GameObject rigid13Group1 = UnityEngine.GameObject.Find("rigid13_group1");
        this.rigid13a = rigid13Group1;
        UnityEngine.GameObject rigid14Group1 = UnityEngine.GameObject.Find("rigid14_group1");
        this.rigid14a = rigid14Group1;
        UnityEngine.GameObject rigid15Group1 = UnityEngine.GameObject.Find("rigid15_group1");
        this.rigid15a = rigid15Group1;
        UnityEngine.GameObject rigid16Group1 = UnityEngine.GameObject.Find("rigid16_group1");
        this.rigid16a = rigid16Group1;
        UnityEngine.GameObject rigid17Group1 = UnityEngine.GameObject.Find("rigid17_group1");
        this.rigid17a = rigid17Group1;
        UnityEngine.GameObject rigid18Group1 = UnityEngine.GameObject.Find("rigid18_group1");
        this.rigid18a = rigid18Group1;
        UnityEngine.GameObject rigid19Group1 = UnityEngine.GameObject.Find("rigid19_group1");
        this.rigid19a = rigid19Group1;
        UnityEngine.GameObject rigid20Group1 = UnityEngine.GameObject.Find("rigid20_group1");
        this.rigid20a = rigid20Group1;
        UnityEngine.GameObject rigid21Group1 = UnityEngine.GameObject.Find("rigid21_group1");
        this.rigid21a = rigid21Group1;
        UnityEngine.GameObject rigid22Group1 = UnityEngine.GameObject.Find("rigid22_group1");
        this.rigid22a = rigid22Group1;
        // Sleep keeps each body at rest until something wakes it, and OnTriggerEnter calls WakeUp
        // after clearing isKinematic. Sleep does not change isKinematic, so the scene's setting
        // stays in force until the release.
        this.rigid1a.rigidbody.Sleep();
        this.rigid2a.rigidbody.Sleep();
        this.rigid3a.rigidbody.Sleep();
        this.rigid4a.rigidbody.Sleep();
        this.rigid5a.rigidbody.Sleep();
        this.rigid6a.rigidbody.Sleep();
        this.rigid7a.rigidbody.Sleep();
        this.rigid8a.rigidbody.Sleep();
        this.rigid9a.rigidbody.Sleep();
        this.rigid10a.rigidbody.Sleep();
        this.rigid11a.rigidbody.Sleep();
        this.rigid12a.rigidbody.Sleep();
        this.rigid13a.rigidbody.Sleep();
        this.rigid14a.rigidbody.Sleep();
        this.rigid15a.rigidbody.Sleep();
        this.rigid16a.rigidbody.Sleep();
        this.rigid17a.rigidbody.Sleep();
        this.rigid18a.rigidbody.Sleep();
        this.rigid19a.rigidbody.Sleep();
        this.rigid20a.rigidbody.Sleep();
        this.rigid21a.rigidbody.Sleep();
        this.rigid22a.rigidbody.Sleep();
    }
}
