/*
 * The tag of the entering collider picks the ending: red_sphere fades into ending1, blue_sphere
 * into ending2, and any other tag does nothing.
 */
using UnityEngine;

public class load6 : MonoBehaviour {

public AutoFade autofade;

	void Update () {
	
	        autofade = GetComponent<AutoFade>();
	}

	void OnTriggerEnter (Collider other) 
	{
		if (other.gameObject.tag == "red_sphere") 
		{
				AutoFade.LoadLevel("ending1", 2, 2, Color.black);
		}

		if (other.gameObject.tag == "blue_sphere") 
		{
				AutoFade.LoadLevel("ending2", 2, 2, Color.black);
		}
	}
}
