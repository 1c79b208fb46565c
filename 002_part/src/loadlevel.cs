/*
 * Starts a three-second fade to a full-screen texture when the Player-tagged collider enters this
 * trigger, then loads scene "level2b". FadeCoroutine2 raises fade every frame and OnGUI draws
 * theTexture with fade as its alpha, drawing nothing while fade is 0.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class loadlevel : MonoBehaviour
{
	
	public float fade;
	public Texture2D theTexture;
	
	public virtual void Start ()
	{
		this.fade = 0;
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		if( other.gameObject.tag == "Player" )
		{
			StartCoroutine_Auto( FadeCoroutine2() );
		}
	}
	
	public virtual IEnumerator FadeCoroutine2 ()
	{
		this.fade = 0;
		float time = 0;
		while( time < 3 )
		{
			yield return null;
			// Dividing by 3 brings alpha to about 1 as time reaches 3.
			this.fade += Time.deltaTime / 3;
			time += Time.deltaTime;
		}
		if( time > 3 )
		{
			Application.LoadLevel( "level2b" );
		}
	}
	
	public virtual void OnGUI ()
	{
		if( this.fade > 0 )
		{
			GUI.color = Color.white;
			Color color = GUI.color;
			color.a = this.fade;
			GUI.color = color;
			GUI.DrawTexture( new Rect( 0, 0, Screen.width, Screen.height ), theTexture );
			GUI.color = Color.white;
		}
	}
}
