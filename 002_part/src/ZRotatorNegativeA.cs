using UnityEngine;

public class ZRotatorNegativeA : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The object turns 133 degrees per second about its local Z axis, opposite to
		// ZRotatorPositive.
		transform.Rotate (0,0, -Time.deltaTime * 133.0f); 
	}
}
