using UnityEngine;

public class dropfloor45c : MonoBehaviour
{
public GameObject  drop45c;

public AudioClip crash45c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor45c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop45c.transform.position.y >= -33))
		{
		Destroy(drop45c);
		}
	}
	
	public virtual void OnTriggerEnter ( Collider  other  )
	{
		if ( other.gameObject.tag  ==  "Player" )
		{
			// audio_on is cleared after the first crash, so stepping on the tile again does not
			// replay the sound.
			if ( audio_on )
			{
				audio . PlayOneShot ( crash45c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop45c . rigidbody . isKinematic  =  false ;
			drop45c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop45c = GameObject.Find("dropfloor45c");
	drop45c . rigidbody . Sleep ();
	}
}
