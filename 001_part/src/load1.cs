/*
 * Only a collider tagged Player entering this trigger starts a black fade into level2b.
 */
using UnityEngine;

public class load1 : MonoBehaviour {

public AutoFade autofade;

	void Update () {
	
	        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) 
	{
			if (other.gameObject.tag == "Player") 
					{

				AutoFade.LoadLevel("level2b", 2, 2, Color.black);
				}
	}
}
