using UnityEngine;

public class dropfloor44c : MonoBehaviour
{
public GameObject  drop44c;

public AudioClip crash44c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor44c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop44c.transform.position.y >= -33))
		{
		Destroy(drop44c);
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
				audio . PlayOneShot ( crash44c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop44c . rigidbody . isKinematic  =  false ;
			drop44c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop44c = GameObject.Find("dropfloor44c");
	drop44c . rigidbody . Sleep ();
	}
}
