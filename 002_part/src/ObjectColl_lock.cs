using System;
using UnityEngine;

/// <summary>
/// Object coll_lock.
/// </summary>
[System.Serializable]
public class ObjectColl_lock : MonoBehaviour 
{
	/// <summary>
	/// The key_lock.
	/// </summary>
	public GameObject keyLock;
	
	/// <summary>
	/// The key.
	/// </summary>
	public GameObject key1;
	
	/// <summary>
	/// The towerdoor1.
	/// </summary>
	public GameObject towerdoor1;
	
	/// <summary>
	/// The GU itexture2.
	/// </summary>
	public GUITexture gui2;
	
	/// <summary>
	/// The record anim.
	/// </summary>
	public GameObject recordAnim;
	
	/// <summary>
	/// The door.
	/// </summary>
	public AudioClip door;
	
	/// <summary>
	/// The crank.
	/// </summary>
	public AudioClip crank;
	
	/// <summary>
	/// The jackalope4a.
	/// </summary>
	public Transform jackalope4a;
	
	/// <summary>
	/// The jackalope4b.
	/// </summary>
	public Transform jackalope4b;
	
	/// <summary>
	/// The jackalope4c.
	/// </summary>
	public Transform jackalope4c;
	
	/// <summary>
	/// The jackalope4d.
	/// </summary>
	public Transform jackalope4d;
	
	/// <summary>
	/// The jackalope4e.
	/// </summary>
	public Transform jackalope4e;
	
	/// <summary>
	/// The smoke4.
	/// </summary>
	public GameObject smoke4;
	
	/// <summary>
	/// The dooroutside1.
	/// </summary>
	public GameObject dooroutside1;
	
	/// <summary>
	/// The dooroutside2.
	/// </summary>
	public GameObject dooroutside2;

	public void Awake()
	{
		// These tag lookups run in Awake; any tag with no matching object leaves its
		// field null until it is reassigned.
		keyLock = GameObject.FindWithTag("key_lock");
		key1 = GameObject.FindWithTag("key");
		towerdoor1 = GameObject.FindWithTag("towerdoor1");
		recordAnim = GameObject.FindWithTag("record");
	}
	
	public virtual void Start()
	{
		// The smoke emitter starts off at load.
		smoke4.particleEmitter.emit = false;
	}

	public virtual void Update()
	{
	}

	public void OnCollisionEnter(Collision collision)
	{
			if (collision.gameObject.tag == "key")
				{
					// Destroy takes effect at the end of the frame, so key1 can still be changed
					// by the lines below within this call.
					Destroy (key1);
					key1.collider.isTrigger = false;
					key1.rigidbody.isKinematic = false;
					// These static raycast2 flags release the held item and switch the scene's
					// power, fire and leak state on unlock.
					raycast2.picked_up10 = false;
					raycast2.item_picked = false;					
					var alpha = 1f;
					var getKeyLock = key1.renderer.material.color;
					getKeyLock.a = alpha;
					key1.renderer.material.color = getKeyLock;
					// Layer 0 is the built-in Default layer.
					key1.gameObject.layer = 0;
					gui2.color = new Color(0.5f, 0.5f, 0.5f, 0);
					raycast2.power_off = true;
					raycast2.fire_on = true;
					raycast2.leak_on = true;				
					

					// The door is moved one axis at a time, reading the position back each time so
					// the axes already set are kept. Final position: (-3.160134, 57.41148,
					// 77.96368).
					var unlock1 = -3.160134f;				
					var change1 = towerdoor1.transform.position;
					change1.x = unlock1;					
					towerdoor1.transform.position = change1;
					var unlock3 = 57.41148f;

					var change3 = towerdoor1.transform.position;
					change3.y = unlock3;

					towerdoor1.transform.position = change3;
					var unlock5 = 77.96368f;

					var change5 = towerdoor1.transform.position;
					change5.z = unlock5;

					towerdoor1.transform.position = change5;
					recordAnim.animation.Stop();
					jackalope4a.renderer.enabled = true;
					jackalope4b.renderer.enabled = true;
					jackalope4c.renderer.enabled = true;
					jackalope4d.renderer.enabled = true;
					jackalope4e.renderer.enabled = true;
					dooroutside1.renderer.enabled = false;
					dooroutside2.renderer.enabled = true;
					audio.Play();
					// Turning off the trigger makes jackalope4a solid, so it can block and collide
					// from now on.
					jackalope4a.collider.isTrigger = false;
					}
	}

	public virtual void Main()
	{
	}
}
