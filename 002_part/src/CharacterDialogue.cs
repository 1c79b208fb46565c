/*
 * Shows a paged conversation with a character when the player, looking at an object tagged charc1,
 * touches an on-screen GUITexture button. Update casts a ray from the screen centre each frame and
 * fades that button in only while the ray hits charc1. On a fresh touch it opens page one, raises
 * the static FirstPersonControl.move_off flag and sets Time.timeScale to 0. OnGUI then draws
 * whichever pages have their dialogueN_on flag set, but only while dialogue_txt is true. Each
 * page's buttons swap the page flags, and every page's X button undoes the opening steps so play
 * resumes.
 */
using System;
using UnityEngine;

[Serializable]
public class CharacterDialogue : MonoBehaviour
{
    public GUIStyle customGuiStyle;
    public Font myFont;
    public bool torchTxt_on;
    public bool inventory_on;
    public Transform cameraTransform;
    /// <summary>
    /// Page flags. Each button clears the other pages' flags and sets its target, so normally only
    /// one is true, and OnGUI draws every one that is true.
    /// </summary>
    public bool dialogue1_on;
    public bool dialogue2_on;
    public bool dialogue3_on;
    public bool dialogue4_on;
    public bool dialogue5_on;
    public bool dialogue6_on;
    /// <summary>
    /// Master switch for the conversation: OnGUI draws nothing while it is false, and Update
    /// refuses to open a new conversation while it is true.
    /// </summary>
    public bool dialogue_txt;
    public Transform CubePos;
    public AudioClip pickup_sound;
    public bool pick_sound_on = true;
    public GUISkin newSkin;
    /// <summary>
    /// On-screen talk button. Update keeps its alpha at 0 unless the centre ray hits charc1, and a
    /// touch counts only if HitTest against this texture succeeds.
    /// </summary>
    public GUITexture gui;
    private Texture oldTexture;
    public float endTime;
    public int timeLeft;
    public AudioClip btn_click;

    void Start()
    {
        // Dialogue4 reads this transform's position, so it falls back to the main camera when none
        // was assigned in the Inspector.
        if (cameraTransform == null)
            cameraTransform = Camera.main.transform;
    }

    void Update()
    {
        // The ray goes through the screen centre rather than the touch point, so what counts is
        // what the player faces; ScreenPointToRay ignores the z of 10.
        Ray mouseRay = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
        RaycastHit hit = new RaycastHit();
        // Reset to hidden every frame, so the button disappears as soon as the player looks away
        // or nothing lies within 150 units.
        gui.color = new Color(.5f, .5f, .5f, 0);
        if (Physics.Raycast(mouseRay, out hit, 150f))
        {
            if (hit.collider.gameObject.tag == "charc1")
                gui.color = new Color(.5f, .5f, .5f, 1f);
            // Each touch that began this frame is tested. A touch is accepted only if it lands on
            // the GUITexture, the centre ray still hits charc1 and no conversation is open, so
            // tapping again while one is shown does not reset it to page one.
            for (int i = 0; i < Input.touchCount; i++)
                if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began)
                    if (gui.HitTest(Input.GetTouch(i).position) && hit.collider.gameObject.tag == "charc1" && !dialogue_txt)
                    {
                        dialogue1_on = true;
                        dialogue_txt = true;
                        FirstPersonControl.move_off = true;
                        // Zeroing timeScale freezes time-scaled motion and physics while the
                        // dialogue is up. Update and OnGUI still run, so the close button can set
                        // it back to 1.
                        Time.timeScale = 0;
                        audio.PlayOneShot(btn_click);
                    }
        }
    }

    /// <summary>
    /// Page one is the hub: its two buttons lead to page two, about the place, and page four, a
    /// hint, while X closes the whole conversation.
    /// </summary>
    void Dialogue1()
    {
        // Groups an 800 by 520 panel centred on screen. On a 1920 by 1080 screen the corner is at
        // (960 - 400, 540 - 260) = (560, 280), and every Rect inside is relative to that corner.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Box(new Rect(0f, 0f, 800f, 520f), "");
        GUI.Label(new Rect(80f, 95f, 800f, 68), "What kind of guidance can I offer as");
        GUI.Label(new Rect(90f, 150f, 800f, 68), "you continue your journey through");
        GUI.Label(new Rect(160f, 205f, 800f, 68), "the memories of my past?");
        // GUI.Button returns true only in the event pass where the click completes, so these flag
        // changes happen once per click.
        if (GUI.Button(new Rect(100f, 300f, 600f, 60), "Tell me more about this place?"))
        {
            dialogue1_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue2_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60), "Can I get a little hint here?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue4_on = true;
            audio.PlayOneShot(btn_click);
        }
        // X undoes exactly what Update set on opening. Leaving out any one of these steps keeps
        // time frozen, leaves move_off raised or stops Update from opening a new conversation.
        if (GUI.Button(new Rect(710f, 20f, 70f, 60), "X"))
        {
            dialogue1_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Page two gives lore about the place and leads on to page three or to the hint on page four.
    /// </summary>
    void Dialogue2()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Box(new Rect(0f, 0f, 800f, 520f), "");
        GUI.Label(new Rect(100f, 95f, 800f, 68), "This is the underground ruins of a");
        GUI.Label(new Rect(70f, 150f, 800f, 68), "witch convent. The Witches built here");
        GUI.Label(new Rect(110f, 205f, 800f, 68), "to be closer to the Magic Spring.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60), "What did the Witches do here?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue3_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60), "Can I get a hint now?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue4_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60), "X"))
        {
            dialogue2_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Page three ends the lore branch: both replies return to page one, so they differ only in
    /// wording.
    /// </summary>
    void Dialogue3()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Box(new Rect(0f, 0f, 800f, 520f), "");
        GUI.Label(new Rect(30f, 95f, 800f, 68), "This convent acted as a training camp and");
        GUI.Label(new Rect(40f, 150f, 800f, 68), "base for the Witches. It remained hidden");
        GUI.Label(new Rect(90f, 205f, 800f, 68), "until after the war, when I found it.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60), "They're good at hiding stuff."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60), "Thanks. That explains a lot."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60), "X"))
        {
            dialogue3_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Hint page whose text depends on where the camera is, so the hint matches the player's area.
    /// </summary>
    void Dialogue4()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Box(new Rect(0f, 0f, 800f, 520f), "");
        // Three cases come from the camera position. At z of 1409.885 or less, the block and
        // boulder hint below is shown. Above that z with y below -75, the glowing floor hint is
        // shown, and above that z with y at -75 or higher, the statue hint is shown. For example,
        // a camera at z 1500 and y -80 gets the glowing floor hint.
        if (!(cameraTransform.position.z <= 1409.885f))
            if (!(cameraTransform.position.y >= -75))
            {
                GUI.Label(new Rect(50f, 100f, 800f, 68), "The magic blocks can be placed on the");
                GUI.Label(new Rect(80f, 150f, 800f, 68), "glowing floor without falling through.");
                GUI.Label(new Rect(120f, 200f, 800f, 68), "You can then leap on the blocks.");
                if (GUI.Button(new Rect(100f, 300f, 600f, 60), "I get it now!"))
                {
                    dialogue2_on = false;
                    dialogue3_on = false;
                    dialogue4_on = false;
                    dialogue5_on = false;
                    dialogue6_on = false;
                    dialogue1_on = true;
                    audio.PlayOneShot(btn_click);
                }
                if (GUI.Button(new Rect(100f, 390f, 600f, 60), "More help please."))
                {
                    dialogue1_on = false;
                    dialogue2_on = false;
                    dialogue3_on = false;
                    dialogue4_on = false;
                    dialogue5_on = false;
                    // Only the glowing floor hint offers page six, its follow-up.
                    dialogue6_on = true;
                    audio.PlayOneShot(btn_click);
                }
            }
            else
            {
                GUI.Label(new Rect(80f, 100f, 800f, 68), "To get the book you must lower the");
                GUI.Label(new Rect(90f, 150f, 800f, 68), "small statue. Go back and jump on");
                GUI.Label(new Rect(100f, 200f, 800f, 68), "the same spot on the larger statue.");
                if (GUI.Button(new Rect(100f, 300f, 600f, 60), "That should do it for now."))
                {
                    dialogue2_on = false;
                    dialogue3_on = false;
                    dialogue4_on = false;
                    dialogue5_on = false;
                    dialogue6_on = false;
                    dialogue1_on = true;
                    audio.PlayOneShot(btn_click);
                }
                if (GUI.Button(new Rect(100f, 390f, 600f, 60), "I'll figure it out my self."))
                {
                    // Clears only page four, which is enough when page four was the only page
                    // showing.
                    dialogue4_on = false;
                    dialogue1_on = true;
                    audio.PlayOneShot(btn_click);
                }
            }
        else
        {
            GUI.Label(new Rect(35f, 100f, 800f, 68), "Pick up the blocks and push the boulders");
            GUI.Label(new Rect(60f, 150f, 800f, 68), "so you can use them to walk and jump");
            GUI.Label(new Rect(100f, 200f, 800f, 68), "across places that you can't reach.");
            if (GUI.Button(new Rect(100f, 300f, 600f, 60), "That should do it for now."))
            {
                dialogue2_on = false;
                dialogue3_on = false;
                dialogue4_on = false;
                dialogue5_on = false;
                dialogue6_on = false;
                dialogue1_on = true;
                audio.PlayOneShot(btn_click);
            }
            if (GUI.Button(new Rect(100f, 390f, 600f, 60), "I'll figure it out my self."))
            {
                dialogue2_on = false;
                dialogue3_on = false;
                dialogue4_on = false;
                dialogue5_on = false;
                dialogue6_on = false;
                dialogue1_on = true;
                audio.PlayOneShot(btn_click);
            }
        }
        // The X button sits outside the position branches, so every hint variant can close the
        // conversation.
        if (GUI.Button(new Rect(710f, 20f, 70f, 60), "X"))
        {
            dialogue4_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Page five: both replies go back to page one.
    /// </summary>
    void Dialogue5()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Box(new Rect(0f, 0f, 800f, 520f), "");
        GUI.Label(new Rect(35f, 95f, 800f, 68), "Build up the blocks to help you jump");
        GUI.Label(new Rect(60f, 150f, 800f, 68), "across places you can't reach. Roll the");
        GUI.Label(new Rect(60f, 205f, 800f, 68), "boulders into places you can jump across.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60), "Sure. Why not."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60), "Do I have to?!"))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60), "X"))
        {
            dialogue5_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Page six follows the glowing floor hint, and both replies return to page one.
    /// </summary>
    void Dialogue6()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), "");
        GUI.Box(new Rect(0f, 0f, 800f, 520f), "");
        GUI.Label(new Rect(60f, 95f, 800f, 68), "Build a bridge using the cubes to cross");
        GUI.Label(new Rect(50f, 150f, 800f, 68), "the glowing floor. Jump on the platform");
        GUI.Label(new Rect(90f, 205f, 800f, 68), "at the center to drop the sphere.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60), "I'll do my best."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60), "Oh. Is that all?"))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60), "X"))
        {
            dialogue6_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// OnGUI can run several times a frame, once per GUI event, and redraws the open page each time
    /// because immediate-mode GUI keeps no widgets between calls.
    /// </summary>
    void OnGUI()
    {
        // Applies the custom skin before any page draws, so its boxes, labels and buttons use it.
        GUI.skin = newSkin;
        if (dialogue_txt)
        {
            // Flags are checked in ascending order within one call. A button that switches to a
            // higher-numbered page gets that page drawn in the same call, while a switch to a
            // lower page shows on the next call.
            if (dialogue1_on)
                Dialogue1();
            if (dialogue2_on)
                Dialogue2();
            if (dialogue3_on)
                Dialogue3();
            if (dialogue4_on)
                Dialogue4();
            if (dialogue5_on)
                Dialogue5();
            if (dialogue6_on)
                Dialogue6();
        }
    }
}
