/*
 * Opens a paused, branching conversation with a character the player looks at and then taps. Each
 * frame, Update casts a ray through the screen centre and shows the GUITexture only while that ray
 * hits an object tagged "charc1". A touch that begins on the texture at such a moment sets
 * dialogue_txt and dialogue1_on, blocks movement through the static FirstPersonControl.move_off,
 * and sets Time.timeScale to 0. OnGUI then draws each panel whose flag is set. Each panel's two
 * answer buttons switch the flags to another panel, and its X button closes the conversation and
 * restores movement and time.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class DialogueManager2 : MonoBehaviour
{
    public DialogueManager2()
    {
        // The main camera transform is cached in Start. The per-frame raycast in Update reads
        // Camera.main again and does not use this field.
        this.pick_sound_on = true;
    }

    /// <summary>
    /// Camera.main is the enabled camera tagged MainCamera; if there is none it returns null and
    /// reading transform throws.
    /// </summary>
    public virtual void Start()
    {
        this.cameraTransform = Camera.main.transform;
    }

    /// <summary>
    /// Runs every frame even while Time.timeScale is 0, so the texture keeps following the gaze
    /// while a dialogue is open. The !dialogue_txt test below stops a later touch from reopening or
    /// resetting an open conversation.
    /// </summary>
    public virtual void Update()
    {
        int i = 0;
        // The ray starts at the screen centre, for example (640, 360) on a 1280x720 screen after
        // integer division. It follows where the camera points, not where the finger lands.
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
        RaycastHit raycastHit = default(RaycastHit);
        // Hiding the texture first means it stays visible only on frames whose ray hits the
        // character. A miss, or a hit on anything with another tag, leaves alpha at 0.
        this.gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
        // 150 is the maximum ray length in world units, so a character farther away counts as not
        // looked at.
        if (Physics.Raycast(ray, out raycastHit, 150f))
        {
            if (raycastHit.collider.gameObject.tag == "charc1")
            {
                this.gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
            }
            // Every active touch is checked, so any finger that starts on the texture this frame
            // can open the dialogue. Held or moving touches are ignored because only the Began
            // phase counts.
            while (i < Input.touchCount)
            {
                if (Input.touchCount > 0)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        // The touch must hit the on-screen texture, the ray must still be on the
                        // character during that same frame, and no dialogue may be open already.
                        if (this.gui.HitTest(Input.GetTouch(i).position) && raycastHit.collider.gameObject.tag == "charc1" && !this.dialogue_txt)
                        {
                            // Opening always starts at the first panel. dialogue_txt is the master
                            // switch OnGUI reads, and the panel flag picks which content it draws.
                            this.dialogue1_on = true;
                            this.dialogue_txt = true;
                            // Movement, time and dialogue_txt stay this way until an X button in
                            // one of the panels reverses them.
                            FirstPersonControl.move_off = true;
                            // With timeScale at 0, scaled time stops but Update and OnGUI still
                            // run, which keeps the buttons usable while the game is frozen.
                            Time.timeScale = 0;
                            // PlayOneShot plays the click on this object's AudioSource without
                            // replacing the clip it is already playing.
                            this.audio.PlayOneShot(this.btn_click);
                        }
                    }
                }
                i++;
            }
        }
    }

    /// <summary>
    /// Hub panel: its buttons lead to the place branch (Dialogue2) and the hint branch (Dialogue4),
    /// and most answers elsewhere lead back here. It uses immediate-mode GUI calls, so it only
    /// works when called from OnGUI.
    /// </summary>
    public virtual void Dialogue1()
    {
        // The 800x520 group is centred by subtracting half its size from the screen centre. On
        // 1280x720 it starts at (240, 100), and every later rectangle is relative to that corner.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        // Each line gets its own hand-picked x offset rather than a centred style, so changing the
        // text may need new offsets to keep it aligned.
        GUI.Label(new Rect(80, 95, 800, 68), "What kind of guidance can I offer as");
        GUI.Label(new Rect(90, 150, 800, 68), "you continue your journey through");
        GUI.Label(new Rect(165, 205, 800, 68), "the memories of my past?");
        // Each transition clears every other panel flag and sets exactly one, so after any answer
        // only one panel is drawn. A flag left out of this clearing would keep its panel on screen
        // alongside the next one.
        if (GUI.Button(new Rect(100, 300, 600, 60), "Tell me more about this place?"))
        {
            this.dialogue1_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue2_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "Can I get a little hint here?"))
        {
            this.dialogue1_on = false;
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue4_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        // The X button clears only this panel's flag. That is enough because every transition
        // leaves just one flag set. It then turns off dialogue_txt and undoes the freeze applied
        // in Update.
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue1_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        // Every BeginGroup needs this matching EndGroup. None of these methods returns early, so
        // the pair stays balanced even on a click.
        GUI.EndGroup();
    }

    /// <summary>
    /// Lore panel reached from the hub; it leads forward to Dialogue3 or back to the hub.
    /// </summary>
    public virtual void Dialogue2()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(135, 95, 800, 68), "This is the Witches' Fortress.");
        GUI.Label(new Rect(110, 150, 800, 68), "It's the place of their final stand");
        GUI.Label(new Rect(100, 205, 800, 68), "and the site of their hidden vault.");
        // OnGUI tests the flags in ascending order. Choosing a higher-numbered panel such as
        // Dialogue3 here lets that panel run later in the same OnGUI pass, while a move back to
        // Dialogue1 first shows on the next pass.
        if (GUI.Button(new Rect(100, 300, 600, 60), "Your army attacked the Fort?"))
        {
            this.dialogue1_on = false;
            this.dialogue2_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue3_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "Let's talk about something else."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue2_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Continues the lore branch: on to Dialogue6, or back to the hub.
    /// </summary>
    public virtual void Dialogue3()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(40, 95, 800, 68), "My army was able to break the Witches'");
        GUI.Label(new Rect(30, 150, 800, 68), "defenses and took control of the Fortress.");
        GUI.Label(new Rect(60, 205, 800, 68), "I only later learned of the secret vault.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "From the same book I found?"))
        {
            this.dialogue1_on = false;
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue7_on = false;
            this.dialogue6_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "I don't need to know this."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue3_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Hint panel reached from the hub; it offers the fuller hint in Dialogue5 or a return to the
    /// hub.
    /// </summary>
    public virtual void Dialogue4()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(90, 100, 800, 68), "You can throw the blocks in certain");
        GUI.Label(new Rect(90, 150, 800, 68), "places to open locks. They also can");
        GUI.Label(new Rect(140, 200, 800, 68), "be used to knock things off.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "I get it now."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "I need more information."))
        {
            this.dialogue1_on = false;
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue5_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue4_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Both answer buttons here go to the hub, so the choice only changes the wording the player
    /// picks.
    /// </summary>
    public virtual void Dialogue5()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(85, 95, 800, 68), "Throw the blocks into the hanging");
        GUI.Label(new Rect(90, 150, 800, 68), "containers. Blocks can also be used");
        GUI.Label(new Rect(75, 205, 800, 68), "to knock the spheres off their pedestal.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "I understand now."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "I think I got it."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue5_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Reached from Dialogue3; it leads to Dialogue7 or back to the hub.
    /// </summary>
    public virtual void Dialogue6()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(50, 95, 800, 68), "Yes. After the war I continued to search");
        GUI.Label(new Rect(90, 150, 800, 68), "for the spring\'s entrance. It\'s ironic");
        GUI.Label(new Rect(40, 205, 800, 68), "just how close I was to it the whole time.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "How did the war end?"))
        {
            this.dialogue1_on = false;
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "I\'m done talk about this."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue6_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Last panel of the lore branch. Both answers return to the hub, so the branch loops back
    /// instead of ending the conversation.
    /// </summary>
    public virtual void Dialogue7()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(30, 95, 800, 68), "Conquering the Fortress was the turning");
        GUI.Label(new Rect(35, 150, 800, 68), "point. During the last days, we eliminated");
        GUI.Label(new Rect(70, 205, 800, 68), "the Witches and all of their creatures.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "The creatures had it coming."))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "No. Not all the creatures!"))
        {
            this.dialogue2_on = false;
            this.dialogue3_on = false;
            this.dialogue4_on = false;
            this.dialogue5_on = false;
            this.dialogue6_on = false;
            this.dialogue7_on = false;
            this.dialogue1_on = true;
            this.audio.PlayOneShot(this.btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            this.dialogue7_on = false;
            this.dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            this.audio.PlayOneShot(this.btn_click);
        }

        GUI.EndGroup();
    }

    /// <summary>
    /// Unity can call OnGUI several times per frame, once per GUI event, so the panels are redrawn
    /// and their buttons rechecked on each call. Nothing is drawn while dialogue_txt is false.
    /// </summary>
    public virtual void OnGUI()
    {
        // The skin is assigned before any panel is drawn so every box, label and button uses
        // newSkin.
        GUI.skin = this.newSkin;
        if (this.dialogue_txt)
        {
            // These are separate ifs rather than else-if. If more than one flag were set, each of
            // those panels would be drawn, layered in number order.
            if (this.dialogue1_on) this.Dialogue1();
            if (this.dialogue2_on) this.Dialogue2();
            if (this.dialogue3_on) this.Dialogue3();
            if (this.dialogue4_on) this.Dialogue4();
            if (this.dialogue5_on) this.Dialogue5();
            if (this.dialogue6_on) this.Dialogue6();
            if (this.dialogue7_on) this.Dialogue7();
        }
    }

    public virtual void Main()
    {
    }

    public GUIStyle customGuiStyle;
    public Font myFont;
    public bool torchTxt_on;
    public bool inventory_on;
    public Transform cameraTransform;
    /// <summary>
    /// One flag per panel. The transitions keep at most one of them true while a conversation is
    /// open.
    /// </summary>
    public bool dialogue1_on;
    public bool dialogue2_on;
    public bool dialogue3_on;
    public bool dialogue4_on;
    public bool dialogue5_on;
    public bool dialogue6_on;
    public bool dialogue7_on;
    /// <summary>
    /// Master switch for the conversation. Update opens one only while this is false, and OnGUI
    /// draws nothing while it is false.
    /// </summary>
    public bool dialogue_txt;
    public Transform CubePos;
    public AudioClip pickup_sound;
    public bool pick_sound_on;
    public GUISkin newSkin;
    /// <summary>
    /// Tappable prompt. Update sets its alpha to 1 while the character is looked at and to 0
    /// otherwise, and tests new touches against its screen area.
    /// </summary>
    public GUITexture gui;
    private Texture oldTexture;
    public float endTime;
    public int timeLeft;
    /// <summary>
    /// Played when the conversation opens and on every button press in the panels.
    /// </summary>
    public AudioClip btn_click;
}
