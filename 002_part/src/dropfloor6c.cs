using UnityEngine;

public class dropfloor6c : MonoBehaviour
{
public GameObject  drop6c;

public AudioClip crash6c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor6c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop6c.transform.position.y >= -33))
		{
		Destroy(drop6c);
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
				audio . PlayOneShot ( crash6c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop6c . rigidbody . isKinematic  =  false ;
			drop6c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop6c = GameObject.Find("dropfloor6c");
	drop6c . rigidbody . Sleep ();
	}
}
