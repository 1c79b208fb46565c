using UnityEngine;

/// <summary>
/// An empty trigger handler, so a trigger with this script does nothing.
/// </summary>
public class trigtest2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerStay(Collider other){
	}
}
