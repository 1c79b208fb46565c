using System;
using UnityEngine;

/// <summary>
/// Kinematic 9.
/// </summary>
[System.Serializable]
public class Kinematic9 : MonoBehaviour 
{
	/// <summary>
	/// The rigid1i.
	/// </summary>
	public GameObject rigid1i;

	/// <summary>
	/// The rigid2i.
	/// </summary>
	public GameObject rigid2i;

	/// <summary>
	/// The rigid3i.
	/// </summary>
	public GameObject rigid3i;

	/// <summary>
	/// The rigid4i.
	/// </summary>
	public GameObject rigid4i;

	/// <summary>
	/// The rigid5i.
	/// </summary>
	public GameObject rigid5i;

	/// <summary>
	/// The rigid6i.
	/// </summary>
	public GameObject rigid6i;

	/// <summary>
	/// The rigid7i.
	/// </summary>
	public GameObject rigid7i;

	/// <summary>
	/// The rigid8i.
	/// </summary>
	public GameObject rigid8i;

	/// <summary>
	/// The rigid9i.
	/// </summary>
	public GameObject rigid9i;

	/// <summary>
	/// The rigid10i.
	/// </summary>
	public GameObject rigid10i;

	/// <summary>
	/// The rigid11i.
	/// </summary>
	public GameObject rigid11i;

	/// <summary>
	/// The rigid12i.
	/// </summary>
	public GameObject rigid12i;

	/// <summary>
	/// The rigid13i.
	/// </summary>
	public GameObject rigid13i;

	/// <summary>
	/// The rigid14i.
	/// </summary>
	public GameObject rigid14i;

	/// <summary>
	/// The rigid15i.
	/// </summary>
	public GameObject rigid15i;

	/// <summary>
	/// The rigid16i.
	/// </summary>
	public GameObject rigid16i;

	/// <summary>
	/// The rigid17i.
	/// </summary>
	public GameObject rigid17i;

	/// <summary>
	/// The rigid18i.
	/// </summary>
	public GameObject rigid18i;

	/// <summary>
	/// The rigid19i.
	/// </summary>
	public GameObject rigid19i;

	/// <summary>
	/// The rigid20i.
	/// </summary>
	public GameObject rigid20i;

	/// <summary>
	/// The rigid21i.
	/// </summary>
	public GameObject rigid21i;

	/// <summary>
	/// The rigid22i.
	/// </summary>
	public GameObject rigid22i;

	/// <summary>
	/// The crash9 sound.
	/// </summary>
	public AudioClip crash9;

	/// <summary>
	/// Whether the crash9 sound may still play.
	/// </summary>
	public bool crash9_on;

	/// <summary>
	/// Initializes a new instance of the <see cref="Kinematic9"/> class.
	/// </summary>
	public Kinematic9()
	{
			// Starting true lets the crash sound play on the first player entry only;
			// OnTriggerEnter clears it after that one play.
			crash9_on = true;
	}

	/// <summary>
	/// When the player enters the trigger, the group's rigidbodies are released.
	/// </summary>
	/// <param name='other'>
	/// Other.
	/// </param>
	public void OnTriggerEnter(Collider other) {
			// Only a collider tagged "Player" releases the group; any other object entering the
			// trigger leaves the pile untouched.
			if (other.gameObject.tag == "Player") {
					// The sound is gated separately from the release, so later entries still
					// re-release the bodies but stay silent.
					if(crash9_on == true) {
							audio.PlayOneShot(crash9);
							crash9_on = false;
					}
					// Clearing isKinematic hands each body to the physics engine, and WakeUp makes
					// it start simulating this step instead of waiting for a contact to disturb
					// it. Every one of the 22 references must be set, or the chain stops at the
					// first missing one.
					rigid1i.rigidbody.isKinematic = false; rigid1i.rigidbody.WakeUp();
					rigid2i.rigidbody.isKinematic = false; rigid2i.rigidbody.WakeUp();
					rigid3i.rigidbody.isKinematic = false; rigid3i.rigidbody.WakeUp();
					rigid4i.rigidbody.isKinematic = false; rigid4i.rigidbody.WakeUp();
					rigid5i.rigidbody.isKinematic = false; rigid5i.rigidbody.WakeUp();
					rigid6i.rigidbody.isKinematic = false; rigid6i.rigidbody.WakeUp();
					rigid7i.rigidbody.isKinematic = false; rigid7i.rigidbody.WakeUp();
					rigid8i.rigidbody.isKinematic = false; rigid8i.rigidbody.WakeUp();
					rigid9i.rigidbody.isKinematic = false; rigid9i.rigidbody.WakeUp();
					rigid10i.rigidbody.isKinematic = false; rigid10i.rigidbody.WakeUp();
					rigid11i.rigidbody.isKinematic = false; rigid11i.rigidbody.WakeUp();
					rigid12i.rigidbody.isKinematic = false; rigid12i.rigidbody.WakeUp();
					rigid13i.rigidbody.isKinematic = false; rigid13i.rigidbody.WakeUp();
					rigid14i.rigidbody.isKinematic = false; rigid14i.rigidbody.WakeUp();
					rigid15i.rigidbody.isKinematic = false; rigid15i.rigidbody.WakeUp();
					rigid16i.rigidbody.isKinematic = false; rigid16i.rigidbody.WakeUp();
					rigid17i.rigidbody.isKinematic = false; rigid17i.rigidbody.WakeUp();
					rigid18i.rigidbody.isKinematic = false; rigid18i.rigidbody.WakeUp();
					rigid19i.rigidbody.isKinematic = false; rigid19i.rigidbody.WakeUp();
					rigid20i.rigidbody.isKinematic = false; rigid20i.rigidbody.WakeUp();
					rigid21i.rigidbody.isKinematic = false; rigid21i.rigidbody.WakeUp();
					rigid22i.rigidbody.isKinematic = false; rigid22i.rigidbody.WakeUp();
			}
	}

	/// <summary>
	/// Start the main script
	/// </summary>
	public virtual void Main()
	{
			// Each lookup is by exact scene object name; a renamed or missing object yields null
			// here and the Sleep calls below then fail on it. These lookups overwrite any
			// references assigned in the Inspector.
			rigid1i = GameObject.Find("rigid1_group9");
			rigid2i = GameObject.Find("rigid2_group9");       
			rigid3i = GameObject.Find("rigid3_group9");       
			rigid4i = GameObject.Find("rigid4_group9");       
			rigid5i = GameObject.Find("rigid5_group9");       
			rigid6i = GameObject.Find("rigid6_group9");       
			rigid7i = GameObject.Find("rigid7_group9");       
			rigid8i = GameObject.Find("rigid8_group9");       
			rigid9i = GameObject.Find("rigid9_group9");       
			rigid10i = GameObject.Find("rigid10_group9");       
			rigid11i = GameObject.Find("rigid11_group9");       
			rigid12i = GameObject.Find("rigid12_group9");       
			rigid13i = GameObject.Find("rigid13_group9");       
			rigid14i = GameObject.Find("rigid14_group9");       
			rigid15i = GameObject.Find("rigid15_group9");       
			rigid16i = GameObject.Find("rigid16_group9");       
			rigid17i = GameObject.Find("rigid17_group9");       
			rigid18i = GameObject.Find("rigid18_group9");       
			rigid19i = GameObject.Find("rigid19_group9");       
			rigid20i = GameObject.Find("rigid20_group9");       
			rigid21i = GameObject.Find("rigid21_group9");       
			rigid22i = GameObject.Find("rigid22_group9");       
			
			// Putting the bodies to sleep keeps the stacked pile from settling or toppling before
			// the player reaches the trigger.
			rigid1i.rigidbody.Sleep(); 
			rigid2i.rigidbody.Sleep(); 
			rigid3i.rigidbody.Sleep(); 
			rigid4i.rigidbody.Sleep(); 
			rigid5i.rigidbody.Sleep(); 
			rigid6i.rigidbody.Sleep(); 
			rigid7i.rigidbody.Sleep(); 
			rigid8i.rigidbody.Sleep(); 
			rigid9i.rigidbody.Sleep(); 
			rigid10i.rigidbody.Sleep(); 
			rigid11i.rigidbody.Sleep(); 
			rigid12i.rigidbody.Sleep(); 
			rigid13i.rigidbody.Sleep(); 
			rigid14i.rigidbody.Sleep(); 
			rigid15i.rigidbody.Sleep(); 
			rigid16i.rigidbody.Sleep(); 
			rigid17i.rigidbody.Sleep(); 
			rigid18i.rigidbody.Sleep(); 
			rigid19i.rigidbody.Sleep(); 
			rigid20i.rigidbody.Sleep(); 
			rigid21i.rigidbody.Sleep();
			rigid22i.rigidbody.Sleep();
	}
}
