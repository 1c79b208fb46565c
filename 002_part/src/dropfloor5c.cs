using UnityEngine;

public class dropfloor5c : MonoBehaviour
{
public GameObject  drop5c;

public AudioClip crash5c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor5c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop5c.transform.position.y >= -33))
		{
		Destroy(drop5c);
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
				audio . PlayOneShot ( crash5c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop5c . rigidbody . isKinematic  =  false ;
			drop5c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop5c = GameObject.Find("dropfloor5c");
	drop5c . rigidbody . Sleep ();
	}
}
