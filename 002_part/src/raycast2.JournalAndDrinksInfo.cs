/*
 * Draws the information panels for exhibit items with Unity's immediate-mode GUI, one method per
 * item. Each panel is an 800 by 520 group centred on the screen, holding a title, one or two
 * buttons and a scrolling, word-wrapped text box. The journal and the four bottles can be carried,
 * so their panels offer Pickup Object: it snaps the object to CubePos, parents and freezes it,
 * fades it, swaps its shader and sets item_picked. Every button clears the item's text flag, sets
 * FirstPersonControl.move_off to false and zeroes the shared scrollPosition. The display-only
 * panels also set Time.timeScale back to 1.
 */
using UnityEngine;

public partial class raycast2 : MonoBehaviour {

	/// <summary>
	/// Panel for the journal object book, shown while textBook_on is set. These GUI calls are only
	/// valid while Unity is running OnGUI, so callers must invoke this from there, once per GUI
	/// event.
	/// </summary>
	public void Info14(){
		
			// Subtracting half the panel size centres it. On a 1920x1080 screen the origin is
			// (560, 280), so the panel covers x 560 to 1360 and y 280 to 800. Until EndGroup,
			// every Rect below is relative to that origin, and anything past 800x520 is clipped.
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			// A box with an empty label only paints the panel background. It comes first because
			// immediate-mode GUI layers controls in call order, so everything after it draws on
			// top.
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Stanley J. Dandy Journal");
			
			// GUI.Button returns true only during the event that completes the click, so this
			// block runs once per click even though the method is called several times per frame.
			// The buttons sit at y 430 to 490, below the text area, which ends at y 410.
			if(GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")){
				// Position is set before parenting so the object starts exactly at the holder.
				// Once parented to CubePos it follows CubePos wherever it moves.
				book.transform.position = CubePos.transform.position;
				book.parent = CubePos;
				// Kinematic stops gravity and collisions from moving the object. Otherwise the
				// rigidbody would keep simulating and pull the object away from the holder it is
				// parented to.
				book.rigidbody.isKinematic = true;
				// Only the alpha channel changes. The red, green and blue values are kept from the
				// current material colour, so a white material becomes (1, 1, 1, 0.4).
				float alpha = 0.4f;
				// Color is a struct, so this is a copy. Changing color.a alone does nothing to the
				// material; the copy must be assigned back, as the next lines do. Accessing
				// .material gives this renderer its own material instance, so other objects that
				// share the asset keep their alpha.
				Color color = book.renderer.material.color;
				color.a = alpha;
				book.renderer.material.color = color;
				// Moving the object to layer 11 changes which layer masks match it, such as camera
				// culling masks and physics or raycast masks.
				book.gameObject.layer = 11;
				// Sets HighlightTexture to opaque mid-grey: 0.5 on each colour channel, alpha 1.
				HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				// The shader is replaced on the same per-renderer material instance whose colour
				// was just set, so other objects using the asset keep their shader.
				book.renderer.material.shader = shader2;
				item_picked = true;
				// pick_sound_on allows the pickup sound once and is cleared right after, so later
				// pickups stay silent until other code sets the flag again. PlayOneShot does not
				// stop clips already playing, so on that first pickup pickup_sound and btn_click
				// overlap.
				if(pick_sound_on){
					audio.PlayOneShot(pickup_sound);
					pick_sound_on = false;
				}
				// Both buttons end with the same steps: clear textBook_on, hand movement back
				// through the static FirstPersonControl.move_off, reset the scroll offset and play
				// btn_click.
				textBook_on = false;
				FirstPersonControl.move_off = false;
				// scrollPosition is one field shared by every panel in this class. Zeroing it on
				// close makes the next panel open at the top instead of at this panel's scroll
				// offset.
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
			// Closes the panel the same way as the pickup path but leaves the object, item_picked
			// and the pickup sound flag untouched.
			if(GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")){
				textBook_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
					// The area is placed relative to the group origin, so the text starts at (20,
					// 90). The 750-pixel scroll view inside it ends at x 770, within the 800-wide
					// panel.
					GUILayout.BeginArea(new Rect(20, 90, 850, 320));
					// BeginScrollView returns the offset after this event's input. Storing it back
					// in scrollPosition carries the offset between GUI calls; without the
					// assignment the view would snap back to the start every event.
					scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
					// This changes the box style of the current skin, so it affects every later
					// box drawn with that skin, not just this one. It must run before the Box call
					// so the text wraps at the scroll view's width and grows downward, which is
					// what gives the view something to scroll.
					GUI.skin.box.wordWrap = true;
					// The journal entries are one string. The pipe characters are plain text
					// inside it, not separators, so everything renders as a single wrapped block.
					GUILayout.Box("Stanley J. Dandy wrote many journal about his artifact hunting. The journalcontains entries that tell the stories of how he found the items on exhibit here at the Tower of Mystery. Stanley was eccentric and preferred to write on antiquated paper journals than use modern day technology. Here are some samples from the book. | Entry 8: I acquired the Union of Armstrong power cell with a stroke of good luck. The Union was replacing their war era equipment. Many of the world's greatest air and space museums were actively lobbying the Union for their outdated artifacts. I submitted my application for the Tower of Mystery. But I didn't think I had a chance of beating out the ''real'' museums. It turned out the current president of the Union of Armstrong was a big fan of the Tower of Mystery. President Elliott had visited the Tower on a trip to Earth many years ago and was happy to donate one of their power cells. The price of shipping the power cell from the Moon may have cost me a small fortune. But I think it was worth every credit. | Entry 25: You wouldn't expect to find a dragon in Antarctica. Frozen in a deep wall of ice, I found the preserved remains of a dragon. The dragon was too big and buried too deep for exhuming the whole body. But we were able to get some tissue samples. The first sample revealed the dragon is a distant descendent of the T-Rex. The second sample brought back a highly flammable blue venom. We had trouble finding a safe container for the venom. All the ones we tried would burn up. After some experiments we found the right specialized glass and metal that could contain the toxin. Only two vials of venom could be safely transported back to the Tower of Mystery. I understand that adding these vials to my collection has its risks. But I just can't resist. I must have them. | Entry 56: One of the scariest experiences in my life was when I found Excalibur at the bottom of an english lake. I had just recently learned how to scuba dive and was still a little nervous about my lack of experience. The lake itself was very muddy. I could barely make out my hand in front of my own face. As my guide and I descended, we started to hear a low wail that got louder as we reached the bottom of the lake. We pulled out our metal detectors and started to scan the bottom. My device suddenly got a hit. I started to dig through the thick mud. My fingers struck a solid object. I grasped and pulled a shiny sword from the mud. The long wail became a scream. A white female figure began to whip around us. The scream became louder and louder. The only word I can use to describe what this creature looked like was a Banshee. The Banshee began to swipe at me like it was trying to take the sword back. I began to panic and started to race toward the surface. The Banshee followed me. I swam faster then I ever had before. My guide and I were finally able to drag ourselves back on land. We turned back to the lake to see the Banshee fade back into the water. | Entry 63: The cauldron I purchased at a garage sale for only a few credits. It looked very old, but I was not sure if it had any value for the Tower of Mystery. After much research I was able to trace the cauldron back to Salem, Massachusetts. This revelation grabbed my interest. With more research I was able to date the cauldron to the late 1600's. I discovered that the cauldron belonged to Elizabeth Howe. She was accused and executed for being a witch in 1692. She had claimed the cauldron was a simple cooking pot. The jury apparently disagreed. | Entry 70: Five years ago I was able to mount an expedition to the southern coast of Spain, just west of the Strait of Gibraltar. I believed that I had found the location of the lost city of Atlantis. I was right. My boat sent down a drone sub to scout the area. The sub found a large structure in the ruins at the bottom of the sea. As far as we could tell, it was some sort of palace complex. There were large stone torches around the palace. On the roof of the main building was a series of sarcophagus stacked in long rows. The sub was able recover a sarcophagus and six torches before we were forced to leave due to a major storm. The sarcophagus seems to contain the bones of the last king of Atlantis. The torches are now installed as part of the Tower of Mystery building and the sarcophagus is one of my favorite items in my collection. I'm currently making plans to head back to Atlantis. I bet there are so many more great things down there. | Entry 78: A great place to find unusual artifacts is going to some random auction. One such auction was the estate of a man who lost his farm after he went insane for some mysterious reason One of the items listed at the auction was a genuine jackalope head. I knew this would be a perfect addition to the Tower of Mystery and I jumped at the chance to buy it. As I was leaving with my new jackalope head, a stranger came up to me and said that I must know the truth. She told me that the farmer who owned the head went crazy from the jackalope's ghost haunting him. She demanded, ''You get rid of that head now! The jackalope will be the death of you!'' I did not take her very seriously. But sometimes when I'm in the Tower of Mystery by myself, it feels like the jackalope is watching me. Sometimes I hear a voice insulting me. Maybe the old woman was right? | Entry 89: I once searched south Florida for the Fountain of Youth. I found promising evidence of an aquifer cave. The problem was a large luxury home was built on top of the aquifer entrance. I noticed a for sale sign in the front yard. When I knocked on the home's front door, a man opened the door and asked me if I was here for the open house. I played along as he showed me his home. I asked him why he was selling his house. He told me that he was offered a job in another state and he and his wife were moving there. I first made him a low offer, hoping not to look too eager. He countered with a higher price. We negotiated for a while until we were both happy with the price. A month later I was able to move in and start drilling down below the basement. A week of hard work later, I was able reach the entrance to the aquifer. The water was flowing from the walls like a waterfall into a large pond at the center of the cave. I found what I thought were stone statues of some conquistadors at the edge of the pond. I also found a journal with a warning from Ponce de Leon not to drink the water. The journal explained the water will make you sick and turn you into rock. I brought back a jar of this water to display at the Tower of the Mystery. I'll never sell that house. I don't want anyone else exposed to the effects of the water. |");
					// End calls must close in the reverse order of the Begin calls: scroll view,
					// then area, then group. Unbalanced pairs make Unity report GUI layout errors.
					GUILayout.EndScrollView();
					GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Cola panel for bottle1, shown while textDrink1_on is set. Info15a to Info15d share one
	/// layout and one pickup sequence, differing only in the bottle object, the flag and the title.
	/// A change to the pickup steps has to be repeated in all four and in Info14.
	/// </summary>
	public void Info15a(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Beverage - Cola");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")){
				// Same pickup sequence as the journal, applied to bottle1: snap to CubePos,
				// parent, then freeze physics.
				bottle1.transform.position = CubePos.transform.position;
				bottle1.parent = CubePos;
				bottle1.rigidbody.isKinematic = true;
				float alpha = 0.4f;
				Color color = bottle1.renderer.material.color;
				color.a = alpha;
				bottle1.renderer.material.color = color;
				// Puts the held bottle on layer 11 and dims HighlightTexture to mid-grey, matching
				// every other pickup panel.
				bottle1.gameObject.layer = 11;
				HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				bottle1.renderer.material.shader = shader2;
				item_picked = true;
				// pick_sound_on is shared by all pickup panels, so whichever item is picked up
				// first uses the one pickup sound.
				if(pick_sound_on){
					audio.PlayOneShot(pickup_sound);
					pick_sound_on = false;
				}
				// Both buttons clear textDrink1_on and reset the shared scroll offset. Only the
				// pickup path changes bottle1.
				textDrink1_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
			if(GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")){
				textDrink1_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
					GUILayout.BeginArea(new Rect(20, 90, 850, 320));
					scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
					GUI.skin.box.wordWrap = true;
					// The description text is identical in all four bottle panels; only the title
					// names the flavour.
					GUILayout.Box("A bottle of the Tower of Mystery's in house beverage. Our bottled drinks are made on site from the highest quality ingredients and our special blend of magic flavor enhancers. Try beverages like Pink Lemonade, Grape, Mint-Chocolate, Cran-Apple, Cola, Coffee and many more fantastic flavors.");
					GUILayout.EndScrollView();
					GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Grape panel for bottle2, gated by textDrink2_on. Apart from those names it repeats Info15a
	/// step for step.
	/// </summary>
	public void Info15b(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Beverage - Grape");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")){
				bottle2.transform.position = CubePos.transform.position;
				bottle2.parent = CubePos;
				bottle2.rigidbody.isKinematic = true;
				float alpha = 0.4f;
				Color color = bottle2.renderer.material.color;
				color.a = alpha;
				bottle2.renderer.material.color = color;
				bottle2.gameObject.layer = 11;
				HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				bottle2.renderer.material.shader = shader2;
				// item_picked is set the same way whichever bottle is taken, so it records that
				// something is held, not which item.
				item_picked = true;
				if(pick_sound_on){
					audio.PlayOneShot(pickup_sound);
					pick_sound_on = false;
				}
				// Clears textDrink2_on along with the shared movement and scroll state.
				textDrink2_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
			if(GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")){
				textDrink2_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
					GUILayout.BeginArea(new Rect(20, 90, 850, 320));
					scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
					GUI.skin.box.wordWrap = true;
					GUILayout.Box("A bottle of the Tower of Mystery's in house beverage. Our bottled drinks are made on site from the highest quality ingredients and our special blend of magic flavor enhancers. Try beverages like Pink Lemonade, Grape, Mint-Chocolate, Cran-Apple, Cola, Coffee and many more fantastic flavors.");
					GUILayout.EndScrollView();
					GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Pink Lemonade panel for bottle3, gated by textDrink3_on. Apart from those names it repeats
	/// Info15a.
	/// </summary>
	public void Info15c(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Beverage - Pink Lemonade");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")){
				bottle3.transform.position = CubePos.transform.position;
				bottle3.parent = CubePos;
				bottle3.rigidbody.isKinematic = true;
				float alpha = 0.4f;
				Color color = bottle3.renderer.material.color;
				color.a = alpha;
				bottle3.renderer.material.color = color;
				bottle3.gameObject.layer = 11;
				HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				bottle3.renderer.material.shader = shader2;
				item_picked = true;
				// The same shared pickup sound flag as the other pickup panels; it is only cleared
				// here, never set.
				if(pick_sound_on){
					audio.PlayOneShot(pickup_sound);
					pick_sound_on = false;
				}
				// Clears textDrink3_on along with the shared movement and scroll state.
				textDrink3_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
			if(GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")){
				textDrink3_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("A bottle of the Tower of Mystery's in house beverage. Our bottled drinks are made on site from the highest quality ingredients and our special blend of magic flavor enhancers. Try beverages like Pink Lemonade, Grape, Mint-Chocolate, Cran-Apple, Cola, Coffee and many more fantastic flavors.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Mint-Chocolate panel for bottle4, gated by textDrink4_on. Apart from those names it repeats
	/// Info15a.
	/// </summary>
	public void Info15d(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Beverage - Mint-Chocolate");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object")){
				bottle4.transform.position = CubePos.transform.position;
				bottle4.parent = CubePos;
				bottle4.rigidbody.isKinematic = true;
				float alpha = 0.4f;
				Color color = bottle4.renderer.material.color;
				color.a = alpha;
				bottle4.renderer.material.color = color;
				bottle4.gameObject.layer = 11;
				HighlightTexture.color = new Color(0.5f,0.5f,0.5f,1);
				bottle4.renderer.material.shader = shader2;
				item_picked = true;
				if(pick_sound_on){
					audio.PlayOneShot(pickup_sound);
					pick_sound_on = false;
				}
				// Clears textDrink4_on along with the shared movement and scroll state.
				textDrink4_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
			if(GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing")){
				textDrink4_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				audio.PlayOneShot(btn_click);
			}
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("A bottle of the Tower of Mystery's in house beverage. Our bottled drinks are made on site from the highest quality ingredients and our special blend of magic flavor enhancers. Try beverages like Pink Lemonade, Grape, Mint-Chocolate, Cran-Apple, Cola, Coffee and many more fantastic flavors.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Power cell panel, gated by textPower_on. It is display only: its single button sits in the
	/// left slot, where the pickup panels put Pickup Object, and nothing in the scene is moved.
	/// </summary>
	public void Info16(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Power Cell");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")){
				textPower_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				// Returns time to normal speed, whatever scale was in effect while the panel was
				// open. The display-only panels Info16 to Info20 do this on close; the pickup
				// panels never touch Time.timeScale.
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
				// The same area and scroll view layout as the other panels, sharing the same
				// scrollPosition field.
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("This is a power cell that was used at the battle of the Sea of Tranquility. The battle was a critical turning point for the Union of Armstrong, the first Moon colony to secede from Earth. The power cell was designed to store the electric energy produced by solar and mining operations. The cells powered weapons turrets and defensive systems that protected the Apollo 11 landing site from Luna Corporation's continued assault. Luna wanted to mine the historic landmark for its valuable resources. One heroic engineering crew risked their own lives by overloading the power cells. The extra power was critical in the Union's victory at the Sea of Tranquility.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Flag panel, gated by textFlag3_on. Display only, closing the same way as Info16, including
	/// the timeScale reset.
	/// </summary>
	public void Info17(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Union of Armstrong Flag");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")){
				textFlag3_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				// Without this reset the game would resume at whatever time scale was in effect
				// while the panel was open.
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("This is the flag of the first moon colony to secede from Earth. The Union of Armstrong began when a corporate mining company found valuable minerals under the Apollo 11 Moon landing site. The Luna Mining Corporation began plans to tear down the historic landmark and mine the region's resources. The United States government annexed the Sea of Tranquility and placed the control of the Apollo site under the National Park Service. The international community outraged at the land grab, opposed the new national park. A group of concerned colonist declared war on Luna Corporate. The six month war ended with the colonists driving Luna's operation back to Earth. The colonist now called themselves the Union of Armstrong and demanded that Earth recognize the Union's sole ownership and responsibility over the Apollo sites. A year later the Earth governments reluctantly agreed.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Rice grain panel, gated by textRice_on. Display only; the title string keeps its trailing
	/// space as written.
	/// </summary>
	public void Info18(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Grain of Rice ");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")){
				textRice_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				// Same close sequence as the other display-only panels: flag, movement, scroll
				// offset, time scale, click sound.
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("This may look like a regular grain of rice. But it holds a secret. Written tiny letters is an alchemist's secret recipe for turning lead into gold. It's not known how the alchemist was able to write in such small letters. The recipe has never been tested and it's unknown if its claims are true.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Cash register panel, gated by textRegister_on. Display only, closing the same way as Info16.
	/// </summary>
	public void Info19(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Old Fashioned Cash Register");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")){
				textRegister_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				// Restores Time.timeScale to 1 on close, as every display-only panel here does.
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				GUILayout.Box("This old cash register came from a time when people bought stuff using cash and coins. Notice the lack of a mobile device credit sensor and no thumbprint ID readers. This register was installed here to add a touch of class from a more primitive time.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}

	/// <summary>
	/// Cauldron panel, gated by textCauldron_on. Display only; most of its text repeats the
	/// cauldron entry in the Info14 journal.
	/// </summary>
	public void Info20(){
		
			GUI.BeginGroup(new Rect(Screen.width/2 - 400, Screen.height/2 - 260, 800, 520));
			GUI.Box(new Rect(0, 0, 800, 520), "");
			GUI.Label(new Rect(30, 20, 800, 68), "Witch's Cauldron?");
			
			if(GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing")){
				textCauldron_on = false;
				FirstPersonControl.move_off = false;
				scrollPosition = Vector2.zero;
				// Restores Time.timeScale to 1 on close, as every display-only panel here does.
				Time.timeScale = 1;
				audio.PlayOneShot(btn_click);
			}
				GUILayout.BeginArea(new Rect(20, 90, 850, 320));
				scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
				GUI.skin.box.wordWrap = true;
				// The text is long enough to wrap well past the 320-pixel view height, so it
				// relies on the word wrap set just above to be scrollable.
				GUILayout.Box("This cooking pot was evidence in the Salem Witch Trials. The defendant swore it was an everyday cooking pot. But the prosecution claimed it to be a witch's cauldron. The cauldron I purchased at a garage sale for only a few credits. It looked very old, but I was not sure if it had any value for the Tower of Mystery. After much research I was able to trace the cauldron back to Salem, Massachusetts. This revelation grabbed my interest. With more research I was able to date the cauldron to the late 1600's. I discovered that the cauldron belonged to Elizabeth Howe. She was accused and executed for being a witch in 1692. She had claimed the cauldron was a simple cooking pot. The jury apparently disagreed. You be the Judge.");
				GUILayout.EndScrollView();
				GUILayout.EndArea();
			GUI.EndGroup();
		
	}
}
