using UnityEngine;

public class dropfloor7c : MonoBehaviour
{
public GameObject  drop7c;

public AudioClip crash7c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor7c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop7c.transform.position.y >= -33))
		{
		Destroy(drop7c);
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
				audio . PlayOneShot ( crash7c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop7c . rigidbody . isKinematic  =  false ;
			drop7c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop7c = GameObject.Find("dropfloor7c");
	drop7c . rigidbody . Sleep ();
	}
}
