using UnityEngine;

public class hold2 : MonoBehaviour
{
public GameObject  holderdoor1;

	
	public virtual void Awake()
	{
		holderdoor1 = GameObject.FindWithTag("holder1");
	}
	

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{

	
	}
	
	
	
	public virtual void OnTriggerStay ( Collider  other  )
	{
		// The cube only sets the shared flag in hold0, and removing the cube does not clear it.
		if ( other.gameObject.tag  ==  "step_cube2" )
		{
		hold0.cube2_on = true;
		}
	}
	
	
	public virtual void Main ()
	{
	}
}
