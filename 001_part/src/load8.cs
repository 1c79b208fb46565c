/*
 * Only a collider tagged Player entering this trigger starts a black fade into endscreen1.
 */
using UnityEngine;

public class load8 : MonoBehaviour {

public AutoFade autofade;

	void Update () {
	
	        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) 
	{
		if (other.gameObject.tag == "Player") 
		{
		AutoFade.LoadLevel("endscreen1", 2, 2, Color.black);
		}
	}
}
