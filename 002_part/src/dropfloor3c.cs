using UnityEngine;

public class dropfloor3c : MonoBehaviour
{
public GameObject  drop3c;

public AudioClip crash3c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor3c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop3c.transform.position.y >= -33))
		{
		Destroy(drop3c);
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
				audio . PlayOneShot ( crash3c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop3c . rigidbody . isKinematic  =  false ;
			drop3c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop3c = GameObject.Find("dropfloor3c");
	drop3c . rigidbody . Sleep ();
	}
}
