/*
 * Any touch that begins this frame starts a black fade into level2, with one LoadLevel call per
 * new touch.
 */
using UnityEngine;

public class load00 : MonoBehaviour {

public AutoFade autofade;

	void Update () 
	{
		autofade = GetComponent<AutoFade>();

			for (int i = 0; i < Input.touchCount; ++i) 
			{
				if (Input.GetTouch(i).phase == TouchPhase.Began) 
				{
					AutoFade.LoadLevel("level2", 2, 2, Color.black);
     			}
    		}

   	}
}
