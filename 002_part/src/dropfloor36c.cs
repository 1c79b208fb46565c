using UnityEngine;

public class dropfloor36c : MonoBehaviour
{
public GameObject  drop36c;

public AudioClip crash36c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor36c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop36c.transform.position.y >= -33))
		{
		Destroy(drop36c);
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
				audio . PlayOneShot ( crash36c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop36c . rigidbody . isKinematic  =  false ;
			drop36c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop36c = GameObject.Find("dropfloor36c");
	drop36c . rigidbody . Sleep ();
	}
}
