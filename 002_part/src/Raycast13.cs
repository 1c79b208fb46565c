/*
 * Fades the scene in on start, then lets the player aim from the screen centre at an object tagged
 * "End" and tap an on-screen button to fade out and load level4b. Update hides the button every
 * frame and shows it only while a 12.5-unit ray hits End and dialogue_txt is false.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast13 : MonoBehaviour {
	//Fade//
	public float fade;
	public Texture2D theTexture;
	//Fade//
	
	public bool dialogue_txt;
	public GUITexture gui;
	public bool ray_on;
	
	// Use this for initialization
	public virtual void Start () {
		fade = 1;
		StartCoroutine(FadeCoroutine());
		ray_on = true;
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		Ray ray = Camera.main.ScreenPointToRay(
			new Vector3(Screen.width/2,Screen.height/2,10));
		RaycastHit hit = new RaycastHit();
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
		// hit.collider is read only after the cast has succeeded.
		if (Physics.Raycast(ray, out hit, 12.5f) && ray_on){
			if (dialogue_txt ==false && hit.collider.gameObject.tag == "End")
				gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			
			// Each active touch is read in turn.
			for (int i = 0; i < Input.touchCount; i++)
			if(Input.touchCount>0)
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			if(gui.HitTest(Input.GetTouch(i).position) )
			{
				// Clearing ray_on stops all later raycasts and taps, so the closing fade starts
				// only once and the button stays hidden.
				if(hit.collider.gameObject.tag == "End"){
					StartCoroutine(FadeCoroutine2());
					ray_on=false;
				}
			}
		}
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
		// Forces fade to 0 so the cover always rises from clear, whatever value the opening fade
		// had reached.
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
