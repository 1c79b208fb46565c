using UnityEngine;

public class ZRotatorNegativeB : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The object turns 133 degrees per second about its local Z axis in the negative
		// direction.
		transform.Rotate (0,0, -Time.deltaTime * 133.0f); 
	}
}
