using System;
using UnityEngine;

/// <summary>
/// Object coll_sarc.
/// </summary>
[System.Serializable]
public class ObjectColl_sarc : MonoBehaviour 
{
	/// <summary>
	/// The sarc1.
	/// </summary>
	public GameObject sarc1;
	
	/// <summary>
	/// The gold2.
	/// </summary>
	public GameObject gold2;
	
	/// <summary>
	/// The sarcophagus lid.
	/// </summary>
	public Transform SarcophagusLid;
	
	/// <summary>
	/// The skull.
	/// </summary>
	public Transform skull;
	
	/// <summary>
	/// The arm part.
	/// </summary>
	public Transform ArmPart;
	
	/// <summary>
	/// The vo3.
	/// </summary>
	public AudioClip vo3;
	
	/// <summary>
	/// The audio_on.
	/// </summary>
	public bool audio_on;

	/// <summary>
	/// Initializes a new instance of the <see cref="ObjectColl_sarc"/> class.
	/// </summary>
	public ObjectColl_sarc()
	{
	}

	private void Awake()
	{
		// These tag lookups are overwritten on every instance, replacing any value assigned in the
		// Inspector.
		sarc1 = GameObject.FindWithTag("box");
		gold2 = GameObject.FindWithTag("gold");
	}
		
		
	public virtual void Start()
	{
		// The skull and arm stay hidden until the gold is placed.
		skull.renderer.enabled = false;
		ArmPart.renderer.enabled = false;
		audio_on = false;
	}

	public virtual void Update()
	{
	}


	public void OnCollisionEnter(Collision collision)
	{
			if (collision.gameObject.tag == "gold") {
					// The lid must stop being kinematic first, or the forces below have no effect
					// on it.
					SarcophagusLid.rigidbody.isKinematic = false;
					skull.renderer.enabled = true;
					ArmPart.renderer.enabled = true;
					// Up 300 and back 40 lift the lid and tip it backwards, a combined world force
					// of (0, 300, -40).
					SarcophagusLid.rigidbody.AddForce(Vector3.up * 300);
					SarcophagusLid.rigidbody.AddForce(Vector3.back * 40);
					// vo3 plays only on the first gold hit, but the lid is pushed again on every
					// later hit.
					if(audio_on == false){
					audio.PlayOneShot(vo3);
					audio_on = true;
					}
			}

	}

	public virtual void Main()
	{

	}
}
