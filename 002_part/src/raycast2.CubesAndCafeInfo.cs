/*
 * Draws centered, pausing-style information panels with Unity's immediate-mode GUI, one method per
 * world object: three symbol cubes, five food trays, a fountain, a trash can and a sculpture. Each
 * method draws one GUI pass and acts on a button only in the pass where the click lands. The cube
 * and tray panels offer a pickup that snaps the object to CubePos, parents it there, makes it
 * kinematic, fades and re-shades it, and sets item_picked. Every close path clears that panel's
 * own text flag, clears FirstPersonControl.move_off, resets the shared scrollPosition and sets
 * Time.timeScale back to 1. The GUI Begin and End calls in each method must stay paired and nested
 * in the order shown.
 */
using UnityEngine;

public partial class raycast2 : MonoBehaviour
{
//start of cube 3
	public virtual void Info43()
	{
        
        // The 800x520 group is centered by subtracting half its size from the screen center, so on
        // a 1920x1080 screen its corner lands at (560, 280). Every Rect inside it, buttons
        // included, is relative to that corner, and the group stays open until the GUI.EndGroup at
        // the end of the method.
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
		GUI.Box (new Rect (0,0, 800, 520), "");
		GUI.Label (new Rect(30,20,800,68), "Symbol Cube");
		
        // GUI.Button returns true only in the GUI event where the click completes, so this block
        // runs once per click even though the method is drawn many times per frame.
        if(GUI.Button (new Rect (30,430,350,60), "Pickup Object"))
        {
            // The position is set before parenting. Unity keeps the world position when a parent
            // is assigned, so the cube sits exactly at CubePos and then moves with it.
            cube3.transform.position = CubePos.transform.position;
            cube3.parent = CubePos;
            // A kinematic body is ignored by the physics step, so gravity and collisions can no
            // longer pull the cube away from CubePos while it is carried.
            cube3.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            // Color is a struct, so color is a copy. The alpha change only takes effect once it is
            // written back to the material.
            Color color = cube3.renderer.material.color;
            color.a = alpha;
            // Reading renderer.material gives this renderer its own material instance. As a
            // result, the 0.4 alpha fades only this cube and not other objects that shared the
            // original material.
            cube3.renderer.material.color = color;
            // Reassigning the layer changes how any layer mask or camera culling treats the cube
            // from here on; every pickup branch in this file uses the same layer 11.
            cube3.gameObject.layer = 11;
            
            // Every pickup branch tints HighlightTexture to the same opaque mid grey, so picking
            // up any object leaves it in one state.
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            cube3.renderer.material.shader = shader2;
            // Methods in this file only ever set item_picked to true; nothing here clears it.
            item_picked = true;

            // pick_sound_on works as a one-shot latch. The pickup sound plays on the first pickup
            // made through any of these panels, then the latch is switched off. No method here
            // turns it back on, so later pickups only get the button click.
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            // Clearing textCube3_on is what stops this panel from being shown. The following lines
            // clear the static FirstPersonControl.move_off and restore Time.timeScale to 1, normal
            // speed, so the game runs again after the panel closes.
            textCube3_on = false;
            FirstPersonControl.move_off = false;
        // scrollPosition is one field shared by every panel, so resetting it here makes the next
        // panel open scrolled to the top instead of at this panel's offset.
        scrollPosition = new Vector2(0,0);
        Time.timeScale = 1;

        //play btn click sound
        audio.PlayOneShot(btn_click);
        }

		// The close button runs the same reset as the end of the pickup branch but leaves the
		// cube, its material and its physics untouched.
		if (GUI.Button (new Rect (420,430,350,60), "Do Nothing"))
		{
			textCube3_on = false;
			FirstPersonControl.move_off = false;
        scrollPosition = new Vector2(0,0);
        Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
		}
		
		// Buttons are handled before the scroll view is drawn, so a scrollPosition reset by a
		// click in this pass is already what BeginScrollView receives. The area, the scroll view
		// and the group close in reverse order of opening.
		GUILayout.BeginArea(new Rect(20, 90, 850, 320));
		// BeginScrollView returns the offset after any user scrolling in this pass. Writing it
		// back into scrollPosition is what keeps the text scrolled between passes.
		scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
		// This edits the live skin's box style rather than a copy. Word wrap therefore stays on
		// for every later GUI.Box and GUILayout.Box, including those drawn by other panels.
		GUI.skin.box.wordWrap = true;
		
	GUILayout.Box ("A large nugget of gold created from a secret alchemist's recipe.");
		
		GUILayout. EndScrollView();
		GUILayout.EndArea();
		GUI.EndGroup();
	}

    //start of cube 4
    public virtual void Info44()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Symbol Cube");

        // The pickup here repeats Info43's sequence step for step but acts on cube4 and clears
        // textCube4_on. A change to one pickup branch has to be copied into the others to keep the
        // objects behaving alike.
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            cube4.transform.position = CubePos.transform.position;
            cube4.parent = CubePos;
            cube4.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = cube4.renderer.material.color;
            color.a = alpha;
            cube4.renderer.material.color = color;
            cube4.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            cube4.renderer.material.shader = shader2;
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            textCube4_on = false;
            FirstPersonControl.move_off = false;
            // The shared scroll reset, time scale restore and move_off clear match every other
            // close path in this file.
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        // The close branch leaves cube4 where it was and only hides the panel and restores play.
        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textCube4_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
        GUI.skin.box.wordWrap = true;

        GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.");

        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup();
    }

    public virtual void Info45()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Symbol Cube");

        // The pickup repeats the same sequence for cube5, ending by clearing textCube5_on. The
        // shared latch means that if cube3 or cube4 was picked first, no pickup sound plays here.
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            cube5.transform.position = CubePos.transform.position;
            cube5.parent = CubePos;
            cube5.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = cube5.renderer.material.color;
            color.a = alpha;
            cube5.renderer.material.color = color;
            cube5.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            cube5.renderer.material.shader = shader2;
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            textCube5_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        // The close branch only clears textCube5_on and restores play; cube5 keeps its material
        // and physics state.
        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textCube5_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
        GUI.skin.box.wordWrap = true;

        GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.");

        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup();
    }

    //start of fountain
    public virtual void Info46()
    {
        

        // The fountain panel offers no pickup. Its single button sits in the left slot the other
        // panels use for Pickup Object.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Fountain");


        // Unlike the cube and tray panels, this close path plays no click sound, though it
        // performs the same reset of flag, movement, scroll and time scale.
        if (GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing"))
        {
            textfountain_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;
        }

        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        // The scroll view matters here because this text can be longer than the 320-pixel visible
        // height, and the shared scrollPosition lets the reader scroll through it.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
        GUI.skin.box.wordWrap = true;

        GUILayout.Box("This giant phonograph machine was built by the Smith Brothers Phonographic Advert Company or SBPA. The phonograph was originally designed to be installed on the side of buildings and play loud advertising at passing pedestrians. The Smith brothers tried in vain to sell their phonographs to store owners. Only three of these machines were ever sold. When asked about the Smith brother's invention, Thomas Edison said, ''That's the dumbest idea I've ever heard of.''");

        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup();
    }

    //start of trash
    public virtual void Info47()
    {
        

        // The trash can panel has the same single-button layout as the fountain, driven by
        // texttrash_on instead.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Trash Can");


        if (GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing"))
        {
            // Clearing texttrash_on closes this panel. The next three lines restore movement,
            // scroll and time scale like every other close path.
            texttrash_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;
        }

        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
        GUI.skin.box.wordWrap = true;

        GUILayout.Box("This giant phonograph machine was built by the Smith Brothers Phonographic Advert Company or SBPA. The phonograph was originally designed to be installed on the side of buildings and play loud advertising at passing pedestrians. The Smith brothers tried in vain to sell their phonographs to store owners. Only three of these machines were ever sold. When asked about the Smith brother's invention, Thomas Edison said, ''That's the dumbest idea I've ever heard of.''");

        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup();
    }

    //start of sculpture
    public virtual void Info48()
    {

        // The sculpture group is 800x600, so the vertical offset is half of 600; on a
        // 1080-pixel-high screen it starts at y 240. The content is shifted to fit: the scroll
        // area runs from y 115 for 370 pixels, ending at 485, above the button at 510.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box(new Rect(0, 0, 800, 600), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Sculpture");

        if (GUI.Button(new Rect(590, 20, 180, 60), "Get Hint"))
        {
        }

        // The close button is 300 wide and placed lower than in the 520-high panels, at y 510,
        // inside the taller box.
        if (GUI.Button(new Rect(30, 510, 300, 60), "Do Nothing"))
        {
            textsculpture_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;
        }

        GUILayout.BeginArea(new Rect(20, 115, 800, 370));
        // The scroll view height of 370 matches the area height, so the sculpture's long text
        // scrolls inside a region that fits between the title row and the close button.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(370));
        GUI.skin.box.wordWrap = true;

        GUILayout.Box("This strange sculpture's origin has been lost to time. It may look like just a simple abstract work of art, but it hides a very odd property. When this sculpture comes in contact with lemon or any other citrus juice, gravity temporarily stops for any inanimate objects in range of the sculpture. The artwork was given to the Tower of Mystery by art collector that previously owned it. Her art gallery was destroyed when a customer spilled an orange drink on the sculpture. The other paintings and sculptures began to float in mid air before they all came crashing down, breaking and shattering the priceless works of art.  We please ask visitors not to try to pour any juice on this statue. Be courteous of the other visitors to the cafe.");

        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup();
    }

    //start of tray 1
    public virtual void Info49()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
        // Trays go through the same pickup steps as the cubes: snapped to CubePos, parented, made
        // kinematic, faded to 0.4 alpha, moved to layer 11 and given shader2.
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            tray1.transform.position = CubePos.transform.position;
            tray1.parent = CubePos;
            tray1.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = tray1.renderer.material.color;
            color.a = alpha;
            tray1.renderer.material.color = color;
            tray1.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            tray1.renderer.material.shader = shader2;
            // item_picked is set the same way for trays as for cubes, so code reading the flag
            // cannot tell which object was taken.
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            // Clearing textTray1_on hides this panel; each tray has its own flag, so only the
            // panel that was open closes.
            textTray1_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        // The close branch for tray1 restores play without moving the tray.
        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textTray1_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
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

    //start of tray 2
    public virtual void Info50()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // tray2's pickup repeats tray1's, differing only in the object moved and the flag
            // cleared.
            tray2.transform.position = CubePos.transform.position;
            tray2.parent = CubePos;
            tray2.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = tray2.renderer.material.color;
            color.a = alpha;
            tray2.renderer.material.color = color;
            tray2.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            tray2.renderer.material.shader = shader2;
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            // Clearing textTray2_on stops this panel's display; the reset after it matches the
            // other panels.
            textTray2_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textTray2_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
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

    //start of tray 3
    public virtual void Info51()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // tray3's pickup follows the same order. Position, parent and kinematic are set first
            // so the tray is held at CubePos before its look changes.
            tray3.transform.position = CubePos.transform.position;
            tray3.parent = CubePos;
            tray3.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = tray3.renderer.material.color;
            color.a = alpha;
            tray3.renderer.material.color = color;
            tray3.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            tray3.renderer.material.shader = shader2;
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            textTray3_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        // Closing without pickup leaves tray3 with its original material and physics.
        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textTray3_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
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

    //start of tray 4
    public virtual void Info52()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // tray4's pickup follows the same sequence, with the one-shot pickup sound shared with
            // all other pickups in this file.
            tray4.transform.position = CubePos.transform.position;
            tray4.parent = CubePos;
            tray4.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = tray4.renderer.material.color;
            color.a = alpha;
            tray4.renderer.material.color = color;
            tray4.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            tray4.renderer.material.shader = shader2;
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            textTray4_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            // Restoring Time.timeScale to 1 here matches every other close path.
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textTray4_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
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

    //start of tray 5
    public virtual void Info53()
    {

        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Label(new Rect(30, 20, 800, 68), "Food Tray");
        if (GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // tray5's pickup follows the same sequence, and the shared item_picked flag and
            // HighlightTexture tint are overwritten with the same values as before.
            tray5.transform.position = CubePos.transform.position;
            tray5.parent = CubePos;
            tray5.rigidbody.isKinematic = true;
            float alpha = 0.4f;
            Color color = tray5.renderer.material.color;
            color.a = alpha;
            tray5.renderer.material.color = color;
            tray5.gameObject.layer = 11;
            
            HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1);
            tray5.renderer.material.shader = shader2;
            item_picked = true;

            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            
            textTray5_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        // This close branch clears only textTray5_on, so other open-panel flags are not affected.
        if (GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textTray5_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = new Vector2(0, 0);
            Time.timeScale = 1;

            //play btn click sound
            audio.PlayOneShot(btn_click);
        }

        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        // As in every panel, the scroll view reads and writes the shared scrollPosition, so
        // scrolling here carries over unless a button reset it to zero.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(320));
        GUI.skin.box.wordWrap = true;

        GUILayout.Box("We would love to tell you that this food tray has a mysterious and interesting past. But it doesn't. It's a bland, boring, plain, simple, basic, ordinary and unremarkable food tray. It's only good for holding the food you've purchased here at the Tower of Mystery's cafe. We promise that there is far more interesting things in the museum itself.");

        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup();
    }

}
