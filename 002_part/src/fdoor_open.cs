using UnityEngine;

public class fdoor_open : MonoBehaviour
{
	public fdoor_open()
	{
	}

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	
	
	
	
	// The door opens only when all four static flags from both locks are true. It then snaps to y
	// = -365.
	if ( fdoor_lock1.cube1_on  &&  fdoor_lock1.cube2_on  &&  fdoor_lock2.cube5_on  &&  fdoor_lock2.cube6_on )
	{
	int openY;
	openY =  -365 ;
	
	Vector3 position;
	position =  transform.position;
	position.y = openY;
	transform.position = position;
	}
	
	}
}
