using UnityEngine;

public class follow : MonoBehaviour
{
public Transform  target;
	
	public int  moveSpeed;
	public int  rotationSpeed;
	
	public Transform  myTransform;

	
	
	public follow()
	{
		moveSpeed = 3;
		rotationSpeed = 3;
	}

	
	public virtual void Awake ()
	{
		myTransform = transform;
	}
	
	public virtual void Start ()
	{
		target = GameObject.FindWithTag("Player").transform;
	}
	
	public virtual void Update ()
	{
	
	// The vertical offset is zeroed so the follower only turns around the vertical axis and does
	// not tilt toward the player.
	Vector3 toTarget =  target.position - myTransform.position;
	
	
	toTarget.y = 0;
	// Slerp uses rotationSpeed × deltaTime as its fraction, so at 3 and 60 fps it closes about 5%
	// of the remaining angle each frame.
	myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(toTarget), rotationSpeed * Time.deltaTime);
	myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime; 

	}
}
