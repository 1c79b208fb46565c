using UnityEngine;
using System.Collections;

public partial class raycast2 : MonoBehaviour
{
	public IEnumerator FadeCoroutine()
	{
		// Unlike FadeCoroutine2, fade is not reset here, so the fade out starts from whatever
		// value fade already holds.
		float time = 0;
		// The loop is bounded by elapsed scaled time, so with Time.timeScale at 0 deltaTime stays
		// 0 and this fade never advances or ends; fade drops by about one third per second, so a
		// fade starting at 1 reaches roughly 0 after 3 seconds.
		while(time < 3)
		{
			// Wait a frame and let the game do its thing
			yield return null;
			
			// Decrease the Fade value to fade out of black
			fade -= Time.deltaTime/3;
			
			// Update our Time Count
			time += Time.deltaTime;
		}
	}
	/// <summary>
	/// Fades fade from 0 up towards 1 over about 3 seconds of scaled time, then loads "level3b";
	/// like FadeCoroutine, it stalls while Time.timeScale is 0.
	/// </summary>
	public IEnumerator FadeCoroutine2()
	{
		// We can't be sure that the Fade value has a value of zero, like, maybe it didn't. Let's just set it as zero before we start adding to it.
		fade = 0.0f;
		
		// Timer to see how long it's been since we started fading.
		float time = 0.0f;
		
		// While you haven't spent 3 seconds fading....
		while(time < 3.0f)
		{
			// Let the game do things and wait until the next frame.
			yield return null;
			
			// Increment our Fade Value, which starts at 0 and grows towards 1.
			fade += Time.deltaTime/3;
			
			// By doing this, we can track the amount of time that has passed.
			time += Time.deltaTime;
		}
		
		// Finally, when 3 seconds are up, we're ready to load the next level.
		if(time > 3.0f)
		{
			// Reached only when the summed deltaTime overshoots 3; if it lands exactly on 3.0 the
			// loop exits but this check fails and no level is loaded.
			Application.LoadLevel ("level3b");		
		}
	}
	/// <summary>
	/// Quiz intro panel, drawn from OnGUI while dialogue1_on is set; the 800x520 group is centred
	/// by offsetting half its size (400, 260) from the screen centre.
	/// </summary>
	public void Dialogue1()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Quiz");
		if (GUI.Button (new Rect (30,430,350,60), "Start Quiz"))
		{ 
			// Clearing this flag and setting the next one in the same click hands the screen to
			// Dialogue2 on the next GUI pass, so only one quiz panel shows at a time.
			dialogue1_on = false;
			dialogue2_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (420,430,350,60), "Do Nothing.")) 
		{
			// Leaving the quiz must undo the pause: clear the dialogue text, let the player move
			// again and restore Time.timeScale to 1, or the game stays frozen.
			dialogue1_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}

		// The area is 850 wide but the scroll view inside is only 750, so the text stays inside
		// the 800 wide group box.
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
	
		// Begin scrolling
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
 
		// This sets word wrap on the shared skin's box style, so it also affects every other
		// GUI.Box drawn with this skin afterwards.
		GUI.skin.box.wordWrap = true;
        GUILayout.Box("Beat the Tower of Mystery quiz and win a VIP pass that grants you access to the inside of Stanley J. Dandy's tomb. Stanley was the founder and builder of the Tower of Mystery. Answer all 10 questions right and receive this rare honor as a gift.");
		
		// End Scrolling
        GUILayout.EndScrollView();
		
		// End GUI Area.
        GUILayout.EndArea();
		
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 1 of 10. Each question panel follows the same rule: the one correct button clears
	/// its own flag and sets the next dialogue flag; any wrong answer or the X button ends the quiz
	/// and restores movement and timeScale.
	/// </summary>
	public void Dialogue2 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #1");
		GUI.Label (new Rect (60, 100, 800, 68), "Where did Stanley find the dragon?");
		GUI.Label (new Rect (60, 150, 800, 68), "");
		// Wrong answer: ends the quiz with the error sound, so the player must start over from the
		// intro.
		if (GUI.Button (new Rect (100,235,600,60), "England"))	 
		{ 
			dialogue2_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "France")) 
		{ 
			dialogue2_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		// Correct answer, the only path on to Question 2.
		if (GUI.Button (new Rect (100,415,600,60), "Antarctica")) 
		{ 
			dialogue2_on = false;
			dialogue3_on = true;
			audio.PlayOneShot(btn_click);
		}
		// Close button: leaves the quiz like a wrong answer but plays the normal click sound.
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue2_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}

		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 2; "Death Skull" is the answer that advances.
	/// </summary>
	public void Dialogue3 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #2");
		GUI.Label (new Rect (60, 100, 800, 68), "What pirate captain does the ");
		GUI.Label (new Rect (60, 150, 800, 68), "shrunken head belong to?");
		if (GUI.Button (new Rect (100,235,600,60), "Death Skull"))	 
		{ 
			dialogue3_on = false;
			dialogue4_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (100,325,600,60), "Scar Face")) 
		{ 
			dialogue3_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Bird Beard")) 
		{ 
			dialogue3_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue3_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}

		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 3; "South Dakota" is the answer that advances.
	/// </summary>
	public void Dialogue4 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #3");
		GUI.Label (new Rect (60, 100, 800, 68), "Where did the Jackalope come from?");
		GUI.Label (new Rect (60, 150, 800, 68), "");
		if (GUI.Button (new Rect (100,235,600,60), "Texas"))	 
		{ 
			dialogue4_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
			
		}
		if (GUI.Button (new Rect (100,325,600,60), "South Dakota")) 
		{ 
			dialogue4_on = false;
			dialogue5_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Idaho")) 
		{ 
			dialogue4_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue4_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 4; "President Elliott" is the answer that advances.
	/// </summary>
	public void Dialogue5 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #4");
		GUI.Label (new Rect (60, 100, 800, 68), "Who donated the power cell to the");
		GUI.Label (new Rect (60, 150, 800, 68), "Tower of Mystery?");
		if (GUI.Button (new Rect (100,235,600,60), "General Thomas"))	 
		{ 
			dialogue5_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "President Elliott")) 
		{ 
			dialogue5_on = false;
			dialogue6_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Admiral Williams")) 
		{ 
			dialogue5_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue5_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 5; "An Alchemist" is the answer that advances.
	/// </summary>
	public void Dialogue6 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #5");
		GUI.Label (new Rect (60, 100, 800, 68), "Who wrote the secret recipe on");
		GUI.Label (new Rect (60, 150, 800, 68), "the grain of rice?");
		if (GUI.Button (new Rect (100,235,600,60), "A Chemist"))	 
		{ 
			dialogue6_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "A Chef")) 
		{ 
			dialogue6_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,415,600,60), "An Alchemist")) 
		{ 
			dialogue6_on = false;
			dialogue7_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue6_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 6; "Johnny Plate" is the answer that advances.
	/// </summary>
	public void Dialogue7 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #6");
		GUI.Label (new Rect (60, 100, 800, 68), "What was Iron Plate's real name?");
		GUI.Label (new Rect (60, 150, 800, 68), "");
		if (GUI.Button (new Rect (100,235,600,60), "Wyatt Plate"))	 
		{ 
			dialogue7_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "Johnny Plate")) 
		{ 
			dialogue7_on = false;
			dialogue8_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Billy Plate")) 
		{ 
			dialogue7_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue7_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 7; "Banshee" is the answer that advances.
	/// </summary>
	public void Dialogue8 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #7");
		GUI.Label (new Rect (60, 100, 800, 68), "What creature attacked Stanley");
		GUI.Label (new Rect (60, 150, 800, 68), "when he found Excalibur?");
		if (GUI.Button (new Rect (100,235,600,60), "Dragon"))	 
		{ 
			dialogue8_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "Banshee")) 
		{ 
			dialogue8_on = false;
			dialogue9_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Grizzly Bear")) 
		{ 
			dialogue8_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{
			dialogue8_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 8; "1873" is the answer that advances.
	/// </summary>
	public void Dialogue9 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #8");
		GUI.Label (new Rect (60, 100, 800, 68), "What year was the meteor discovered?");
		GUI.Label (new Rect (60, 150, 800, 68), "");
		if (GUI.Button (new Rect (100,235,600,60), "1873"))	 
		{ 
			dialogue9_on = false;
			dialogue10_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (100,325,600,60), "1251")) 
		{ 
			dialogue9_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,415,600,60), "2011")) 
		{ 
			dialogue9_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue9_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 9; "Friday" is the answer that advances.
	/// </summary>
	public void Dialogue10 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #9");
		GUI.Label (new Rect (60, 100, 800, 68), "What day of the week is a mystery");
		GUI.Label (new Rect (60, 150, 800, 68), "box opened?");
		if (GUI.Button (new Rect (100,235,600,60), "Monday"))	 
		{ 
			dialogue10_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "Wednesday")) 
		{ 
			dialogue10_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Friday")) 
		{ 
			dialogue10_on = false;
			dialogue11_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue10_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Question 10; "Thomas Edison" is the answer that reaches the win panel.
	/// </summary>
	public void Dialogue11 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (60, 30, 800, 68), "Question #10");
		GUI.Label (new Rect (60, 100, 800, 68), "Who called the giant phonograph, ''the");
		GUI.Label (new Rect (60, 150, 800, 68), "dumbest idea I've ever heard of''?");
		if (GUI.Button (new Rect (100,235,600,60), "Albert Einstein"))	 
		{ 
			dialogue11_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,325,600,60), "Smith Brothers")) 
		{ 
			dialogue11_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;
			audio.PlayOneShot(error);
		}
		if (GUI.Button (new Rect (100,415,600,60), "Thomas Edison")) 
		{ 
			dialogue11_on = false;
			dialogue12_on = true;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (710,20,70,60), "X")) 
		{ 
			dialogue11_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			audio.PlayOneShot(btn_click);
		}

		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Win panel, reachable only by answering all ten questions correctly in a row.
	/// </summary>
	public void Dialogue12 ()
	{
		
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "YOU WIN!!");
		if (GUI.Button (new Rect (30,430,350,60), "End Quiz"))
		{ 
			dialogue12_on = false;
			dialogue_txt = false;
			FirstPersonControl.move_off = false;
			Time.timeScale = 1;	
			// Position is a struct copy, so the changed z must be written back for the door to
			// move; the door is opened by snapping it to a fixed world z, not by animating it.
			var doorPosition = tombdoor.position;
			doorPosition.z = 271.8693f;
			tombdoor.position = doorPosition;
			audio.PlayOneShot(btn_click);
			// Two PlayOneShot calls on the same source overlap, so the click and the door sound
			// play together.
			audio.PlayOneShot(doorAudio);
		}
		
		// This reuses the same scrollPosition as the intro and Info1, so the view keeps any offset
		// left by an earlier panel.
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
	
		// Begin scrolling
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
 
		GUI.skin.box.wordWrap = true;
        GUILayout.Box("To enter Stanley J. Dandy's tomb, take this ticket and swipe it against the ticket booth. We reserve the right to deny admission or remove any person vandalizing or tampering with the tomb. Unauthorized resale of ticket(s) is prohibited. Copies or reproductions will not be accepted. Food and drink are strictly prohibited. Video recording and flash photography is also strictly prohibited inside the tomb. Restrictions may apply. Void where prohibited. Local and state laws may apply. If you are unsure of these terms, please consult a team of high priced lawyers.");

		// End Scrolling
        GUILayout.EndScrollView();
		

		// End GUI Area.
        GUILayout.EndArea();
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
	/// <summary>
	/// Info panel for the venom vial; it does not touch Time.timeScale, and either button only
	/// clears textVenom_on and restores movement.
	/// </summary>
	public void Info1 ()
	{
		// Make a group on the center of the screen
		GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		// All rectangles are now adjusted to the group. (0,0) is the topleft corner of the group.
		
		// We'll make a box so you can see where the group is on-screen.
		GUI.Box (new Rect (0,0,800,520), "");
		GUI.Label (new Rect (30, 20, 800, 68), "Dragon Venom");
		if (GUI.Button (new Rect (30,430,350,60), "Pickup Object"))
		{
			// Move this venom position to player venom position.
			venom.position = CubePos.position;
			// Make this object child of player venom.
			venom.parent = CubePos;
			// Make this object not follow the laws of physics anymore.
			venom.rigidbody.isKinematic = true;
			// Make this object transparent.
			var color = venom.renderer.material.color;
			// Alpha 0.40 only shows as transparency if the material's shader blends alpha; the
			// shader is swapped to shader2 further down.
			color.a = 0.40f;
			venom.renderer.material.color = color;
			// Move this object to layer 11.
			venom.gameObject.layer = 11;
			// Hide GUI #1.
			dimmedHintTexture.color = new Color (0.5f, 0.5f, 0.5f, 0.00f);
			// Show GUI #2.
			HighlightTexture.color = new Color (0.5f, 0.5f, 0.5f, 1.00f);		
			// Turn gravity on for this object.
			venom.rigidbody.useGravity = true;
			// Change shader of the venom object.
			venom.renderer.material.shader = shader2;
			// Set before the sound checks so the picked state holds even though each sound is
			// optional.
			item_picked = true;
			// Pick up sound if true.
			if (pick_sound_on)
			{
				audio.PlayOneShot(pickup_sound);
				// Cleared after the first play so the pickup sound plays only on the first pickup.
				pick_sound_on = false;
			}
			// Let fire timer run.
			if (fire_on) fireTimer_on = true;
			// Plays this sound only when power_off is true.
			if (power_off) audio.PlayOneShot(vo11);
			
			// Make textVenom_on GUI disappear.
			textVenom_on = false;
			FirstPersonControl.move_off = false;
			// Resetting the shared scroll offset makes the next panel that uses it open at the
			// top.
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(btn_click);
		}
		if (GUI.Button (new Rect (420,430,350,60), "Do Nothing"))
		{
			textVenom_on = false;
			FirstPersonControl.move_off = false;
			scrollPosition = Vector2.zero;
			audio.PlayOneShot(btn_click);
		}

		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
	
		// Begin scrolling
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
 
		GUI.skin.box.wordWrap = true;
        GUILayout.Box("Contrary to popular belief, dragons do not breathe fire. They instead spit highly flammable venom. This venom will set almost anything on fire, but the hardest of metals. The Tower of Mystery was given two vials of this rare toxin. But the first vial cracked and almost burned down the building and took the life of our founder Stanley J. Dandy. You wouldn't expect to find a dragon in Antarctica. Frozen in a deep wall of ice, I found the preserved remains of a dragon. The dragon was too big and buried too deep for exhuming the whole body. But we were able to get some tissue samples. The first sample revealed the dragon is a distant descendent of the T-Rex. The second sample brought back a highly flammable blue venom. We had trouble finding a safe container for the venom. All the ones we tried would burn up. After some experiments we found the right specialized glass and metal that could contain the toxin. Only two vials of venom could be safely transported back to the Tower of Mystery. I understand that adding these vials to my collection has its risks. But I just can't resist. I must have them.");

		// End Scrolling
        GUILayout.EndScrollView();
		

		// End GUI Area.
        GUILayout.EndArea();
		// End the group we started with BeginGroup
		GUI.EndGroup ();	
	}
}
