/*
 * Draws item dialogs with Unity's immediate-mode GUI, one method per scene object, and each must
 * run inside OnGUI on every pass while its dialog is shown. Each dialog is an 800×520 box centred
 * on screen, with a title label, a scrolling description and one or two buttons along the bottom.
 * "Pickup Object" snaps the item to CubePos, parents it there, stops its physics, fades it, moves
 * it to layer 11, swaps its shader and sets item_picked. Both buttons clear the dialog's own *_on
 * flag and FirstPersonControl.move_off, and zero the shared scrollPosition. The torch dialogs
 * offer no pickup, only the closing button.
 */
using UnityEngine;
using System;

public partial class raycast2 : MonoBehaviour {

	//1st level
	public void Info30a (){

			// Centres the group on screen: on a 1920×1080 screen it starts at x = 960 − 400 = 560
			// and y = 540 − 260 = 280. Every rect up to EndGroup is relative to that corner, so
			// the whole dialog moves together when the screen size changes.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			// The empty-titled box is drawn first so it sits behind the label, buttons and text
			// drawn after it.
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Souvenir Thermometer");
		

			// GUI.Button returns true only in the event pass where the click completes, so this
			// block runs once per click and not on every frame the dialog is drawn. The button
			// spans x 30–380 and y 430–490 inside the 520-high box.
			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // The item is snapped to the holder's position before it is parented, so it
				    // starts exactly at CubePos and then follows it as a child.
				    thermo1.transform.position = CubePos.transform.position;
				    thermo1.parent = CubePos;
    				// A kinematic body is no longer moved by gravity or collisions, so the held
    				// item stays where its parent puts it.
    				thermo1.rigidbody.isKinematic = true;
    
    				// material.color returns a Color struct, so the alpha is changed on a local
    				// copy and written back. Assigning to .a directly on the property would not
    				// compile. An alpha of 0.4 leaves the item at 40% opacity.
    				float alpha = 0.4f;
  					// Reading renderer.material gives this renderer its own material instance, so
  					// the fade and shader change below affect only this object.
  					Color color = thermo1.renderer.material.color;
  				    color.a = alpha;
    				thermo1.renderer.material.color = color;
				    // Puts the held item on layer 11, so anything that selects objects by layer
				    // mask now sees it under that layer instead of its old one.
				    thermo1.gameObject.layer = 11;
				    // Sets the shared HighlightTexture to opaque mid-grey: 0.5 in each colour
				    // channel and alpha 1. Every pickup branch in this class writes this same
				    // value.
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    // The shader is swapped after the alpha has been written to the same
				    // per-renderer material.
				    thermo1.renderer.material.shader = shader2;
				    
				    // Set before the sound check, so it becomes true whether or not the pickup
				    // clip plays.
				    item_picked = true;
				    // This tests pick_sound_on alone. Clearing it means
				    // later pickups through any of these dialogs skip the clip unless other code
				    // sets it again.
				    if (pick_sound_on){
						// PlayOneShot layers the clip over whatever this AudioSource is already
						// playing, so btn_click below overlaps it instead of cutting it off.
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           // Each dialog clears only the flag named for its own object, never another dialog's.
           textThermometer1_on = false;
          	// move_off is a static on FirstPersonControl, so this write is seen by that class and
          	// by every dialog here, not just by this instance.
          	FirstPersonControl.move_off = false;
            // scrollPosition is a single field shared by every dialog in this class. Zeroing it on
            // close means the next dialog opens scrolled to the top, not where this one was left.
            scrollPosition = Vector2.zero;
            
            // Sets the game clock back to normal speed: 1 is real time and 0 is paused.
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			// The right button spans x 420–770. It closes the dialog without touching the item,
			// which keeps its position, parent, physics and material.
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textThermometer1_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			// The description area starts 90 px down, below the title label, and is 320 px tall.
			// It therefore ends at 410, above the buttons at 430.
			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            // BeginScrollView returns the position after this frame's drag or wheel input, so the
            // result has to be stored back. Without the assignment the view would snap back on
            // every frame.
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            // This edits the box style of the current GUI.skin, which is shared, so every later
            // GUI.Box or GUILayout.Box drawn with that skin wraps too, including the backing box
            // on the next pass.
            GUI.skin.box.wordWrap = true;
            GUILayout.Box("Know how warm it's outside with this retro souvenir thermometer. Warning: It may contain mercury. Just 10.0 credits.");

            // The Ends mirror the Begins in reverse order: scroll view, then area, then group.
            // Dropping or reordering one breaks Unity's GUI pairing for the rest of the pass.
            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            
            //2nd Level
	public void Info30b (){

			// This is the same dialog as Info30a. Only the object moved (thermo2) and the flag
			// cleared (textThermometer2_on) differ.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Souvenir Thermometer");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // thermo2 goes through the same pickup sequence: snap to CubePos, parent,
				    // kinematic, alpha 0.4, layer 11, then shader2.
				    thermo2.transform.position = CubePos.transform.position;
				    thermo2.parent = CubePos;
    				thermo2.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = thermo2.renderer.material.color;
  				    color.a = alpha;
    				thermo2.renderer.material.color = color;
				    thermo2.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    thermo2.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textThermometer2_on = false;
          	FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            // This pickup branch resumes normal time in the same way as every other pickup branch
            // here.
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textThermometer2_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            // The stored scrollPosition is the one shared with every other dialog, so it is zero
            // on opening only if the last dialog closed through a button.
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("Know how warm it's outside with this retro souvenir thermometer. Warning: It may contain mercury. Just 10.0 credits.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            //3rd level
	public void Info30c (){

			// This is the third thermometer dialog, identical to Info30a apart from thermo3 and
			// textThermometer3_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Souvenir Thermometer");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // thermo3 is moved and reparented in the same order as the other items,
				    // position first and then parent.
				    thermo3.transform.position = CubePos.transform.position;
				    thermo3.parent = CubePos;
    				thermo3.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = thermo3.renderer.material.color;
  				    color.a = alpha;
    				thermo3.renderer.material.color = color;
				    thermo3.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    thermo3.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           // Clearing textThermometer3_on leaves the other three thermometer flags as they were.
           textThermometer3_on = false;
          	FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textThermometer3_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("Know how warm it's outside with this retro souvenir thermometer. Warning: It may contain mercury. Just 10.0 credits.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            //4th level
	public void Info30d (){

			// This is the fourth thermometer dialog, identical to Info30a apart from thermo4 and
			// textThermometer4_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Souvenir Thermometer");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // Each thermometer dialog works on its own Transform field, so picking up
				    // thermo4 leaves thermo1 to thermo3 in place.
				    thermo4.transform.position = CubePos.transform.position;
				    thermo4.parent = CubePos;
    				thermo4.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = thermo4.renderer.material.color;
  				    color.a = alpha;
    				thermo4.renderer.material.color = color;
				    thermo4.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    thermo4.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textThermometer4_on = false;
          	FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textThermometer4_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("Know how warm it's outside with this retro souvenir thermometer. Warning: It may contain mercury. Just 10.0 credits.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }            
            //Wheel
	public void Info31 (){

			// This is the wheel dialog. Its layout and buttons match the thermometer dialogs, and
			// it works on the wheel Transform and textWheel_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "The First Wheel");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // The wheel is handled exactly like the thermometers: it is attached to
				    // CubePos, made kinematic and faded to alpha 0.4.
				    wheel.transform.position = CubePos.transform.position;
				    wheel.parent = CubePos;
    				wheel.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = wheel.renderer.material.color;
  				    color.a = alpha;
    				wheel.renderer.material.color = color;
				    wheel.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    wheel.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textWheel_on = false;
          FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			// The closing button here clears textWheel_on and the shared state, but leaves the
			// wheel untouched.
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textWheel_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("This wheel is believed to be the very first wheel every made. It was carved by some unknown stone age artist.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
                //Screwdriver
	public void Info32 (){

			// This is the screwdriver dialog, which works on sdriver and textScrew_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Screw Driver");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // sdriver is snapped and parented to CubePos like every other pickable item
				    // here.
				    sdriver.transform.position = CubePos.transform.position;
				    sdriver.parent = CubePos;
    				sdriver.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = sdriver.renderer.material.color;
  				    color.a = alpha;
    				sdriver.renderer.material.color = color;
				    sdriver.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);

				    sdriver.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textScrew_on = false;
          FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			// In this dialog both buttons set Time.timeScale back to 1.
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textScrew_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            // The description box below is drawn inside the same 750×320 scroll view as in the
            // other dialogs.
            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            
            
            //Torch1
	public void Info33a (){

			// This is the first torch dialog. It draws a single button and gives no way to pick
			// the torch up.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Torch");
			
			// The only button sits in the left slot, where the other dialogs put Pickup Object. It
			// clears textTorch1_on, the movement flag and the scroll position, and restores time.
			if (GUI.Button(new Rect(30,430,350,60), "Do Nothing")) {
           textTorch1_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			// The description area uses the same rect and scroll view as the pickup dialogs.
			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("This torch is one of the Tower of Mystery's exclusive artifacts from Atlantis. When all six torches are burning, it was believed it would ward off evil spirits.");
            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }

            //Torch2
	public void Info33b (){

			// This is the second torch dialog, identical to Info33a apart from clearing
			// textTorch2_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Torch");
			
			// As in Info33a, this button is the only way out of the dialog, and it resets
			// Time.timeScale to 1.
			if (GUI.Button(new Rect(30,430,350,60), "Do Nothing")) {
           textTorch2_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("This torch is one of the Tower of Mystery's exclusive artifacts from Atlantis. When all six torches are burning, it was believed it would ward off evil spirits.");
            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            
            //Skull Key
	public void Info34 (){

			// This is the key dialog, with the same two-button layout, working on key and
			// textKey_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Skeleton Key");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // The key follows the same pickup sequence as the other items and ends up
				    // parented to CubePos with shader2.
				    key.transform.position = CubePos.transform.position;
				    key.parent = CubePos;
    				key.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = key.renderer.material.color;
  				    color.a = alpha;
    				key.renderer.material.color = color;
				    key.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    key.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textKey_on = false;
          	FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			// Both buttons in this dialog clear textKey_on and restore Time.timeScale to 1.
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textKey_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("A skeleton key that was created from the bones of the last king of Atlantis and the key press once owned by a mad scientist.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            //Small bone
	public void Info35a (){

			// This is the first "Bones" dialog. It moves the skull Transform and clears
			// textBone1_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Bones");
		
		
			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // The object picked up here is skull, not arm, which is the one Info35b moves.
				    skull.transform.position = CubePos.transform.position;
				    skull.parent = CubePos;
    				skull.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = skull.renderer.material.color;
  				    color.a = alpha;
    				skull.renderer.material.color = color;
				    skull.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    skull.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textBone1_on = false;
          	FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textBone1_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			// Word wrap is set after the scroll view has begun but before the box is drawn, so
			// this description wraps on its first frame.
			GUI.skin.box.wordWrap = true;
			        GUILayout.Box("These bones are thought to be the remains of the last king of Atlantis.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            GUI.EndGroup();
            }
            //bigger bone
	public void Info35b (){

			// This is the second "Bones" dialog, with the same title and text as Info35a, but it
			// moves arm and clears textBone2_on.
			GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520)); 
		
			GUI.Box(new Rect(0, 0, 800, 520), "");


			GUI.Label(new Rect(30, 20, 800, 68), "Bones");
		

			if (GUI.Button(new Rect(30,430,350,60), "Pickup Object")) {
				    // arm is attached to CubePos in the same way, so its pickup also sets
				    // item_picked and may play pickup_sound.
				    arm.transform.position = CubePos.transform.position;
				    arm.parent = CubePos;
    				arm.rigidbody.isKinematic = true;
    
    				float alpha = 0.4f;
  					Color color = arm.renderer.material.color;
  				    color.a = alpha;
    				arm.renderer.material.color = color;
				    arm.gameObject.layer = 11;
				    HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				    
				    arm.renderer.material.shader = shader2;
				    
				    item_picked = true;
				    if (pick_sound_on){
						audio.PlayOneShot(pickup_sound);
						pick_sound_on = false;
					}
           textBone2_on = false;
          	FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}
			
			// Closing without pickup clears textBone2_on and leaves arm with its original parent,
			// physics and material.
			if (GUI.Button(new Rect(420,430,350,60), "Do Nothing")) {
           textBone2_on = false;
          FirstPersonControl.move_off = false;
           scrollPosition = Vector2.zero;
            
            Time.timeScale = 1;
            
            
            // Play sounds here
	          audio.PlayOneShot(btn_click);
			}


			GUILayout.BeginArea(new Rect(20, 90, 850, 320));

            scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));//width and height added only to try to format text size and word wrap within the box
			

            GUI.skin.box.wordWrap = true;
            GUILayout.Box("These bones are thought to be the remains of the last king of Atlantis.");

            GUILayout.EndScrollView();
            GUILayout.EndArea();
            // This closes the group opened at the top of Info35b, which balances the last Begin
            // call in the class.
            GUI.EndGroup();
            }

            
            }
