using UnityEngine;

public class hold0 : MonoBehaviour
{
private Vector3 speed;
public bool anm_on;
public GameObject  holderdoor1;

	public AudioClip hit2;

	public static bool  cube1_on;

	public static bool  cube2_on;

	
	
	public Transform  walldropPos;

	
	
	public hold0()
	{
		speed = new Vector3(0, 0.12f, 0);
	}
	

	// Use this for initialization
	public virtual void Start ()
	{
	holderdoor1 = GameObject.FindWithTag("holder1");
	// These flags are reset in Start, because static values otherwise carry over from an earlier
	// scene.
	cube1_on = false;
	cube2_on = false;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
		if ( cube1_on  &&  cube2_on )
		{
		
		// The door animation is replayed every frame while both cubes are placed and the object is
		// below y = 50. anm_on limits the sound to one play.
		if(! ( transform.position.y >= 50 ))
			{
			holderdoor1.animation.Play();
			
			if ( anm_on==false )
			{
			audio . PlayOneShot ( hit2 ) ;
			anm_on = true;
			}
			}
			
		}
	
	}
	
	
	public virtual void Main ()
	{
	}
}
