using UnityEngine;

public class dropfloor39c : MonoBehaviour
{
public GameObject  drop39c;

public AudioClip crash39c;

	
	// Use this for initialization
	
	public dropfloor39c()
	{
	}
	
	public virtual void Update ()
	{
		// A tile that has fallen below y = -33 is destroyed.
		if(!(drop39c.transform.position.y >= -33))
		{
		Destroy(drop39c);
		}
	}
	
	public virtual void OnTriggerEnter ( Collider  other  )
	{
		// There is no sound flag here, so every player entry plays the crash again, even while the
		// tile is already falling.
		if ( other.gameObject.tag  ==  "Player" )
		{
			audio . PlayOneShot ( crash39c ) ;
			drop39c . rigidbody . isKinematic  =  false ;
			drop39c . rigidbody . WakeUp (); ;
		}
	}
	
	public virtual void Main ()
	{
	drop39c = GameObject.Find("dropfloor39c");
	drop39c . rigidbody . Sleep ();
	}
}
