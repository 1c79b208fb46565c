/*
 * Each frame, while this object's z is below 1048, clamps its x between wallLeftPos and
 * wallRightPos; once z reaches 1048 the walls no longer hold it in.
 */
using UnityEngine;

public class playerStopTest : MonoBehaviour {
public Transform wallLeftPos;
public Transform wallRightPos;

	// Update is called once per frame
	 public void Update () {
	if (transform.position.z < 1048)
	{
	//leftwall
	if (transform.position.x < wallLeftPos.position.x)
	{
	Vector3 leftPos = transform.position;
	leftPos.x = wallLeftPos.position.x;
	transform.position = leftPos;
	}
	//rightwall
	if (transform.position.x > wallRightPos.position.x)
	{
	Vector3 rightPos = transform.position;
	rightPos.x = wallRightPos.position.x;
	transform.position = rightPos;
	}
	}
	}//function update
	
}//script
