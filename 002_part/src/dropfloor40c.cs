using UnityEngine;

public class dropfloor40c : MonoBehaviour
{
public GameObject  drop40c;

public AudioClip crash40c;

	
	// Use this for initialization
	
	public dropfloor40c()
	{
	}
	
	public virtual void Update ()
	{
		// A tile that has fallen below y = -33 is destroyed.
		if(!(drop40c.transform.position.y >= -33))
		{
		Destroy(drop40c);
		}
	}
	
	public virtual void OnTriggerEnter ( Collider  other  )
	{
		// There is no sound flag here, so every player entry plays the crash again, even while the
		// tile is already falling.
		if ( other.gameObject.tag  ==  "Player" )
		{
			audio . PlayOneShot ( crash40c ) ;
			drop40c . rigidbody . isKinematic  =  false ;
			drop40c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop40c = GameObject.Find("dropfloor40c");
	drop40c . rigidbody . Sleep ();
	}
}
