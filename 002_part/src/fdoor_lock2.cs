using UnityEngine;

public class fdoor_lock2 : MonoBehaviour
{
public GameObject  frontdoor;

	public static bool  cube5_on;

	public static bool  cube6_on;


	
	public fdoor_lock2()
	{
	}
	
	static fdoor_lock2()
	{
	}

	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	
	
	public virtual void OnTriggerStay ( Collider  other  )
	{
		// Cube tag 4 sets cube5_on and cube tag 5 sets cube6_on; the numbering is offset.
		if ( other.gameObject.tag  ==  "carryable_cube4" )
		{
		cube5_on = true;
		}
		
		if ( other.gameObject.tag  ==  "carryable_cube5" )
		{
		cube6_on = true;
		}
	}
	
	public virtual void Main ()
	{
	frontdoor = GameObject.Find("door");
	}
}
