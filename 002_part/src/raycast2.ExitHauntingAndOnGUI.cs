/*
 * Draws modal info panels for two food trays and two exit doors, moves a second set of objects to
 * a random spot near the player, and routes each GUI pass to whichever panels are switched on.
 * OnGUI applies the skin, draws a full-screen fade overlay while fade is positive, then calls
 * every dialogue and info method whose flag is set. The closing buttons clear that panel's flag,
 * reset the shared scrollPosition, set FirstPersonControl.move_off to false and restore
 * Time.timeScale to 1. A tray pickup parents the tray to CubePos, makes it kinematic and
 * translucent, moves it to layer 11 and swaps its shader.
 */
using UnityEngine;

public partial class raycast2:MonoBehaviour
{
	/// <summary>
	/// The 800x520 group is centred by subtracting half its size from the screen centre; on a
	/// 1920x1080 screen it starts at (560, 280), and every later Rect is relative to that corner.
	/// </summary>
	public virtual void  Info54 ()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
		GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
		if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")) {
			// Snapping to CubePos and then parenting makes the tray follow CubePos; setting
			// isKinematic stops physics from moving it out of that spot.
			tray6.transform.position = CubePos.transform.position;
			tray6.parent = CubePos;
			tray6.rigidbody.isKinematic = true;
			// Color is a struct, so the material colour is copied, its alpha set to 0.4 and the
			// whole value written back; changing a field of the returned copy alone would not
			// change the material.
			var alpha = 0.4f;
			var trayColor = tray6.renderer.material.color;
			trayColor.a = alpha;
			tray6.renderer.material.color = trayColor;
			tray6.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			tray6.renderer.material.shader = shader2;
			item_picked = true;
			// pick_sound_on gates the pickup sound so it plays on a pickup only while the flag is
			// true; clearing it here means later pickups stay silent unless other code sets it
			// again.
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;
			}
			// Clearing textTray6_on stops OnGUI from calling this panel on the next pass;
			// movement, the scroll offset and time scale are restored in the same step as in the
			// other closing buttons.
			textTray6_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")) {
			textTray6_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
		}
		// The layout area sits at (20, 90) inside the group, below the title, and the scroll view
		// within it is fixed at 750x320 so long text scrolls instead of covering the buttons.
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
		// This changes the box style of the active skin, which OnGUI has set to newSkin, so every
		// later GUILayout.Box drawn with that skin also wraps.
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("We would love to tell you that this food tray has a mysterious and interesting past. But it doesn't. It's a bland, boring, plain, simple, basic, ordinary and unremarkable food tray. It's only good for holding the food you've purchased here at the Tower of Mystery's cafe. We promise that there is far more interesting things in the museum itself.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Same flow as Info54, but it acts on tray7 and clears textTray7_on.
	/// </summary>
	public virtual void  Info55 ()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
		GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
		if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")) {
			tray7.transform.position = CubePos.transform.position;
			tray7.parent = CubePos;
			tray7.rigidbody.isKinematic = true;
			var alpha = 0.4f;
			var trayColor = tray7.renderer.material.color;
			trayColor.a = alpha;
			tray7.renderer.material.color = trayColor;
			tray7.gameObject.layer = 11;
			HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
			tray7.renderer.material.shader = shader2;
			item_picked = true;
			if (pick_sound_on) {
				audio.PlayOneShot(pickup_sound);
				pick_sound_on = false;
			}
			textTray7_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")) {
			textTray7_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
		}
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("We would love to tell you that this food tray has a mysterious and interesting past. But it doesn't. It's a bland, boring, plain, simple, basic, ordinary and unremarkable food tray. It's only good for holding the food you've purchased here at the Tower of Mystery's cafe. We promise that there is far more interesting things in the museum itself.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Only the left button closes this panel; the right button's block is empty, so clicking it
	/// leaves textdoor1_on set and the panel stays open.
	/// </summary>
	public virtual void  Info56 ()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
		GUI.Label(new Rect(30, 20, 800, 68), "Exit Door");
		if (GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")) {
			textdoor1_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")) {
		}
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// The buttons depend on power_off: when it is true the player gets Leave and Do Nothing,
	/// otherwise only a single Do Nothing button that closes the panel.
	/// </summary>
	public virtual void  Info57 ()
	{
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
		GUI.Label(new Rect(30, 20, 800, 68), "Exit Door");
		if (power_off) {
			if (GUI.Button(new Rect(30, 430, 350, 60), "Leave")) {
				textdoor2_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
				// The panel is closed and time scale restored before FadeCoroutine2 starts, so the
				// coroutine runs over later frames with the menu already gone.
				StartCoroutine(FadeCoroutine2());
			}
			if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")) {
				textdoor2_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
		} else {
			if (GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")) {
				textdoor2_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
		}
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
		GUI.skin.box.wordWrap = true;
		GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.");
		GUILayout.EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Turns on the renderers of the jackalope2a to jackalope2e set and turns off the jackalope1a
	/// to jackalope1e set. It then places jackalope2 at height 2.5, at a random x between -25 and
	/// 25, and at a random z within the band that holds CubePos's current z.
	/// </summary>
	public virtual void  haunting ()
	{
		jackalope2a.renderer.enabled = true;
		jackalope2b.renderer.enabled = true;
		jackalope2c.renderer.enabled = true;
		jackalope2d.renderer.enabled = true;
		jackalope2e.renderer.enabled = true;
		jackalope1a.renderer.enabled = false;
		jackalope1b.renderer.enabled = false;
		jackalope1c.renderer.enabled = false;
		jackalope1d.renderer.enabled = false;
		jackalope1e.renderer.enabled = false;
		// Transform.position returns a Vector3 copy, so each axis is set on the copy and assigned
		// back; the position is re-read before x is set so the new y is kept.
		var height = 2.5f;
		var position = jackalope2.transform.position;
		position.y = height;
		jackalope2.transform.position = position;
		var randomX = Random.Range(-25f, 25f);
		position = jackalope2.transform.position;
		position.x = randomX;
		jackalope2.transform.position = position;
		// The nested ifs act as a strict range test, 85 < z < 107. If CubePos z is exactly on a
		// boundary such as 107, or is at most 85 or at least 276, no band matches and jackalope2
		// keeps its old z.
		if (CubePos.transform.position.z > 85) if (CubePos.transform.position.z < 107) {
			var randomZ = Random.Range(85f, 107f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
			return;
		}
		// Example: CubePos z = 120 fails the first band because 120 is not below 107, matches this
		// one, and jackalope2 gets a random z between 107 and 135; the return skips the later
		// bands.
		if (CubePos.transform.position.z > 107) if (CubePos.transform.position.z < 135) {
			var randomZ = Random.Range(107f, 135f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
			return;
		}
		if (CubePos.transform.position.z > 135) if (CubePos.transform.position.z < 170) {
			var randomZ = Random.Range(135f, 170f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
			return;
		}
		if (CubePos.transform.position.z > 170) if (CubePos.transform.position.z < 196) {
			var randomZ = Random.Range(170f, 196f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
			return;
		}
		if (CubePos.transform.position.z > 196) if (CubePos.transform.position.z < 227) {
			var randomZ = Random.Range(196f, 227f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
			return;
		}
		if (CubePos.transform.position.z > 227) if (CubePos.transform.position.z < 252) {
			var randomZ = Random.Range(227f, 252f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
			return;
		}
		// The last band has no return because nothing follows it in the method.
		if (CubePos.transform.position.z > 252) if (CubePos.transform.position.z < 276) {
			var randomZ = Random.Range(252f, 276f);
			position = jackalope2.transform.position;
			position.z = randomZ;
			jackalope2.transform.position = position;
		}
	}
	
	/// <summary>
	/// Unity calls OnGUI for each GUI event, so this dispatch runs several times per frame, and
	/// every panel method must redraw its full contents on each call.
	/// </summary>
	public virtual void  OnGUI ()
	{
		// The skin is set before anything is drawn so the fade, dialogues and panels all use
		// newSkin.
		GUI.skin = newSkin;
		// fade doubles as the overlay alpha: at 0.5 the texture covers the screen half
		// transparent, and at 0 or below nothing is drawn. GUI.color is reset to white afterwards
		// so later controls are not faded too.
		if (fade > 0) {
			GUI.color = Color.white;
			var alpha = fade;
			var fadeColor = GUI.color;
			fadeColor.a = alpha;
			GUI.color = fadeColor;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
			GUI.color = Color.white;
		}
		// dialogue_txt is a master switch over the twelve dialogue flags; any flags that are set
		// together are all drawn, in this order, and later ones appear on top.
		if (dialogue_txt) {
			if (dialogue1_on) Dialogue1 ();
			if (dialogue2_on) Dialogue2 ();
			if (dialogue3_on) Dialogue3 ();
			if (dialogue4_on) Dialogue4 ();
			if (dialogue5_on) Dialogue5 ();
			if (dialogue6_on) Dialogue6 ();
			if (dialogue7_on) Dialogue7 ();
			if (dialogue8_on) Dialogue8 ();
			if (dialogue9_on) Dialogue9 ();
			if (dialogue10_on) Dialogue10 ();
			if (dialogue11_on) Dialogue11 ();
			if (dialogue12_on) Dialogue12 ();
		}
		// Info panels are called in this fixed order, with Info21 drawn between Info39 and Info40.
		// Flags are not exclusive, so two active panels would overlap in the same centred group
		// and share scrollPosition.
		if (textVenom_on) Info1 ();
		if (textKeyPress_on) Info2 ();
		if (textGun_on) Info3 ();
		if (textPhonograph_on) Info4 ();
		if (textBlood_on) Info5 ();
		if (textSarc_on) Info6 ();
		if (textWater_on) Info7 ();
		if (textHammer_on) Info8 ();
		if (textJackalope_on) Info9 ();
		if (textHead_on) Info10 ();
		if (textFlag1_on) Info11 ();
		if (textSword_on) Info12 ();
		if (textPainting1_on) Info13 ();
		if (textBook_on) Info14 ();
		if (textDrink1_on) Info15a ();
		if (textDrink2_on) Info15b ();
		if (textDrink3_on) Info15c ();
		if (textDrink4_on) Info15d ();
		if (textPower_on) Info16 ();
		if (textFlag3_on) Info17 ();
		if (textRice_on) Info18 ();
		if (textRegister_on) Info19 ();
		if (textCauldron_on) Info20 ();
		if (textMeteor_on) Info23 ();
		if (textCoffin_on) Info24 ();
		if (textFlag2_on) Info25 ();
		if (textPainting2_on) Info26 ();
		if (textPainting3_on) Info27 ();
		if (textTshirt1_on) Info28a ();
		if (textTshirt2_on) Info28b ();
		if (textMug1_on) Info29a ();
		if (textMug2_on) Info29b ();
		if (textMug3_on) Info29c ();
		if (textMug4_on) Info29d ();
		if (textThermometer1_on) Info30a ();
		if (textThermometer2_on) Info30b ();
		if (textThermometer3_on) Info30c ();
		if (textThermometer4_on) Info30d ();
		if (textWheel_on) Info31 ();
		if (textScrew_on) Info32 ();
		if (textTorch1_on) Info33a ();
		if (textTorch2_on) Info33b ();
		if (textKey_on) Info34 ();
		if (textBone1_on) Info35a ();
		if (textBone2_on) Info35b ();
		if (textGold_on) Info36 ();
		if (textChunk1_on) Info37a ();
		if (textChunk2_on) Info37b ();
		if (textChunk3_on) Info37c ();
		if (textChunk4_on) Info37d ();
		if (textBooth_on) Info38 ();
		if (textTicket_on) Info39 ();
		if (textLock_on) Info21 ();
		if (textScope_on) Info40 ();
		if (textCube1_on) Info41 ();
		if (textCube2_on) Info42 ();
		if (textCube3_on) Info43 ();
		if (textCube4_on) Info44 ();
		if (textCube5_on) Info45 ();
		if (textfountain_on) Info46 ();
		if (texttrash_on) Info47 ();
		if (textsculpture_on) Info48 ();
		if (textTray1_on) Info49 ();
		if (textTray2_on) Info50 ();
		if (textTray3_on) Info51 ();
		if (textTray4_on) Info52 ();
		if (textTray5_on) Info53 ();
		if (textTray6_on) Info54 ();
		if (textTray7_on) Info55 ();
		if (textdoor1_on) Info56 ();
		if (textdoor2_on) Info57 ();
	}
	
	public virtual void  Main ()
	{
	}
}
