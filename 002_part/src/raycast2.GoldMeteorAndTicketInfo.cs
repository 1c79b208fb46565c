/*
 * Draws ten modal info panels in Unity's immediate-mode GUI: a gold nugget, four meteor chunks, a
 * ticket booth, a ticket, a scope and two symbol cubes. Each method must be called during a GUI
 * pass on every frame its panel should stay on screen. Every button closes its panel the same way:
 * it clears the panel's own text*_on flag, sets FirstPersonControl.move_off to false, zeroes the
 * shared scrollPosition, sets Time.timeScale to 1 and plays btn_click. The pickup panels all
 * attach their object to CubePos with the same steps and set item_picked. Info38 and Info39 run in
 * order: Info38 raises arm1_on until Info39 takes the ticket, sets ticket_taken and starts the
 * door and record animations, after which Info38 offers only a dismiss button.
 */
using System;
using System.Linq;
using UnityEngine;

public partial class raycast2 : MonoBehaviour
{
    /// <summary>
    /// Gold panel. The left button picks up gold and closes the panel, the right button only closes
    /// it, and the description is drawn below the title on every call.
    /// </summary>
    public virtual void  Info36()
    {
        // Centres an 800x520 group on screen. On a 1920x1080 screen it starts at x = 960 - 400 =
        // 560 and y = 540 - 260 = 280. Every later rectangle in the method is relative to this
        // group's top-left corner.
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        // An empty-text box that only serves as the panel's background, filling the whole group.
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Gold");
        // GUI.Button returns true only during the GUI event that handles the click, so this block
        // runs once per click, not once per frame.
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // Sets the world position first so the object sits exactly on CubePos once it is
            // parented. Parenting keeps the current world position.
            gold.transform.position = CubePos.transform.position;
            // After parenting, gold follows CubePos wherever that transform moves.
            gold.parent = CubePos;
            // A kinematic rigidbody is ignored by gravity and collisions, so physics cannot pull
            // the held object away from CubePos.
            gold.rigidbody.isKinematic = true;
            // Color is a struct, so the alpha has to be changed on a local copy and written back.
            // Assigning material.color.a directly would not compile.
            var color = gold.renderer.material.color;
            // 0.4 alpha makes the held object 40 percent opaque.
            color.a = 0.4f;
            gold.renderer.material.color = color;
            // Layer 11 is the layer every pickup in this class is moved to while held.
            gold.gameObject.layer = 11;
            // Each channel works out as 255 / 2 / 255 = 0.5, so the highlight becomes mid-grey,
            // and 255 / 255 = 1 keeps it fully opaque.
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            gold.renderer.material.shader = shader2;
            item_picked = true;
            // The pickup sound plays only while pick_sound_on is true. Clearing it right after
            // keeps later pickups silent until the flag is set true again.
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Clearing the flag stops the caller from drawing this panel on the next frame.
            textGold_on = false;
            FirstPersonControl.move_off = false;
            // scrollPosition is shared by every panel. Zeroing it makes the next panel open
            // scrolled to the top.
            scrollPosition = Vector2.zero;
            // Sets game time back to normal speed as the panel closes.
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        // Closes the panel and leaves gold untouched. The close steps match the pickup branch
        // minus the pickup itself.
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textGold_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        // The text area starts at (20, 90) inside the group. Its 320-pixel scroll view ends at y =
        // 410, just above the buttons at y = 430.
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        // BeginScrollView returns the offset after the user scrolls. Without assigning it back to
        // scrollPosition, the view would jump back every frame.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        // wordWrap is set on the shared skin's box style, so it also applies to any later
        // GUI.skin.box drawing, not just this panel.
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.", new GUILayoutOption[] {});
        // The End calls have to close the scroll view, then the area, then the group, in reverse
        // order of the Begin calls, or Unity reports a mismatched GUI layout.
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// First meteor chunk panel. It follows the gold panel's steps for chunk1 and closes through
    /// textChunk1_on.
    /// </summary>
    public virtual void  Info37a()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Meteor Chunk");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // Moves chunk1 onto CubePos before parenting, so it lands on the holder instead of
            // keeping its old offset.
            chunk1.transform.position = CubePos.transform.position;
            chunk1.parent = CubePos;
            // Turns off physics for chunk1 while it is carried.
            chunk1.rigidbody.isKinematic = true;
            var color = chunk1.renderer.material.color;
            color.a = 0.4f;
            chunk1.renderer.material.color = color;
            // Uses the same held-object layer as the other pickups.
            chunk1.gameObject.layer = 11;
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            chunk1.renderer.material.shader = shader2;
            item_picked = true;
            // The shared pick_sound_on flag also gates this chunk's pickup sound, so one pickup
            // from any panel silences the next.
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Clears only this chunk's flag. The other chunk panels keep their own flags.
            textChunk1_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        // Dismisses the panel with chunk1 left where it is.
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textChunk1_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        // Reuses the shared scrollPosition, which the close buttons reset to zero.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This meteor was found in Arizona in 1873 and is believed to hit the Earth more then ten million years ago. This meteor is unusual due to its high concentration of lead.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Second meteor chunk panel, identical to Info37a except that it acts on chunk2 and clears
    /// textChunk2_on.
    /// </summary>
    public virtual void  Info37b()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Meteor Chunk");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // Snaps chunk2 to CubePos, then parents it so it keeps that spot.
            chunk2.transform.position = CubePos.transform.position;
            chunk2.parent = CubePos;
            chunk2.rigidbody.isKinematic = true;
            // Same copy-modify-assign step for the struct color, giving chunk2 0.4 alpha.
            var color = chunk2.renderer.material.color;
            color.a = 0.4f;
            chunk2.renderer.material.color = color;
            chunk2.gameObject.layer = 11;
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            chunk2.renderer.material.shader = shader2;
            // item_picked is set by every pickup panel, whichever object was taken.
            item_picked = true;
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Closing clears textChunk2_on so the caller stops drawing this panel.
            textChunk2_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textChunk2_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This meteor was found in Arizona in 1873 and is believed to hit the Earth more then ten million years ago. This meteor is unusual due to its high concentration of lead.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Third meteor chunk panel, acting on chunk3 and textChunk3_on.
    /// </summary>
    public virtual void  Info37c()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Meteor Chunk");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // Places and parents chunk3 on CubePos the same way as the other chunks.
            chunk3.transform.position = CubePos.transform.position;
            chunk3.parent = CubePos;
            chunk3.rigidbody.isKinematic = true;
            var color = chunk3.renderer.material.color;
            color.a = 0.4f;
            chunk3.renderer.material.color = color;
            chunk3.gameObject.layer = 11;
            // Resets the highlight to 0.5 grey with full alpha, as on every pickup.
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            chunk3.renderer.material.shader = shader2;
            item_picked = true;
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Closing clears textChunk3_on, along with the shared movement, scroll and time-scale
            // resets.
            textChunk3_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textChunk3_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This meteor was found in Arizona in 1873 and is believed to hit the Earth more then ten million years ago. This meteor is unusual due to its high concentration of lead.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Fourth meteor chunk panel, acting on chunk4 and textChunk4_on.
    /// </summary>
    public virtual void  Info37d()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Meteor Chunk");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            chunk4.transform.position = CubePos.transform.position;
            chunk4.parent = CubePos;
            // Kinematic so chunk4 stays with CubePos instead of falling.
            chunk4.rigidbody.isKinematic = true;
            var color = chunk4.renderer.material.color;
            color.a = 0.4f;
            chunk4.renderer.material.color = color;
            chunk4.gameObject.layer = 11;
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            // The shader swap to shader2 comes after the alpha change, matching the order used for
            // every pickup.
            chunk4.renderer.material.shader = shader2;
            item_picked = true;
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Clears this panel's flag, and the next lines hand movement and normal time back to
            // the player.
            textChunk4_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textChunk4_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This meteor was found in Arizona in 1873 and is believed to hit the Earth more then ten million years ago. This meteor is unusual due to its high concentration of lead.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Ticket booth panel. Which buttons it shows depends on ticket_taken, which Info39 sets.
    /// </summary>
    public virtual void  Info38()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Welcome to the Tower of Mystery!");
        // Before the ticket is taken the panel offers Get Ticket and Do Nothing. Afterwards the
        // else branch offers only Do Nothing.
        if(ticket_taken != true)
        {
            if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Get Ticket"))
            {
                // Raises arm1_on and lowers arm2_on. Info39 later flips both flags when the ticket
                // is taken.
                arm1_on = true;
                arm2_on = false;
                textBooth_on = false;
                FirstPersonControl.move_off = false;
                scrollPosition = Vector2.zero;
                Time.timeScale = 1;
                GetComponent<AudioSource>().PlayOneShot(btn_click);
            }
            // Closes the booth panel without touching the arm flags.
            if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
            {
                textBooth_on = false;
                FirstPersonControl.move_off = false;
                scrollPosition = Vector2.zero;
                Time.timeScale = 1;
                GetComponent<AudioSource>().PlayOneShot(btn_click);
            }
        }
        else
        {
            // Once ticket_taken is true, the single dismiss button takes the left slot at x = 30,
            // where Get Ticket used to be.
            if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Do Nothing"))
            {
                textBooth_on = false;
                FirstPersonControl.move_off = false;
                scrollPosition = Vector2.zero;
                Time.timeScale = 1;
                GetComponent<AudioSource>().PlayOneShot(btn_click);
            }
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        // Scrolls the long booth text within the 750x320 view, with the wrapping set on the next
        // line.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("The home of the most amazing curiosities in the world. We have been in business for the last twenty years, and are one of the premiere destinations in the city Our museum of oddities and curiosities includes a genuine shrunken head, dragon venom, the first wheel, Excalibur and other mysterious items. Don't forget to visit our gift shop. A ticket costs only a single credit. Please swipe your mobile device or cash card against the ticket booth to credit your account.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Ticket panel. Taking the ticket flips the arm flags, removes ticket1, starts the animations
    /// and marks the ticket as taken for Info38.
    /// </summary>
    public virtual void  Info39()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Ticket");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Take Ticket"))
        {
            // The reverse of Info38's Get Ticket flags: arm1_on goes down and arm2_on goes up.
            arm1_on = false;
            arm2_on = true;
            // doorAudio_on makes doorAudio play only the first time this branch runs, because the
            // flag is set true before playing and nothing here clears it.
            if(doorAudio_on == false)
            {
                doorAudio_on = true;
                audio.PlayOneShot(doorAudio);
            }
            // Object.Destroy removes ticket1 at the end of the current frame, not immediately.
            UnityEngine.Object.Destroy(ticket1);
            // Unlike the pickup panels, this pickup sound plays every time, with no pick_sound_on
            // check.
            audio.PlayOneShot(pickup_sound);
            // animation.Play() with no clip name plays each object's default animation clip.
            recordAnim.animation.Play();
            door2Anim.animation.Play();
            door1Anim.animation.Play();
            // audio.Play() starts the source's assigned clip as its main clip, separate from the
            // one-shot sounds played above.
            audio.Play();
            jackalope_on = true;
            // Setting ticket_taken switches Info38 to its dismiss-only layout from the next draw
            // onward.
            ticket_taken = true;
            textTicket_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        // Dismisses the ticket panel and leaves the ticket, flags and animations unchanged.
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textTicket_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        // The description box is drawn with empty text, so the scroll area shows only an empty
        // box.
        GUILayout.Box(string.Empty, new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Scope panel, using the shared pickup steps on scope2 and closing through textScope_on.
    /// </summary>
    public virtual void  Info40()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Scope");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // Moves scope2 onto CubePos before parenting so it ends up at the holder's position.
            scope2.transform.position = CubePos.transform.position;
            scope2.parent = CubePos;
            scope2.rigidbody.isKinematic = true;
            var color = scope2.renderer.material.color;
            color.a = 0.4f;
            scope2.renderer.material.color = color;
            // Puts scope2 on the same layer 11 used for all held objects.
            scope2.gameObject.layer = 11;
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            scope2.renderer.material.shader = shader2;
            item_picked = true;
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Clears textScope_on, then restores movement, scroll and time scale like every other
            // panel.
            textScope_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textScope_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("A scope detached from Iron Plate's Gun.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// First symbol cube panel, picking up cube1 and closing through textCube1_on.
    /// </summary>
    public virtual void  Info41()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Symbol Cube");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // Snaps cube1 to CubePos and parents it there.
            cube1.transform.position = CubePos.transform.position;
            cube1.parent = CubePos;
            cube1.rigidbody.isKinematic = true;
            var color = cube1.renderer.material.color;
            color.a = 0.4f;
            cube1.renderer.material.color = color;
            cube1.gameObject.layer = 11;
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            cube1.renderer.material.shader = shader2;
            // Marks that an item is now held, the same flag every pickup panel sets.
            item_picked = true;
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Only this cube's flag is cleared, so Info42's panel state is unaffected.
            textCube1_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textCube1_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
    
    /// <summary>
    /// Second symbol cube panel, picking up cube2 and closing through textCube2_on.
    /// </summary>
    public virtual void  Info42()
    {
        UnityEngine.GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        UnityEngine.GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        UnityEngine.GUI.Label(new Rect(30, 20, 800, 68), "Symbol Cube");
        if(UnityEngine.GUI.Button(new Rect(30, 430, 350, 60), "Pickup Object"))
        {
            // cube2 goes through the same attach sequence: position, parent, kinematic, 0.4 alpha,
            // layer 11, shader2.
            cube2.transform.position = CubePos.transform.position;
            cube2.parent = CubePos;
            cube2.rigidbody.isKinematic = true;
            var color = cube2.renderer.material.color;
            color.a = 0.4f;
            cube2.renderer.material.color = color;
            cube2.gameObject.layer = 11;
            HighlightTexture.color = new Color(255f / 2f / 255f, 255f / 2f / 255f, 255f / 2f / 255f, 255f / 255f);
            cube2.renderer.material.shader = shader2;
            item_picked = true;
            if(pick_sound_on == true)
            {
                audio.PlayOneShot(pickup_sound);
                pick_sound_on = false;
            }
            // Clears textCube2_on before the shared close steps.
            textCube2_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        if(UnityEngine.GUI.Button(new Rect(420, 430, 350, 60), "Do Nothing"))
        {
            textCube2_on = false;
            FirstPersonControl.move_off = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            GetComponent<AudioSource>().PlayOneShot(btn_click);
        }
        GUILayout.BeginArea(new Rect(20, 90, 850, 320));
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, new GUILayoutOption[] {GUILayout.Width(750), GUILayout.Height(320)});
        GUI.skin.box.wordWrap = true;
        // The description text is drawn inside the scroll view. It scrolls only if its wrapped
        // height exceeds 320 pixels.
        GUILayout.Box("A large nugget of gold created from a secret alchemist's recipe.", new GUILayoutOption[] {});
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        UnityEngine.GUI.EndGroup();
    }
}
