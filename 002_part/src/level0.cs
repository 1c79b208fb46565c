/*
 * Quits the application from Update, so it quits on its first frame.
 */
using UnityEngine;
using System;

[Serializable]
public class level0 : MonoBehaviour
{
	
	
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		Application.Quit();
	}
}
