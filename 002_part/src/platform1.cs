using UnityEngine;

///////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////
//////////// BaSIC PLATFORM MOTION 12/26/13////////////////
///////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////
public class platform1 : MonoBehaviour {

/// <summary>
/// Despite its name, true means moving toward negative x.
/// </summary>
public bool move_right_on;

	// Use this for initialization
	 public void Start () {
		move_right_on = true;
	}//function start
	
	public void Update () {
	
	// Moves 10 units a second, so one crossing of the 90 unit span takes about 9 seconds.
	if (move_right_on)//left
	transform.Translate(-Time.deltaTime*10, 0,0);
	
	if (move_right_on==false)//right
	transform.Translate(Time.deltaTime*10, 0,0);
	
	// The turn happens after passing ±45, so each end overshoots by up to one frame's step.
	if (transform.position.x > 45)
	move_right_on=true;
	
	if (transform.position.x < -45)
	move_right_on=false;
	
//function Update
	}

//platform1 class
}
