using UnityEngine;

/// <summary>
/// Places this object at a random spot on load: x from -15 to 15, y from 15 to 20, z from 20 to
/// 170.
/// </summary>
public class random_block : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	// The float overload of Random.Range is used, so the values are continuous rather than whole
	// numbers.
	var x=Random.Range(-15f, 15f);
			Vector3 posX = transform.position;
               posX.x = x;
               transform.position = posX;
		//random coordinate points for meteors
		var y=Random.Range(15f, 20f);
			Vector3 posY = transform.position;
               posY.y = y;
               transform.position = posY;
		var z=Random.Range(20f, 170f);
			Vector3 posZ = transform.position;
               posZ.z = z;
               transform.position = posZ;
	}//function start
	
	// Update is called once per frame
	public void Update () {
		}//function update

}
