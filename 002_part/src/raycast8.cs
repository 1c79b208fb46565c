/*
 * Lets the player open a branching conversation by looking at an object tagged "charc1" and
 * tapping a prompt, then fades to the scene "level4" when certain answers are picked. Update casts
 * a ray from the screen centre each frame, shows the prompt while such an object is within 12.5
 * units, and a touch that begins on the prompt opens the first panel. OnGUI draws a full-screen
 * fade overlay, then the panel for each set dialogue flag, but only while dialogue_txt is true.
 * The panel buttons move between panels by changing flags, close the conversation, or start
 * FadeCoroutine2. Start must run first, because it begins the fade-in that clears the overlay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class raycast8 : MonoBehaviour{
	
	/// <summary>
	/// Filled from Camera.main in Start when left empty; Update builds its ray from Camera.main,
	/// not from this field.
	/// </summary>
	public Transform cameraTransform;
	
	public bool picked_up1 = false;
	public Transform throwCube1;
	public Transform CubePos;
	
	/// <summary>
	/// Shown at full alpha only while a "charc1" collider is under the screen centre; touches are
	/// tested against its screen rectangle with HitTest.
	/// </summary>
	public GUITexture PromptGui;
	private Texture oldTexture;
	
	public GUISkin newSkin;
	public Texture2D logoTexture;
	
	public float endTime;
	public int timeLeft;
	public bool tapTimer;
	
	/// <summary>
	/// Cleared whenever a fade to the next level starts, so the prompt cannot reappear or reopen
	/// the conversation during the fade-out.
	/// </summary>
	public bool RayEnabled;
	public bool settings_on;
	
	/// <summary>
	/// Each flag selects one panel in OnGUI; the panel buttons clear the other flags before setting
	/// a new one, so one panel is normally on at a time.
	/// </summary>
	public bool dialogue1_on;
	public bool dialogue2_on;
	public bool dialogue3_on;
	public bool dialogue4_on;
	public bool dialogue5_on;
	public bool dialogue6_on;
	public bool dialogue7_on;
	/// <summary>
	/// Gate for the whole conversation: true while a panel is open, and it also hides the prompt
	/// and ignores new taps so the conversation is not reopened on top of itself.
	/// </summary>
	public bool dialogue_txt;
	public Transform king;
	
	/// <summary>
	/// Alpha of the full-screen theTexture overlay: 1 covers the screen, and it is drawn only while
	/// above 0.
	/// </summary>
	public float fade;
	public Texture2D theTexture;
	
	public AudioClip btn_click;
	
	public void Start (){
	
		if (cameraTransform == null) cameraTransform = Camera.main.transform;
		oldTexture = PromptGui.texture;
		RayEnabled = true;
		// Alpha 0 hides the prompt until Update finds a valid target; the 0.5 grey is the usual
		// neutral tint for a GUITexture.
		PromptGui.color = new Color (0.5f, 0.5f, 0.5f, 0.0f);
		// Begins fully covered so FadeCoroutine can fade the scene in from black, or from whatever
		// theTexture holds.
		this.fade = 1;
		
    	StartCoroutine(FadeCoroutine()); 		
	}
	
	public void Update (){
		// Ray through the middle of the screen, so the player aims with the view direction; the z
		// value of 10 does not change the ray.
		Ray ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width / 2,Screen.height / 2,10));
		RaycastHit hit;
		
		// Reset every frame, so the prompt only stays visible while this frame's hit qualifies.
		PromptGui.color = new Color (0.5f, 0.5f, 0.5f, 0.0f);
	
		// Both the hit within 12.5 units and RayEnabled are required, so taps stop working once a
		// level fade has begun.
		if(Physics.Raycast (ray, out hit, 12.5f) && RayEnabled){
			
			if(!dialogue_txt && hit.collider.gameObject.tag == "charc1"){
				PromptGui.color = new Color (0.5f, 0.5f, 0.5f, 1.0f);
				
			}
			
			//Detect if there is a touch
			for(int i = 0; i < Input.touchCount; ++i){
			        if (Input.touchCount > 0){
			            //Detect when it is first pressed
			            if (Input.GetTouch(i).phase == TouchPhase.Began){
			            	//Detect if it is touching the Gui item
			                if (!dialogue_txt && hit.collider.gameObject.tag == "charc1" && PromptGui.HitTest(Input.GetTouch(i).position)){
									// A touch that begins on the prompt while a target is aimed at
									// opens panel 1, sets the shared FirstPersonControl.move_off
									// flag (every close or exit button clears it again) and plays
									// the click.
									dialogue1_on = true;
               						dialogue_txt = true;
               						FirstPersonControl.move_off = true;
               						audio.PlayOneShot(btn_click); 
			                }
			            }
			        }   
		    }
		
		}
	}

	/// <summary>
	/// Opening panel; its buttons lead to panel 2 or panel 4. The panels link as 1→2/4, 2→7/3,
	/// 3→exit/4, 4→5/6, 5→exit/6, 6→2/exit, 7→exit/3.
	/// </summary>
	public void Dialogue1 (){
		// Centres an 800×520 group on screen; at 1920×1080 it starts at (560, 280), and all the
		// rectangles below are relative to that corner.
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (50,95,800,68), "The book I recovered told me of a way");
			GUI.Label (new Rect (60,150,800,68), "to enter the Magic Spring with an orb");
			GUI.Label (new Rect (120,205,800,68), "locked in a vault at the Fortress.");
			
			// Clears every other panel flag before raising the new one, so OnGUI draws only the
			// chosen panel.
			if (GUI.Button (new Rect (100,300,600,60), "What Fortress?")) {
				dialogue1_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue2_on = true;
				audio.PlayOneShot(btn_click);
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "What else did the book say?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue4_on = true;
				audio.PlayOneShot(btn_click);
             }    
						
			// Close button in the group's top-right corner (x = 800 − 90 = 710); it clears only
			// this panel's flag, together with dialogue_txt, and gives movement back.
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue1_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
             }  
            
		GUI.EndGroup();
	}

	public void Dialogue2 (){
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (80,95,800,68), "During the last years of the war, the");
			GUI.Label (new Rect (80,150,800,68), "Witches built the Fortress to protect");
			GUI.Label (new Rect (90,205,800,68), "themselves from my massive army.");
			
			if (GUI.Button (new Rect (100,300,600,60), "How big was your army?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = true;
				audio.PlayOneShot(btn_click);
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "Tell me about the Fortress.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue3_on = true;
				audio.PlayOneShot(btn_click);
             }    
						
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue2_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
             }  
            
		GUI.EndGroup();
	}

	public void Dialogue3 (){
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (40,95,800,68), "The Fortress itself is protected by a long");
			GUI.Label (new Rect (60,150,800,68), "gateway that includes a series of traps");
			GUI.Label (new Rect (45,205,800,68), "and pitfalls that block unwanted visitors.");
			
			if (GUI.Button (new Rect (100,300,600,60), "Let's go to the next place.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
    				// The coroutine runs until its first yield right here, so fade is already 0
    				// before the flags below are cleared; dialogue_txt and RayEnabled then stop
    				// any panel or prompt from showing during the fade-out.
    				StartCoroutine(FadeCoroutine2());
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				RayEnabled = false;
				audio.PlayOneShot(btn_click); 
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "What else did the book say?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue4_on = true;
				audio.PlayOneShot(btn_click);
             }    
						
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue3_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
             }  
            
		GUI.EndGroup();
	}

	public void Dialogue4 (){
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (70,95,800,68), "The book is a war journal. I once saw");
			GUI.Label (new Rect (90,150,800,68), "it as propaganda, used to undermine");
			GUI.Label (new Rect (110,205,800,68), "my rule. Now I see it differently.");
			
			if (GUI.Button (new Rect (100,300,600,60), "What is your perspective now?")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue5_on = true;
				audio.PlayOneShot(btn_click);
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "Tell me more about the orb.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue7_on = false;
				dialogue6_on = true;
				audio.PlayOneShot(btn_click);
             }    
						
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue4_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
             }  
            
		GUI.EndGroup();
	}

	public void Dialogue5 (){
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (60,95,800,68), "You will see more as you continue to");
			GUI.Label (new Rect (80,150,800,68), "journey further into my memories.");
			GUI.Label (new Rect (65,205,800,68), "But I was wrong to conquer this place.");
			
			if (GUI.Button (new Rect (100,300,600,60), "Show me more.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
    				// Same exit path as panel 3's first button: fade out, close the conversation
    				// and load the next level.
    				StartCoroutine(FadeCoroutine2()); 
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				RayEnabled = false;
				audio.PlayOneShot(btn_click); 
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "Tell me more about the orb.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue7_on = false;
				dialogue6_on = true;
				audio.PlayOneShot(btn_click);
             }    
						
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue5_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
             }  
            
		GUI.EndGroup();
	}

	public void Dialogue6 (){
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), ""); 
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (70,95,800,68), "The orb was said to teleport the user");
			GUI.Label (new Rect (70,150,800,68), "into the chamber of the Magic Spring.");
			GUI.Label (new Rect (110,205,800,68), "You will witness this place soon.");
			
			if (GUI.Button (new Rect (100,300,600,60), "Tell me more about the Fort?")) {
				dialogue1_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue2_on = true;
				audio.PlayOneShot(btn_click);
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "Show me more memories.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
    				// Same exit path as panels 3 and 5, reached here through the second button
    				// instead of the first.
    				StartCoroutine(FadeCoroutine2()); 
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				RayEnabled = false;
				audio.PlayOneShot(btn_click); 
             }
             
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue6_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
            }  
            
		GUI.EndGroup();
	}

	public void Dialogue7 (){
		GUI.BeginGroup (new Rect ((Screen.width / 2) - (800 / 2),((Screen.height / 2) - (520 / 2))  ,800,520));
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Box (new Rect (0,0,800,520), "");
			GUI.Label (new Rect (40,95,800,68), "I had 100,000 soldiers and 10,000 elite");
			GUI.Label (new Rect (50,150,800,68), "knights. I lost all of them. Are you ready");
			GUI.Label (new Rect (70,205,800,68), "to enter the gateway to the Fortress?");
			
			if (GUI.Button (new Rect (100,300,600,60), "I can't wait. Let's get going.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue3_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
    				// Exit path again; this panel's other button leads back into panel 3.
    				StartCoroutine(FadeCoroutine2()); 
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				RayEnabled = false;
				audio.PlayOneShot(btn_click); 
             }
             
             if (GUI.Button (new Rect (100,390,600,60), "Tell me about the vault.")) {
				dialogue1_on = false;
				dialogue2_on = false;
				dialogue4_on = false;
				dialogue5_on = false;
				dialogue6_on = false;
				dialogue7_on = false;
				dialogue3_on = true;
				audio.PlayOneShot(btn_click);
             }    
						
			if (GUI.Button (new Rect (800 - 90,20,70,60), "X")) {
				dialogue7_on = false;
				dialogue_txt = false;
				FirstPersonControl.move_off = false;
				audio.PlayOneShot(btn_click); 
				
             }  
            
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Fades the overlay out over about three seconds. Each frame after the first yield removes
	/// deltaTime/3; at 60 fps that is about 0.0056 a frame, so fade goes from 1 to about 0 in about
	/// 180 frames. The last step can leave fade slightly below 0, which OnGUI treats as no overlay.
	/// </summary>
	public IEnumerator FadeCoroutine () {
	
   float time = 0.0f;
   while (time < 3) {
     yield return null;
     fade -= Time.deltaTime /3.0f;
     time += Time.deltaTime;
   }
 }
 
 /// <summary>
 /// Mirror of FadeCoroutine: starts from a clear screen and raises fade toward 1 over about three
 /// seconds, then changes scene.
 /// </summary>
 public IEnumerator FadeCoroutine2 () {
	this.fade = 0.0f;
   float time = 0.0f;
   while (time < 3) {
     yield return null;
     fade += Time.deltaTime / 3.0f;
     time += Time.deltaTime;
   }
   if(time>3){
   // Loads the scene named "level4" by name once the overlay has become nearly opaque.
   Application.LoadLevel("level4");
   }
 }
 
 /// <summary>
 /// Draws the overlay before the panels, so a panel open during a fade appears on top of it.
 /// </summary>
 public void OnGUI () {
    
	// reduce the alpha from here
	if(this.fade > 0){
		GUI.color = Color.white;
		Color fadeColor = GUI.color;
		// Only the alpha changes: with fade 0.4 the texture is drawn white-tinted at 40% opacity.
		fadeColor.a = this.fade;
		
		GUI.color = fadeColor;
		
		
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
		// Restores full opacity so the overlay's alpha does not carry over to the panels drawn
		// next.
		GUI.color = Color.white;
	 } 
	 
	 // Set on every OnGUI call, before any panel is drawn, so all panels use this skin.
	 GUI.skin = newSkin;
		
		if(dialogue_txt){
		// Checked in order 1 to 7: when a button sets a flag for a later panel, that panel is
		// drawn in the same OnGUI pass, while an earlier one first appears on the next pass.
		if(dialogue1_on) Dialogue1();
		if(dialogue2_on) Dialogue2();
		if(dialogue3_on) Dialogue3();
		if(dialogue4_on) Dialogue4();
		if(dialogue5_on) Dialogue5();
		if(dialogue6_on) Dialogue6();
		if(dialogue7_on) Dialogue7();
		}
		
 }
}
