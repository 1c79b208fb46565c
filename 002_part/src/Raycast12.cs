/*
 * Fades a full-screen texture from opaque to clear over about three seconds after Start, using the
 * fade value that OnGUI draws as alpha. FadeCoroutine2 does the reverse fade and then loads
 * level2b; nothing in this class starts it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast12 : MonoBehaviour {
	//Fade//
	public float fade;
	public Texture2D theTexture;
	//Fade//
	// Use this for initialization
	public virtual void Start () {
		fade = 1;
		StartCoroutine(FadeCoroutine());
	}
	
	// Update is called once per frame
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
			Application.LoadLevel("level2b");
	}
	
	public virtual void OnGUI () {
		
		// Once fade reaches 0 or less, nothing is drawn.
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
