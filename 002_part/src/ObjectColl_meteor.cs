using System;
using UnityEngine;

/// <summary>
/// Object coll_meteor.
/// </summary>
[System.Serializable]
public class ObjectColl_meteor : MonoBehaviour 
{
	/// <summary>
	/// The meteor1.
	/// </summary>
	public GameObject meteor1;
	
	/// <summary>
	/// The hammer1.
	/// </summary>
	public GameObject hammer1;
	
	/// <summary>
	/// The chunk1.
	/// </summary>
	public GameObject chunk1;
	
	/// <summary>
	/// The chunk2.
	/// </summary>
	public GameObject chunk2;
	
	/// <summary>
	/// The chunk3.
	/// </summary>
	public GameObject chunk3;
	
	/// <summary>
	/// The chunk4.
	/// </summary>
	public GameObject chunk4;
	
	/// <summary>
	/// The door.
	/// </summary>
	public AudioClip door;
	
	/// <summary>
	/// The crank.
	/// </summary>
	public AudioClip crank;
	
	/// <summary>
	/// The smash.
	/// </summary>
	public AudioClip smash;
	
	/// <summary>
	/// The audio_on.
	/// </summary>
	public bool audio_on;

	/// <summary>
	/// Initializes a new instance of the <see cref="ObjectColl_meteor"/> class.
	/// </summary>
	public ObjectColl_meteor()
	{
	}
	
	public virtual void Start()
	{
		// Only meteor1 and hammer1 are looked up here; the chunks must be assigned in the Inspector,
		// or Start fails on them.
		if (meteor1 == null)
			meteor1 = GameObject.FindWithTag("meteor");
		if (hammer1 == null)
			hammer1 = GameObject.FindWithTag("hammer");
		// The chunks are hidden at start and shown when the meteor breaks; only their renderers
		// are switched, so their colliders and rigidbodies stay active the whole time.
		chunk1.renderer.enabled = false;
		chunk2.renderer.enabled = false;
		chunk3.renderer.enabled = false;
		chunk4.renderer.enabled = false;
		audio_on = false;
			
	}

	public virtual void Update()
	{
	}

	public void OnCollisionEnter(Collision collision)
	{
			if (collision.gameObject.tag == "hammer")
				{
					Destroy (meteor1);
					chunk1.renderer.enabled = true;
					chunk2.renderer.enabled = true;
					chunk3.renderer.enabled = true;
					chunk4.renderer.enabled = true;
					// Two forces of 150 each push every chunk up and out, two to the left and two
					// to the right, e.g. chunk1 gets (-150, 150, 0) in world axes.
					chunk1.rigidbody.AddForce(Vector3.up * 150);
					chunk1.rigidbody.AddForce(Vector3.left * 150);
					chunk2.rigidbody.AddForce(Vector3.up * 150);
					chunk2.rigidbody.AddForce(Vector3.left * 150);
					chunk3.rigidbody.AddForce(Vector3.up * 150);
					chunk3.rigidbody.AddForce(Vector3.right * 150);
					chunk4.rigidbody.AddForce(Vector3.up * 150);
					chunk4.rigidbody.AddForce(Vector3.right * 150);
					// audio_on makes the smash sound play once, even if the hammer hits again.
					if(audio_on == false){
					audio.PlayOneShot(smash);
					audio.Play();
					audio_on = true;}
					}
	}

	public virtual void Main()
	{
		

	}
}
