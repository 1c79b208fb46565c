/*
 * Any collider entering this trigger starts a black fade into level5b.
 */
using UnityEngine;

public class load2 : MonoBehaviour {

public AutoFade autofade;

	void Update () {
	
        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) 
	{
		AutoFade.LoadLevel("level5b", 2, 2, Color.black);
	}
}
