/*
 * Draws the exhibit panels with Unity's immediate-mode GUI, one method per exhibit. Because they
 * use GUI and GUILayout calls, each method must run inside an OnGUI pass, and it redraws its whole
 * panel every time it is called. Every panel is an 800 by 520 box centred on screen, with a title,
 * one or two buttons along the bottom and a block of scrolling text. Closing a panel clears that
 * exhibit's own flag, sets FirstPersonControl.move_off to false and zeroes the shared
 * scrollPosition. The Pickup Object buttons in Info5, Info7, Info8, Info10 and Info12 also attach
 * their object to CubePos, make it translucent and swap its shader.
 */
using UnityEngine;

public partial class raycast2 : MonoBehaviour {

	/// <summary>
	/// Shows the key press exhibit. Its only button closes the panel and also sets Time.timeScale
	/// back to 1.
	/// </summary>
	public virtual void Info2() {
	// Subtracting half the panel size from the screen centre centres the group. On a 1920 by 1080
	// screen the group starts at (560, 280). Every Rect up to EndGroup is relative to that corner
	// and is clipped to the 800 by 520 box.
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Skeleton Key Press");
	
	// GUI.Button returns true only in the event where the click is released, so this block runs
	// once per click, not every frame while the button is held.
	if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
		// This tests pick_sound_on. The pickup sound
		// plays only while that flag is still set, and clearing it stops it from playing again
		// when a later panel closes.
		if(pick_sound_on){
		audio.PlayOneShot(pickup_sound);	
		pick_sound_on = false;
		}
		// These resets repeat on every close path. Only this exhibit's flag is cleared, so the
		// other panels' flags stay as they are. scrollPosition is zeroed because all panels share
		// it, so the next panel opens scrolled to the top.
		textKeyPress_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
		// PlayOneShot layers clips instead of replacing the one playing, so this click can overlap
		// the pickup sound started just above.
		audio.PlayOneShot(btn_click);
	}

	
	// The layout area is placed in group coordinates. It starts 90 pixels down, below the title
	// label, and its 320-pixel height ends at 410, above the buttons at 430.
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	// BeginScrollView returns the offset after this event's input. Storing it back in
	// scrollPosition is what keeps the scroll offset from one frame to the next.
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	// This changes the box style of the active skin, so wrapping stays on for every later box
	// drawn with that skin. Without it, the long text would run on as one line inside the
	// 750-pixel view.
	GUI.skin.box.wordWrap = true;
	
	// GUILayout.Box grows to the height of the wrapped text. Once that height passes 320, the
	// scroll view shows a scrollbar.
	GUILayout.Box ("This key press was built by a mad scientist to create skeleton keys for locking and securing his experiments. He would take the bones of his test subjects and place them into the machine. He would then press and grind the bones into a skeleton key literally made of bone.");
	// The End calls close the scroll view, the area and the group in the reverse of the order they
	// were opened. IMGUI needs them balanced within the same OnGUI pass.
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}
	
	/// <summary>
	/// Shows the gun exhibit with one close button. This close path resets the flag, move_off and
	/// the scroll offset but does not set Time.timeScale.
	/// </summary>
	public virtual void Info3() {
	// Same centred 800 by 520 group as every other panel.
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Iron Plate's Gun");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
		// Only textGun_on is cleared here; the other exhibits' flags are left alone.
		textGun_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	// This reads the shared scrollPosition, which the last close on any panel set to zero.
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	
	GUILayout.Box ("This rare gun was owned by an outlaw known as Iron Plate, a notorious bandit that terrorized Montana in 1885. Iron Plate was born as Johnny Plate. He was an inventor famous for his iron contraptions. Johnny turned to a life of crime, when a wealthy industrialist stole all of his patents. Johnny plotted his revenge. He robbed banks to help pay for his complex revenge scheme. The gun with built in scope was his homemade weapon used in the bank heists. It's not known what happed to Iron Plate or whether he ultimately got the revenge he sought.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}

	/// <summary>
	/// Shows the phonograph exhibit with two buttons. Both clear textPhonograph_on, move_off and
	/// the scroll offset, and both set Time.timeScale to 1.
	/// </summary>
	public virtual void Info4() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Giant Phonograph");
	
	// This block only closes the panel. It moves no object, sets no item_picked and plays no
	// click, unlike the Pickup Object buttons of Info5, Info7, Info8, Info10 and Info12.
	if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
		textPhonograph_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
	}
	// The second button sits at x 420, so the two 350-pixel buttons stand side by side: the first
	// ends at 30 + 350 = 380, leaving a 40-pixel gap.
	if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
		textPhonograph_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
		audio.PlayOneShot(btn_click);
	}

	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	GUILayout.Box ("This giant phonograph machine was built by the Smith Brothers Phonographic Advert Company or SBPA. The phonograph was originally designed to be installed on the side of buildings and play loud advertising at passing pedestrians. The Smith brothers tried in vain to sell their phonographs to store owners. Only three of these machines were ever sold. When asked about the Smith brother's invention, Thomas Edison said, ''That's the dumbest idea I've ever heard of.''");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}
	

	/// <summary>
	/// Shows the bigfoot blood exhibit. Pickup Object attaches bigfoot_blood to CubePos and then
	/// closes the panel; Do Nothing only closes it. Neither path sets Time.timeScale.
	/// </summary>
	public virtual void Info5() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Bigfoot Blood");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
		// Position is set before parenting. Assigning transform.parent keeps the world position,
		// so the object lands exactly on CubePos with a zero local offset and then moves with
		// CubePos.
		bigfoot_blood.transform.position = CubePos.transform.position;
		bigfoot_blood.transform.parent = CubePos;
		// A kinematic body is not moved by the physics engine, so the held object follows its
		// parent instead of falling or being pushed away.
		bigfoot_blood.rigidbody.isKinematic = true;
		float alpha = 0.4f;
		// Color is a struct, so the alpha has to be changed on a copy and the whole colour
		// assigned back. For example, opaque white (1,1,1,1) becomes (1,1,1,0.4).
		Color _color = bigfoot_blood.renderer.material.color;
		_color.a                          = alpha;
		bigfoot_blood.renderer.material.color = _color;
		// Every pickup path here moves its object to layer 11.
		bigfoot_blood.gameObject.layer = 11;
		// Every pickup sets HighlightTexture to the same tint, mid-grey with full alpha.
		HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
		
		// useGravity is switched on while the body is still kinematic. A kinematic body ignores
		// gravity, so this changes nothing until isKinematic is cleared.
		bigfoot_blood.rigidbody.useGravity = true;
		bigfoot_blood.renderer.material.shader = shader2;
		// In this class, only the Pickup Object paths set item_picked, and no close path resets
		// it.
		item_picked = true;
		
		// Every path that plays pickup_sound also clears pick_sound_on, in Info2 and in every
		// pickup. So the sound plays at most once across all panels until something sets the flag
		// again.
		if(pick_sound_on){
		audio.PlayOneShot(pickup_sound);	
		pick_sound_on = false;
		}
		
		textBlood_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	
	// Closes without touching bigfoot_blood, so the object stays where it was.
	if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
		textBlood_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	GUILayout.Box ("This rare vial of bigfoot blood was collected by a hunter who wounded the beast a hundred miles outside of Seattle. A DNA test of the blood revealed that bigfoot is closely related to the gorilla.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}

	/// <summary>
	/// Shows the sarcophagus exhibit with a single button that closes the panel and sets
	/// Time.timeScale to 1.
	/// </summary>
	public virtual void Info6() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Bone Sarcophagus");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing.")) {
		textSarc_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
		audio.PlayOneShot(btn_click);
	}
	
	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	
	// Once wrapped to 750 pixels, this text is far taller than the 320-pixel view, so most of it
	// can only be reached by scrolling.
	GUILayout.Box ("This sarcophagus is thought to contain the bones of the last king of Atlantis. The markings on the box are unique and can't be tracked back to any know culture. Even stranger, the box can only be opened by someone placing a piece of gold on the lid. It's assumed this was security measure that only allowed someone from the royal family to open the sarcophagus. Five years ago I was able to mount an expedition to the southern coast of Spain, just west of the Strait of Gibraltar. I believed that I had found the location of the lost city of Atlantis. I was right. My boat sent down a drone sub to scout the area. The sub found a large structure in the ruins at the bottom of the sea. As far as we could tell, it was some sort of palace complex. There were large stone torches around the palace. On the roof of the main building was a series of sarcophagus stacked in long rows. The sub was able recover a sarcophagus and six torches before we were forced to leave due to a major storm. The sarcophagus seems to contain the bones of the last king of Atlantis. The torches are now installed as part of the Tower of Mystery building and the sarcophagus is one of my favorite items in my collection. I'm currently making plans to head back to Atlantis. I bet there are so many more great things down there.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}

	/// <summary>
	/// Shows the fountain water exhibit. Pickup Object runs the same steps as Info5, applied to
	/// jar.
	/// </summary>
	public virtual void Info7() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Water from the Fountain of Youth");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
		// As in Info5, position comes before parent so that jar ends up with a zero offset under
		// CubePos.
		jar.transform.position = CubePos.transform.position;
		jar.transform.parent = CubePos;
		jar.rigidbody.isKinematic = true;
		float alpha = 0.4f;
		Color _color = jar.renderer.material.color;
		// The 0.4 alpha replaces whatever alpha jar's material had; the colour channels are kept.
		_color.a                          = alpha;
		jar.renderer.material.color = _color;
		jar.gameObject.layer = 11;
		
		
		HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
		
		// jar is still kinematic at this point, so gravity has no effect yet.
		jar.rigidbody.useGravity = true;
		jar.renderer.material.shader = shader2;
		item_picked = true;
		
		if(pick_sound_on){
		audio.PlayOneShot(pickup_sound);	
		pick_sound_on = false;
		}
		
		// The panel is closed only after jar is attached and the sound has played. All of this
		// happens within the one click event.
		textWater_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	
	// Closes without moving jar and leaves Time.timeScale as it is.
	if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
		textWater_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	GUILayout.Box ("Contrary to the history books, Ponce de Leon did find the Fountain of Youth when he explored Florida in 1513.  But the conquistador covered up the discovery when many of his men died from an odd side effect of the water. Some who drank from the spring became sick. Their skin, muscle and bone began to transform into other elements. The infected conquistadors soon became nothing but large chunks of metal or stone.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}
	

	/// <summary>
	/// Shows the hammer exhibit. Pickup Object repeats the Info5 steps on hammer, and Do Nothing
	/// only closes the panel.
	/// </summary>
	public virtual void Info8() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Resonator Hammer");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
		// The same order holds here: move, parent, then make kinematic, so hammer follows CubePos
		// from this event on.
		hammer.transform.position = CubePos.transform.position;
		hammer.transform.parent = CubePos;
		hammer.rigidbody.isKinematic = true;
		float alpha = 0.4f;
		Color _color = hammer.renderer.material.color;
		_color.a                          = alpha;
		hammer.renderer.material.color = _color;
		hammer.gameObject.layer = 11;
		
		
		// Same mid-grey tint as the other pickups.
		HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
		
		hammer.rigidbody.useGravity = true;
		hammer.renderer.material.shader = shader2;
		item_picked = true;
		
		if(pick_sound_on){
		audio.PlayOneShot(pickup_sound);	
		pick_sound_on = false;
		}
		
		// textHammer_on is cleared after the pickup steps, so the panel closes only once the
		// object is attached.
		textHammer_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	
	// Closing this way leaves hammer where it stands and item_picked unchanged.
	if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
		textHammer_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	
	GUILayout.Box ("The Resonator Hammer was created by an inventor named Johnny Plate. The hammer was designed to dig out mine shafts by crushing heavy rock. The hammer works like a super strong tuning fork. When the hammer strikes it vibrates the rock like a miniature earthquake.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}
	

	/// <summary>
	/// Shows the jackalope exhibit with one button that closes the panel and sets Time.timeScale to
	/// 1.
	/// </summary>
	public virtual void Info9() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Jackalope");
	
	// Apart from the flag name, this close path matches Info6 and Info13.
	if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
		textJackalope_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
		audio.PlayOneShot(btn_click);
	}

	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	GUILayout.Box ("This Jackalope once ran free near a carrot farm in South Dakota. The Jackalope earned the wrath of the farmer when he ate all the farmer's carrots. The farmer began to hire people to capture and kill the Jackalope. Fifty men died in the various attempts. The talking Jackalope would taunt and harass the farmer at every failure. The Jackalope was eventually trapped, killed and mounted on the farmer's wall. The Jackalope's ghost continued to haunt the farmer. The farmer went insane by the toll of the constant insults. Some say the Jackalope's ghost now haunts the Tower of Mystery.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}


	/// <summary>
	/// Shows the shrunken head exhibit. Pickup Object repeats the Info5 steps on head1.
	/// </summary>
	public virtual void Info10() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Shrunken Head");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
		// head1 snaps to CubePos and is then parented, keeping a zero local offset.
		head1.transform.position = CubePos.transform.position;
		head1.transform.parent = CubePos;
		head1.rigidbody.isKinematic = true;
		float alpha = 0.4f;
		Color _color = head1.renderer.material.color;
		_color.a                          = alpha;
		head1.renderer.material.color = _color;
		head1.gameObject.layer = 11;
		
		HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
		
		head1.rigidbody.useGravity = true;
		head1.renderer.material.shader = shader2;
		// item_picked is set before the sound and close steps, all within the same click.
		item_picked = true;
		
		if(pick_sound_on){
		audio.PlayOneShot(pickup_sound);	
		pick_sound_on = false;
		}
		
		textHead_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	
	// Do Nothing clears textHead_on without touching head1.
	if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
		textHead_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	
	GUILayout.Box ("This shrunken head is the late Pirate Death Skull. The pirate captain was left on an island filled with cannibals by a mutinous crew. The crew was angry about the captain's obsession with creating the world's finest pirate flag. The captain was able to avoid the cannibals for the first month by living in a cave. Death Skull was captured while sleeping. A group of cannibals came to the sacred cave for late night worship. The leader of the cannibals held the captain in a wood prison. The cannibals traveled the island looking for the finest vegetables and rarest spices for their future feast. After the great feast the cannibals thanked their victim by preserving the captain's head forever.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}

	/// <summary>
	/// Shows the pirate flag exhibit with one button that closes the panel and sets Time.timeScale
	/// to 1.
	/// </summary>
	public virtual void Info11() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Pirate Flag");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
		// Only textFlag1_on is cleared; the shrunken head panel's flag is separate.
		textFlag1_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
		audio.PlayOneShot(btn_click);
	}
	
	
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	GUILayout.Box ("This flag once belonged to the pirate called Death Skull. He was a fearsome pirate captain with a taste for the finer things. When his ship's flag was burned in a raid, he went on a quest to create the finest pirate flag ever made. He forced his crew to sail the seas looking for the most expensive fabrics and the rarest pigments. His crew had to weave, dye and hand paint the new flag. The crew mutinied when they realized how much treasure was spent in creating this flag. The enraged crew abandoned their captain on an island with a head hunting tribe of cannibals.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}


	/// <summary>
	/// Shows the sword exhibit. Pickup Object repeats the Info5 steps on sword1.
	/// </summary>
	public virtual void Info12() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Excalibur");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Pickup Object")) {
		// Same move, parent and kinematic order, so sword1 rides along under CubePos.
		sword1.transform.position = CubePos.transform.position;
		sword1.transform.parent = CubePos;
		sword1.rigidbody.isKinematic = true;
		float alpha = 0.4f;
		Color _color = sword1.renderer.material.color;
		_color.a                          = alpha;
		sword1.renderer.material.color = _color;
		sword1.gameObject.layer = 11;
		
		
		HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
		
		sword1.rigidbody.useGravity = true;
		sword1.renderer.material.shader = shader2;
		item_picked = true;
		
		// If another pickup already cleared pick_sound_on, this pickup plays only the button
		// click.
		if(pick_sound_on){
		audio.PlayOneShot(pickup_sound);	
		pick_sound_on = false;
		}
		
		textSword_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	
	
	// Closes without moving sword1 and leaves Time.timeScale as it is.
	if (GUI.Button (new Rect (420, 430, 350, 60), "Do Nothing")) {
		textSword_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		audio.PlayOneShot(btn_click);
	}
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	
	GUILayout.Box ("This sword was found at the bottom of an english lake. Stanley J. Dandy was attacked by a ghostly banshee when he pulled the sword from the muddy bottom. There may be no direct evidence that the sword belonged to King Arthur. But who else would own such a fancy sword?");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	GUI.EndGroup ();

	}


	/// <summary>
	/// Shows the self-portrait exhibit with one button that closes the panel and sets
	/// Time.timeScale to 1.
	/// </summary>
	public virtual void Info13() {
	GUI.BeginGroup (new Rect (Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
	GUI.Box (new Rect (0,0,800,520), "");
	GUI.Label (new Rect (30, 20, 800, 68), "Stanley J. Dandy Self Portrait");
	
	if (GUI.Button (new Rect (30, 430, 350, 60), "Do Nothing")) {
		textPainting1_on = false;
		FirstPersonControl.move_off = false;
		scrollPosition = Vector2.zero;
		Time.timeScale = 1;
		audio.PlayOneShot(btn_click);
	}

	
	// The area starts below the title at y 90 and ends at 410, clear of the button at y 430.
	GUILayout.BeginArea (new Rect (20, 90, 850, 320));
	scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height (320));
	GUI.skin.box.wordWrap = true;
	GUILayout.Box ("This self portrait is of the founder and builder of the Tower of Mystery. Stanley J. Dandy traveled the globe looking for the world's most interesting artifacts and antiques. After many years of collecting, he decided to build a place for his favorite items. He was an accomplished writer and artist. His paintings and journals are also on exhibit here. Stanley died during a mysterious fire that burned down the Tower of Mystery. He is buried here in a tomb under the almost ticket booth.");
	GUILayout.EndScrollView();
	
	GUILayout.EndArea ();
	
	// Closes the group opened at the top of Info13, so later GUI calls are no longer offset or
	// clipped by it.
	GUI.EndGroup ();
	}
}
