using UnityEngine;

public class force_test : MonoBehaviour
{
public GameObject  player;



	
	public force_test()
	{
	}

	// Use this for initialization
	public virtual void Start ()
	{
	player = GameObject.FindWithTag("Player");
	
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	
	
	public virtual void FixedUpdate ()
	{
	// Velocity is overwritten every physics step, so no other force can slow the body down.
	rigidbody.velocity = new Vector3(0,0,100);
	}
}
