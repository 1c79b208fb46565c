using UnityEngine;

public class dropfloor41c : MonoBehaviour
{
public GameObject  drop41c;

public AudioClip crash41c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor41c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop41c.transform.position.y >= -33))
		{
		Destroy(drop41c);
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
				audio . PlayOneShot ( crash41c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop41c . rigidbody . isKinematic  =  false ;
			drop41c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop41c = GameObject.Find("dropfloor41c");
	drop41c . rigidbody . Sleep ();
	}
}
