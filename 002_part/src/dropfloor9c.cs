using UnityEngine;

public class dropfloor9c : MonoBehaviour
{
public GameObject  drop9c;

public AudioClip crash9c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor9c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop9c.transform.position.y >= -33))
		{
		Destroy(drop9c);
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
				audio . PlayOneShot ( crash9c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop9c . rigidbody . isKinematic  =  false ;
			drop9c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop9c = GameObject.Find("dropfloor9c");
	drop9c . rigidbody . Sleep ();
	}
}
