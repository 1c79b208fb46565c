/*
 * Draws modal IMGUI info panels for exhibits and gift-shop items, one method per panel. Each draws
 * a centered 800 by 520 group with a title, one or two buttons along the bottom and a word-wrapped
 * scrolling description. Every panel reads and writes the one class-level scrollPosition field,
 * which is why every button resets it to zero. A click clears that panel's own text…_on flag and
 * FirstPersonControl.move_off, then plays btn_click; the shop panels' "Pickup Object" buttons also
 * move the chosen item onto CubePos, fade it, swap its shader and set item_picked. These methods
 * must run inside a GUI event such as OnGUI, where GUI.Button can report a click.
 */
using UnityEngine;

public partial class raycast2 : MonoBehaviour
{
	/// <summary>
	/// Centering uses integer division on Screen.width and Screen.height: at 1920 by 1080 the group
	/// starts at (560, 280), and every rectangle inside the group is measured from that corner, not
	/// from the screen's.
	/// </summary>
	public virtual void Info21 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// An empty-text box drawn first gives the panel its background, behind the label, buttons
		// and scroll view drawn after it.
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Security Override");
		// GUI.Button returns true only on the event that completes a click, so this block runs
		// once per press; setting Time.timeScale to 1 puts game time back at normal speed for the
		// frames that follow.
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			textLock_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		// BeginArea, BeginScrollView and their End calls must stay paired and nested inside
		// BeginGroup/EndGroup in this order, or the GUI layout stack is left unbalanced and Unity
		// raises errors.
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		// BeginScrollView returns the position after this frame's scrolling, so it is written back
		// to the shared field to carry over to the next frame.
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		// This changes the box style of the active skin itself, so word wrap stays on for every
		// later box drawn with GUI.skin, not only this one.
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This key slot is used to override the front door security lock " +
		"It will also shut down the phonograph and other electronic devices. " + 
		"Please only use in emergencies."); 
		GUILayout.EndScrollView();
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}

	/// <summary>
	/// Unlike Info21, its button also plays pickup_sound while pick_sound_on is set, then clears
	/// the flag so the sound does not play again from any panel that checks it.
	/// </summary>
	public virtual void Info22 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Welcome to the Tower of Mystery!");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;
				}
			textCauldron_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("The home of the most amazing curiosities in the world. " + 
		"We have been in business for the last twenty years, and are one of the premiere destinations in the city " + 
		"Our museum of oddities and curiosities includes a genuine shrunken head, dragon venom, the first wheel, Excalibur and other mysterious items. Don't forget to visit our gift shop. " + 
		"A ticket costs only a single credit. Please swipe your mobile device or cash card against the ticket booth to credit your account."); 
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Same layout and reset steps as Info22, including the one-time pickup_sound, with
	/// textMeteor_on as the flag that is cleared.
	/// </summary>
	public virtual void Info23 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Meteor");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;
				}
			textMeteor_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This meteor was found in Arizona in 1873 and is believed to hit the Earth more then ten million years ago. This meteor is unusual due to its high concentration of lead."); 
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Its button clears textCoffin_on and, unlike Info22 and Info23, plays no pickup sound.
	/// </summary>
	public virtual void Info24 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Stanley J. Dandy");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			textCoffin_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Here is the final resting place of Stanley J. Dandy, the beloved founder of the Tower of Mystery. " + 
		"He was taken from us in a fire that almost consumed the Tower itself. " + 
		"A vial of dragon's venom mysterious cracked and began the great blaze. Stanley rushed into the building to save the lives of his customers and employees. " +
		"His last words were as mysterious as the man. He whispered to the fire fighters, ''The Jackalope did it. " +
		"As long as the Tower stands, Stanley will always have a home here."); 
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Clears textFlag2_on on click; the other steps match Info24.
	/// </summary>
	public virtual void Info25 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Alternative American Flag");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			textFlag2_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This lost version of the American flag was made by Betsy Ross in 1776. " + 
		"It's not clear why this flag was forgotten or intentionally hidden from history. " +
		"It's also a mystery why there are only twelve stars instead of the normal thirteen."); 
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Clears textPainting2_on on click, with the same reset of scroll position,
	/// FirstPersonControl.move_off and time scale as Info24.
	/// </summary>
	public virtual void Info26 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Mind's Eye of Jupiter Painting");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			textPainting2_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("One of Stanley J. Dandy few failures in life was not finding the location of legendary Mind's Eye of Jupiter. It was portal through time that appeared in ancient Rome. " + 
		"He painted this image of what he imagined the portal would look like.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Clears textPainting3_on on click; layout and reset steps match Info26.
	/// </summary>
	public virtual void Info27 () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Haunted Forest Orb");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
			textPainting3_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("Stanley J. Dandy once traveled through a haunted forest during a cold dark night. " + 
		"He witnessed a ghostly orb hovering among the trees. He wasn't able to capture a photo of the ghost. " + 
		"But he later made this painting of what he saw.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Two buttons sit side by side at x 30 and x 420, each 350 wide, so inside the 800-wide group
	/// they span 30 to 380 and 420 to 770, leaving a 40-pixel gap and a 30-pixel right margin.
	/// </summary>
	public virtual void Info28a () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Jackalope T-Shirt");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
			// Position is set before parenting, so tshirt1 first snaps onto CubePos and then keeps
			// a zero offset from it as CubePos moves; CubePos must be assigned for either step.
			tshirt1.transform.position = CubePos.transform.position;
			tshirt1.parent = CubePos;
			// A kinematic body is no longer moved by gravity or collisions, so the item stays
			// where its parent carries it.
			tshirt1.rigidbody.isKinematic = true;
			// Color is a struct, so alpha is changed on a copy and the copy is written back to the
			// material; 0.4 leaves the item 40 percent opaque.
			float alpha = 0.4f;
			Color color = tshirt1.renderer.material.color;
			color.a = alpha;
			tshirt1.renderer.material.color = color;
			// The item moves to layer 11, and HighlightTexture is set to mid grey (0.5, 0.5, 0.5)
			// at full alpha.
			tshirt1.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			tshirt1.renderer.material.shader = shader2;
			item_picked = true;
			// pickup_sound plays only while pick_sound_on is true; once cleared, later pickups
			// play just btn_click.
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;	
				}				
			textTshirt1_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		// The second button only clears the flag and restores shared state; the item's position,
		// parent and material are left as they were.
		if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
			textTshirt1_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("For the low price of 20.0 credits you can get this souvenir T-shirt with the Jackalope on it. Supplies are limited, buy now.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Same as Info28a but acts on tshirt2 and clears textTshirt2_on, so each shirt has its own
	/// panel and flag.
	/// </summary>
	public virtual void Info28b () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Jackalope T-Shirt");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
			tshirt2.transform.position = CubePos.transform.position;
			tshirt2.parent = CubePos;
			tshirt2.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = tshirt2.renderer.material.color;
			color.a = alpha;
			tshirt2.renderer.material.color = color;
			tshirt2.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			tshirt2.renderer.material.shader = shader2;
			item_picked = true;
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;	
				}				
			textTshirt2_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
			textTshirt2_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("For the low price of 20.0 credits you can get this souvenir T-shirt with the Jackalope on it. Supplies are limited, buy now.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// Pickup steps match Info28a, applied to mug1, with textMug1_on as this panel's flag.
	/// </summary>
	public virtual void Info29a () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Souvenir Mug");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
			mug1.transform.position = CubePos.transform.position;
			mug1.parent = CubePos;
			mug1.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = mug1.renderer.material.color;
			color.a = alpha;
			mug1.renderer.material.color = color;
			mug1.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			mug1.renderer.material.shader = shader2;
			item_picked = true;
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;	
				}				
			textMug1_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
			textMug1_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This is a limited edition mug has a picture of the Tower of Mystery on it. Only 25.0 credits. Makes a great gift.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// The mug2 version of Info29a, clearing textMug2_on on either button.
	/// </summary>
	public virtual void Info29b () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Souvenir Mug");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
			mug2.transform.position = CubePos.transform.position;
			mug2.parent = CubePos;
			mug2.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = mug2.renderer.material.color;
			color.a = alpha;
			mug2.renderer.material.color = color;
			mug2.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			mug2.renderer.material.shader = shader2;
			item_picked = true;
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;	
				}				
			textMug2_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
			textMug2_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This is a limited edition mug has a picture of the Tower of Mystery on it. Only 25.0 credits. Makes a great gift.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// The mug3 version of Info29a, clearing textMug3_on on either button.
	/// </summary>
	public virtual void Info29c () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Souvenir Mug");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
			mug3.transform.position = CubePos.transform.position;
			mug3.parent = CubePos;
			mug3.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = mug3.renderer.material.color;
			color.a = alpha;
			mug3.renderer.material.color = color;
			mug3.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			mug3.renderer.material.shader = shader2;
			item_picked = true;
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;	
				}				
			textMug3_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
			textMug3_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This is a limited edition mug has a picture of the Tower of Mystery on it. Only 25.0 credits. Makes a great gift.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
	/// <summary>
	/// The mug4 version of Info29a, clearing textMug4_on; the four mug panels differ only in which
	/// object and flag they touch, so a change to one usually belongs in all four.
	/// </summary>
	public virtual void Info29d () {
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Souvenir Mug");
		if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
			mug4.transform.position = CubePos.transform.position;
			mug4.parent = CubePos;
			mug4.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = mug4.renderer.material.color;
			color.a = alpha;
			mug4.renderer.material.color = color;
			mug4.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			mug4.renderer.material.shader = shader2;
			item_picked = true;
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;	
				}				
			textMug4_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
			}
		if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
			textMug4_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(btn_click);
			}
		GUILayout.BeginArea (new Rect (20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView( scrollPosition, GUILayout.Width(750), GUILayout.Height(320) );
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("This is a limited edition mug has a picture of the Tower of Mystery on it. Only 25.0 credits. Makes a great gift.");  
		GUILayout.EndScrollView(); 
		GUILayout.EndArea(); 
		GUI.EndGroup();
	}
}
