using UnityEngine;

///////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////
//////////// BaSIC PLATFORM MOTION 12/26/13////////////////
///////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////

public class platform2 : MonoBehaviour {

/// <summary>
/// True means moving toward negative x, as in platform1.
/// </summary>
public bool move_right_on;

	// Use this for initialization
	 public void Start () {
		move_right_on = true;
	}//function start
	
	/// <summary>
	/// Same ±45 swing as platform1 but at 15 units a second, so one crossing takes about 6 seconds.
	/// </summary>
	public void Update () {
	//slide from  -45 to 45
	if (move_right_on)//left
	transform.Translate(-Time.deltaTime*15, 0,0);
	
	if (move_right_on==false)//right
	transform.Translate(Time.deltaTime*15, 0,0);
	
	if (transform.position.x > 45)
	move_right_on=true;
	
	if (transform.position.x < -45)
	move_right_on=false;
	
//function Update
	}

//platform2 class
}
