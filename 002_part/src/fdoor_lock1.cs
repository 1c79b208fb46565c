using UnityEngine;

public class fdoor_lock1 : MonoBehaviour
{
public GameObject  frontdoor;

	/// <summary>
	/// These flags are static, so they are shared across all instances and keep their value after
	/// the scene is reloaded.
	/// </summary>
	public static bool  cube1_on;

	public static bool  cube2_on;


	
	public fdoor_lock1()
	{
	}
	
	static fdoor_lock1()
	{
	}

	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	
	
	/// <summary>
	/// A flag is set the first time its tagged cube is inside the trigger; nothing here clears it
	/// again.
	/// </summary>
	public virtual void OnTriggerStay ( Collider  other  )
	{
		if ( other.gameObject.tag  ==  "carryable_cube1" )
		{
		cube1_on = true;
		}
		
		if ( other.gameObject.tag  ==  "carryable_cube2" )
		{
		cube2_on = true;
		}
	}
	
	public virtual void Main ()
	{
	frontdoor = GameObject.Find("door");
	}
}
