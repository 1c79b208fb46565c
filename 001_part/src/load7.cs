/*
 * Only a collider tagged Player entering this trigger starts a black fade into endscreen.
 */
using UnityEngine;

public class load7 : MonoBehaviour {

public AutoFade autofade;

	void Update () {
	
	        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) 
	{
		if (other.gameObject.tag == "Player") 
		{
		AutoFade.LoadLevel("endscreen", 2, 2, Color.black);
		}
	}
}
