/*
 * Starts a three-second fade to a full-screen texture when the Player-tagged collider enters this
 * trigger, then loads scene "level4b"; FadeCoroutine2 raises fade each frame and OnGUI draws
 * theTexture at that alpha.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class loadlevel1 : MonoBehaviour
{
	
	public float fade;
	public Texture2D theTexture;
	public bool sound_on;
	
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
			// sound_on latches after the first Play, so a later entry starts another fade
			// coroutine, which resets fade to 0, but does not replay the audio.
			if( !(this.sound_on) )
			{
				this.audio.Play();
				this.sound_on = true;
			}
		}
	}
	
	public virtual IEnumerator FadeCoroutine2 ()
	{
		this.fade = 0;
		float time = 0;
		while( time < 3 )
		{
			yield return null;
			this.fade += Time.deltaTime / 3;
			time += Time.deltaTime;
		}
		if( time > 3 )
		{
			Application.LoadLevel( "level4b" );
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
