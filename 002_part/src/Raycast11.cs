/*
 * Lets a touch player aim from the screen centre and tap an on-screen button to pick up, carry and
 * drop eight cubes, or to drink from a "Spring" object that widens the view and fades to another
 * scene. Update first keeps every carried cube snapped to CubePos. It then casts a ray from the
 * screen centre, shows the button only when the ray hits a usable tag, and handles taps that land
 * on the button. Two timers separate pick-up from drop: tapTimer must clear before a carried cube
 * can be dropped, and count_on blocks a new pick-up for about two seconds after a drop. The fade
 * value is shared by two coroutines and drawn by OnGUI as a full-screen overlay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast11 : MonoBehaviour{
	public GUIStyle customGuiStyle;
	public Font myFont;
	public bool torchTxt_on;
	public bool inventory_on;
	/// <summary>
	/// Assigned in Awake, before Start runs.
	/// </summary>
	public Transform cameraTransform;
	/// <summary>
	/// Maximum distance of the centre raycast; Start overwrites any inspector value with 6.
	/// </summary>
	public float rayWidth;
	/// <summary>
	/// Set on pick-up and cleared by Update once the truncated difference endTime - Time.time drops
	/// below zero; while it is set, taps on the held cube cannot drop it.
	/// </summary>
	public bool tapTimer;
	public bool fov_on;
	public bool drink_on;
	/// <summary>
	/// One flag per cube, paired by number with stepCube1 to stepCube8; while a flag is true,
	/// Update re-attaches that cube to CubePos every frame.
	/// </summary>
	public bool picked_up1;
	public bool picked_up2;
	public bool picked_up3;
	public bool picked_up4;
	public bool picked_up5;
	public bool picked_up6;
	public bool picked_up7;
	public bool picked_up8;
	public Transform CubePos;
	public AudioClip pickup_sound;
	/// <summary>
	/// Shared by all eight cubes: it is cleared after the pick-up sound plays so the sound is heard
	/// once, and any drop sets it again.
	/// </summary>
	public bool pick_sound_on = true;
	public AudioClip sip_sound;
	/// <summary>
	/// Screen button tested with HitTest for taps; its alpha shows whether the centre ray is on
	/// something usable.
	/// </summary>
	public GUITexture gui;
	Texture oldTexture;
	//Timer//
	public float endTime = 0f;
	public int timeLeft;
	//Timer//
	//Fade//
	public float fade;
	public Texture2D theTexture;
	//Fade//
	public bool ray_on;
	/// <summary>
	/// Seconds elapsed in the post-drop cooldown, advanced only while count_on is set.
	/// </summary>
	public float x;
	/// <summary>
	/// Set by a drop; while set, no cube can be picked up.
	/// </summary>
	public bool count_on = false;
	
	public Transform stepCube1;
	public Transform stepCube2;
	public Transform stepCube3;
	public Transform stepCube4;
	public Transform stepCube5;
	public Transform stepCube6;
	public Transform stepCube7;
	public Transform stepCube8;
	void Awake () {
		cameraTransform = Camera.main.transform;
	}
	
	// Use this for initialization
	public virtual void Start () {
		x=0;
		oldTexture = gui.texture;
		// Nothing in this class moves endTime after this, so every tapTimer countdown is measured
		// against one second after scene start.
		endTime = Time.time+1;
		rayWidth = 6f;
		ray_on=true;
		fade = 1;
		// Starting at 1 with the fade-out coroutine makes the scene open fully covered by
		// theTexture and clear over about three seconds.
		StartCoroutine(FadeCoroutine());
		count_on=false;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		// Post-drop cooldown: x accumulates seconds, and once it exceeds 2 both values reset so
		// pick-ups work again; at 30 fps this takes about 61 frames.
		if(count_on==true){
			x+=1*Time.deltaTime;
			if(x>2){
				count_on = false;
				x=0;
			}
		}
		// While fov_on is set the view widens each frame; ZoomFieldOfView clears the flag, which
		// also stops the widening.
		if(fov_on==true)
			ZoomFieldOfView();
		
		// The cast to int truncates toward zero, so timeLeft only goes negative once Time.time is
		// a full second past endTime. With endTime = 1, Time.time 1.5 gives (int)-0.5 = 0 and the
		// timer stays set, while 2.1 gives -1 and clears it. After that point, a pick-up's
		// tapTimer is cleared on the next frame.
		if(tapTimer==true)
			timeLeft = (int) (endTime - Time.time);
		// Checked every frame, not only while tapTimer is set, and clamps timeLeft to 0.
		if(timeLeft<0)
		{
			tapTimer=false;
			timeLeft=0;
		}
		
		// A held cube is re-snapped every frame. It is made a kinematic trigger so physics and
		// collisions do not push it, moved to and parented under CubePos, faded to 40% alpha and
		// put on layer 11. The same block repeats below for each cube number.
		if(picked_up1==true){
			stepCube1.collider.isTrigger=true;
			stepCube1.transform.position=CubePos.transform.position;
			stepCube1.parent = CubePos;
			stepCube1.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			// The material colour is copied out, its alpha changed and then written back, because
			// Color is a struct value.
			Color color = stepCube1.renderer.material.color;
			color.a = alpha;
			stepCube1.renderer.material.color = color;
			stepCube1.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up2==true){
			stepCube2.collider.isTrigger=true;
			stepCube2.transform.position=CubePos.transform.position;
			stepCube2.parent = CubePos;
			stepCube2.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube2.renderer.material.color;
			color.a = alpha;
			stepCube2.renderer.material.color = color;
			stepCube2.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up3==true){
			stepCube3.collider.isTrigger=true;
			stepCube3.transform.position=CubePos.transform.position;
			stepCube3.parent = CubePos;
			stepCube3.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube3.renderer.material.color;
			color.a = alpha;
			stepCube3.renderer.material.color = color;
			stepCube3.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up4==true){
			stepCube4.collider.isTrigger=true;
			stepCube4.transform.position=CubePos.transform.position;
			stepCube4.parent = CubePos;
			stepCube4.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube4.renderer.material.color;
			color.a = alpha;
			stepCube4.renderer.material.color = color;
			stepCube4.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up5==true){
			stepCube5.collider.isTrigger=true;
			stepCube5.transform.position=CubePos.transform.position;
			stepCube5.parent = CubePos;
			stepCube5.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube5.renderer.material.color;
			color.a = alpha;
			stepCube5.renderer.material.color = color;
			stepCube5.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up6==true){
			stepCube6.collider.isTrigger=true;
			stepCube6.transform.position=CubePos.transform.position;
			stepCube6.parent = CubePos;
			stepCube6.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube6.renderer.material.color;
			color.a = alpha;
			stepCube6.renderer.material.color = color;
			stepCube6.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up7==true){
			stepCube7.collider.isTrigger=true;
			stepCube7.transform.position=CubePos.transform.position;
			stepCube7.parent = CubePos;
			stepCube7.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube7.renderer.material.color;
			color.a = alpha;
			stepCube7.renderer.material.color = color;
			stepCube7.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		if(picked_up8==true){
			stepCube8.collider.isTrigger=true;
			stepCube8.transform.position=CubePos.transform.position;
			stepCube8.parent = CubePos;
			stepCube8.rigidbody.isKinematic=true;
			float alpha = 0.4f;
			Color color = stepCube8.renderer.material.color;
			color.a = alpha;
			stepCube8.renderer.material.color = color;
			stepCube8.gameObject.layer =11;
			gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			if (pick_sound_on==true){
				audio.PlayOneShot(pickup_sound);
				pick_sound_on=false;
			}
		}
		
		
		
		
		
		// The ray starts at the screen centre; ScreenPointToRay ignores the z of 10, so the aim
		// point is always the middle of the screen.
		Ray ray = Camera.main.ScreenPointToRay(
			new Vector3(Screen.width/2,Screen.height/2,10));
		RaycastHit hit = new RaycastHit();
		// The button is made transparent every frame before the raycast, so it is visible only
		// when a tag check below shows it again for this frame; this also overrides the alpha set
		// in the held-cube blocks above.
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
		// Physics.Raycast runs first and fills hit; the tap handling below reads hit.collider,
		// which is set only when the cast returned true.
		if (Physics.Raycast(ray, out hit, rayWidth) && ray_on == true){
			if (hit.collider.gameObject.tag == "Spring" && drink_on == false)
				gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			
			// Any of the eight cube tags shows the button, whether or not the cube is held, so the
			// same button serves both pick-up and drop.
			if (hit.collider.gameObject.tag == "step_cube1" || hit.collider.gameObject.tag == "step_cube2" || hit.collider.gameObject.tag == "step_cube3" || hit.collider.gameObject.tag == "step_cube4" || hit.collider.gameObject.tag == "step_cube5" || hit.collider.gameObject.tag == "step_cube6" || hit.collider.gameObject.tag == "step_cube7" || hit.collider.gameObject.tag == "step_cube8")
				gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
			
			// Each touch is read in turn, so a finger held elsewhere does not hide a tap.
			for (var i = 0; i < Input.touchCount; i++)
			if(Input.touchCount>0)
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			if(gui.HitTest(Input.GetTouch(i).position))
			{
				// Drinking is one-way: it plays the sip sound, starts the field-of-view zoom, and
				// clears ray_on so no further taps are handled in this scene.
				if (hit.collider.gameObject.tag == "Spring" && drink_on == false){
					audio.PlayOneShot(sip_sound);
					fov_on=true;
					drink_on=true;
					ray_on=false;
				}
				
				// Pick-up needs the cube's tag under the ray and no running cooldown; setting
				// tapTimer here also keeps the drop check just below from firing on the same tap.
				if(picked_up1==false && hit.collider.gameObject.tag == "step_cube1" &&count_on==false ){
					picked_up1 =true;
					tapTimer = true;
				}
				// Drop reverses the held state: physics and collisions return, the cube is
				// unparented, goes back to full alpha and layer 0, and is pushed toward world
				// negative z with AddForce of 50.
				if(picked_up1==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube1" ){
					stepCube1.collider.isTrigger=false;
					stepCube1.rigidbody.isKinematic=false;
					stepCube1.parent = null;
					picked_up1 =false;
					float alpha = 1;
					Color color = stepCube1.renderer.material.color;
					color.a = alpha;
					stepCube1.renderer.material.color = color;
					stepCube1.gameObject.layer =0;
					stepCube1.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					// Starts the cooldown that keeps the next tap from picking the cube straight
					// back up.
					count_on=true;
				}
				
				if(picked_up2==false && hit.collider.gameObject.tag == "step_cube2" &&count_on==false ){
					picked_up2 =true;
					tapTimer = true;
				}
				if(picked_up2==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube2" ){
					stepCube2.collider.isTrigger=false;
					stepCube2.rigidbody.isKinematic=false;
					stepCube2.parent = null;
					picked_up2 =false;
					float alpha = 1;
					Color color = stepCube2.renderer.material.color;
					color.a = alpha;
					stepCube2.renderer.material.color = color;
					stepCube2.gameObject.layer =0;
					stepCube2.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;
				}
				
				if(picked_up3==false && hit.collider.gameObject.tag == "step_cube3" &&count_on==false ){
					picked_up3 =true;
					tapTimer = true;
				}
				if(picked_up3==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube3" ){
					stepCube3.collider.isTrigger=false;
					stepCube3.rigidbody.isKinematic=false;
					stepCube3.parent = null;
					picked_up3 =false;
					float alpha = 1;
					Color color = stepCube3.renderer.material.color;
					color.a = alpha;
					stepCube3.renderer.material.color = color;
					stepCube3.gameObject.layer =0;
					stepCube3.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;
				}
				
				if(picked_up4==false && hit.collider.gameObject.tag == "step_cube4" &&count_on==false ){
					picked_up4 =true;
					tapTimer = true;
				}
				if(picked_up4==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube4" ){
					stepCube4.collider.isTrigger=false;
					stepCube4.rigidbody.isKinematic=false;
					stepCube4.parent = null;
					picked_up4 =false;
					float alpha = 1;
					Color color = stepCube4.renderer.material.color;
					color.a = alpha;
					stepCube4.renderer.material.color = color;
					stepCube4.gameObject.layer =0;
					stepCube4.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;
				}
				
				if(picked_up5==false && hit.collider.gameObject.tag == "step_cube5" &&count_on==false ){
					picked_up5 =true;
					tapTimer = true;
				}
				if(picked_up5==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube5" ){
					stepCube5.collider.isTrigger=false;
					stepCube5.rigidbody.isKinematic=false;
					stepCube5.parent = null;
					picked_up5 =false;
					float alpha = 1;
					Color color = stepCube5.renderer.material.color;
					color.a = alpha;
					stepCube5.renderer.material.color = color;
					stepCube5.gameObject.layer =0;
					stepCube5.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;
				}
				
				if(picked_up6==false && hit.collider.gameObject.tag == "step_cube6" &&count_on==false ){
					picked_up6 =true;
					tapTimer = true;
				}
				if(picked_up6==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube6" ){
					stepCube6.collider.isTrigger=false;
					stepCube6.rigidbody.isKinematic=false;
					stepCube6.parent = null;
					picked_up6 =false;
					float alpha = 1;
					Color color = stepCube6.renderer.material.color;
					color.a = alpha;
					stepCube6.renderer.material.color = color;
					stepCube6.gameObject.layer =0;
					stepCube6.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;
				}
				
				if(picked_up7==false && hit.collider.gameObject.tag == "step_cube7" &&count_on==false ){
					picked_up7 =true;
					tapTimer = true;
				}
				if(picked_up7==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube7" ){
					stepCube7.collider.isTrigger=false;
					stepCube7.rigidbody.isKinematic=false;
					stepCube7.parent = null;
					picked_up7 =false;
					float alpha = 1;
					Color color = stepCube7.renderer.material.color;
					color.a = alpha;
					stepCube7.renderer.material.color = color;
					stepCube7.gameObject.layer =0;
					stepCube7.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;
				}
				
				if(picked_up8==false && hit.collider.gameObject.tag == "step_cube8" &&count_on==false ){
					picked_up8 =true;
					tapTimer = true;
				}
				if(picked_up8==true && tapTimer==false && hit.collider.gameObject.tag == "step_cube8" ){
					stepCube8.collider.isTrigger=false;
					stepCube8.rigidbody.isKinematic=false;
					stepCube8.parent = null;
					picked_up8 =false;
					float alpha = 1;
					Color color = stepCube8.renderer.material.color;
					color.a = alpha;
					stepCube8.renderer.material.color = color;
					stepCube8.gameObject.layer =0;
					stepCube8.rigidbody.AddForce(Vector3.back*50);
					gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
					pick_sound_on=true;
					count_on=true;}
				
			}
		}
	}
	
	/// <summary>
	/// Advances the same x and count_on cooldown as Update, but clears it only after x exceeds 5;
	/// calling it in the same frame as Update adds a second deltaTime to x.
	/// </summary>
	public virtual void count(){
		
		if(count_on){
			x+=1*Time.deltaTime;
			if(x>5){
				count_on = false;
				x=0;
			}
		}
	}
	
	/// <summary>
	/// Lowers fade by deltaTime/3 per frame for three seconds, so from 1 it reaches about 0. It
	/// yields before each step, so the first decrement happens on the next frame, and the end value
	/// may land slightly above or below 0.
	/// </summary>
	public virtual IEnumerator FadeCoroutine(){
		float time = 0;
		while(time<3){
			yield return null;
			fade -= Time.deltaTime/3;
			time += Time.deltaTime;
			
		}
	}
	
	/// <summary>
	/// Fade to full cover: fade is forced to 0 and rises by deltaTime/3 per frame for three seconds
	/// to about 1, and then the next scene is loaded by name.
	/// </summary>
	public virtual IEnumerator FadeCoroutine2(){
		this.fade = 0;
		float time = 0;
		while(time<3){
			yield return null;
			fade += Time.deltaTime/3;
			time += Time.deltaTime;
			
		}
		if(time>3)
			Application.LoadLevel("level6bb");
	}
	
	/// <summary>
	/// Widens the main camera by 6 degrees per second while it is below 178. On the first frame it
	/// is above 140 with fov_on set, it starts the closing fade and clears fov_on, so the fade
	/// starts once and Update stops calling this method. From 60 degrees, for example, it passes
	/// 140 after about 13.3 seconds.
	/// </summary>
	public virtual void ZoomFieldOfView(){
		
		if(Camera.main.fieldOfView<178){
			Camera.main.fieldOfView +=6*Time.deltaTime;
		}
		if(Camera.main.fieldOfView>140 && fov_on){
			StartCoroutine(FadeCoroutine2());
			fov_on=false;
		}
		
	}
	
	/// <summary>
	/// Draws theTexture across the whole screen with alpha equal to fade. GUI.color is set to white
	/// first so earlier GUI tinting does not colour the overlay, and is reset afterwards so later
	/// GUI calls are not faded.
	/// </summary>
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
