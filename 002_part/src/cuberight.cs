/*
 * Tracks in a static flag whether a collider tagged cube_right is inside this trigger; Start
 * clears it, exit clears it.
 */
using UnityEngine;

[System.Serializable]
public class cuberight : MonoBehaviour {

	public static bool rightCube_on;

	void Start () {
	
	rightCube_on = false;
	
	}

	void Update () {
	
	
	}
	
	void OnTriggerStay(Collider other) {
    if (other.gameObject.tag == "cube_right") rightCube_on = true;
    
    }

	void OnTriggerExit (Collider other) {
    if (other.gameObject.tag == "cube_right") rightCube_on = false;

     }
	
	
	
	
	
	
}
