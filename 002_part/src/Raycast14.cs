/*
 * Start fades a full-screen texture out over about three seconds. FadeCoroutine2, which this class
 * does not start, fades it back in and then loads level4b.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast14 : MonoBehaviour {
	public float fade;
	public Texture2D theTexture;

	public virtual void Start () {
		fade = 1;
		StartCoroutine(FadeCoroutine());
	}
	public virtual void Update () {
		
	}
	public virtual IEnumerator FadeCoroutine(){
		float time = 0;
		while(time<3){
			yield return null;
			fade -= Time.deltaTime/3;
			time += Time.deltaTime;
			
		}
	}
	
	public virtual IEnumerator FadeCoroutine2(){
		this.fade = 0;
		float time = 0;
		while(time<3){
			yield return null;
			fade += Time.deltaTime/3;
			time += Time.deltaTime;
			
		}
		if(time>3)
			Application.LoadLevel("level4b");
	}
	
	public virtual void OnGUI () {
		
		// A fade at or below 0 draws nothing.
		if(fade>0){
			GUI.color = Color.white;
			Color color = GUI.color;
			color.a = fade;
			GUI.color = color;
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),theTexture);
			GUI.color = Color.white;
			
		}
	}
}
