using UnityEngine;

public class dropfloor37c : MonoBehaviour
{
public GameObject  drop37c;

public AudioClip crash37c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor37c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop37c.transform.position.y >= -33))
		{
		Destroy(drop37c);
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
				audio . PlayOneShot ( crash37c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop37c . rigidbody . isKinematic  =  false ;
			drop37c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop37c = GameObject.Find("dropfloor37c");
	drop37c . rigidbody . Sleep ();
	}
}
