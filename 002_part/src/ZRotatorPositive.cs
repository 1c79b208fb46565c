using UnityEngine;

public class ZRotatorPositive : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// The object turns 133 degrees per second about its local Z axis, whatever the frame rate.
		transform.Rotate (0,0, Time.deltaTime * 133.0f); 
	}
}
