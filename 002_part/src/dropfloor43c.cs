using UnityEngine;

public class dropfloor43c : MonoBehaviour
{
public GameObject  drop43c;

public AudioClip crash43c;
public bool audio_on;

	
	// Use this for initialization
	
	public dropfloor43c()
	{
		this.audio_on = true;
	}
	
	public virtual void Update ()
	{
		// Once the tile has fallen below y = -33 it is destroyed, so tiles that drop out of the
		// level do not keep falling forever.
		if(!(drop43c.transform.position.y >= -33))
		{
		Destroy(drop43c);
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
				audio . PlayOneShot ( crash43c ) ;
				audio_on = false;
			}
			// The tile stays kinematic until the player touches it, and only then does physics
			// start to pull it down.
			drop43c . rigidbody . isKinematic  =  false ;
			drop43c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop43c = GameObject.Find("dropfloor43c");
	drop43c . rigidbody . Sleep ();
	}
}
