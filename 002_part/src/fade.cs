using UnityEngine;
using System.Collections;

public class fade : MonoBehaviour
{
public float dv;




public Texture2D  theTexture;

	public fade()
	{
		dv = 1;
		
	}
	
		
		
	public virtual void OnLevelWasLoaded ( int  level  )
	{
		
	}
	
	
	// Use this for initialization
	public virtual void Start ()
	{
	
	
	StartCoroutine(FadeCoroutine());
	
	}

	
	
	
	/// <summary>
	/// The overlay alpha falls from 1 to 0 over about 3 seconds, at a rate of deltaTime/3 per
	/// frame.
	/// </summary>
	public virtual IEnumerator FadeCoroutine ()
	{
		float time = 0;
		while(time < 3)
		{
			yield return null;
			dv -= Time.deltaTime/3;
			time += Time.deltaTime;
		}
	}
	
	
	/// <summary>
	/// This runs the reverse of FadeCoroutine, raising the alpha by the same rate over about 3
	/// seconds.
	/// </summary>
	public virtual IEnumerator  FadeCoroutine2 ()
	{
		float time = 0;
		while(time < 3)
		{
			yield return null;
			dv += Time.deltaTime/3;
			time += Time.deltaTime;
		}
	}
	
	
	public virtual void OnGUI ()
	{

			// The overlay is drawn only while dv > 0, and the colour is reset afterwards so that
			// later GUI drawing is not tinted.
			if ( dv  >  0 )
			{
			GUI.color = Color.white;
			
			
			Color guiColor = GUI . color ;
			
			float alfa ;
			
			alfa = dv;
			
			Color fadedColor = guiColor ;
			fadedColor.a = alfa;
			
			GUI . color  =  guiColor =  fadedColor ;
			
			GUI . DrawTexture ( new Rect ( 0 , 0 , Screen.width , Screen.height ) , theTexture ) ;
			
			GUI.color = Color.white;
			
			}
	
	
	}
}
