/*
 * Runs a five-page conversation at the spring. It opens when the player taps an on-screen button
 * while the centre-screen ray hits an object tagged "charc1". Update shows the button GUITexture
 * only in frames with such a hit, and a tap opens page one, sets dialogue_txt and
 * FirstPersonControl.move_off, and sets Time.timeScale to 0. OnGUI draws whichever page flags are
 * set. Page buttons move between pages by clearing the other flags and setting one, and each X
 * button clears that page's flag and dialogue_txt, clears move_off and sets timeScale back to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class MagicSpringDialogue : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public Font myFont;

    public bool torchTxt_on;

    public bool inventory_on;

    public Transform cameraTransform;

    public bool dialogue1_on;

    public bool dialogue2_on;

    public bool dialogue3_on;

    public bool dialogue4_on;

    public bool dialogue5_on;

    public bool dialogue_txt;

    public Transform CubePos;

    public AudioClip pickup_sound;

    public bool pick_sound_on;

    public GUISkin newSkin;

    public GUITexture gui;

    private Texture oldTexture;

    public float endTime;

    public int timeLeft;

    public AudioClip btn_click;

    public MagicSpringDialogue()
    {
        pick_sound_on = true;
    }

    public virtual void Start()
    {
        // Reads Camera.main on every Start, replacing any assigned cameraTransform; with no camera
        // tagged MainCamera, Camera.main is null and this line throws.
        cameraTransform = Camera.main.transform;
    }

    public virtual void Update()
    {
        // Only the screen x and y matter, so the ray passes through the exact centre pixel, e.g.
        // (640, 360) on a 1280x720 screen.
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10f));
        RaycastHit raycastHit = default(RaycastHit);
        // The button is hidden at the start of every frame and shown again only while the ray hits
        // "charc1".
        gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
        // Taps are processed only in frames where the ray hits something within 150 units.
        if (Physics.Raycast(ray, out raycastHit, 150f))
        {
            if (raycastHit.collider.gameObject.tag == "charc1")
            {
                gui.color = new Color(0.5f, 0.5f, 0.5f, 1f);
            }
            // Each touch is inspected in turn, so a finger held elsewhere does not hide a tap.
            for (int i = 0; i < Input.touchCount; i++)
            {
                // touchCount is at least 1 inside the loop, so every touch takes the default
                // branch.
                switch (Input.touchCount)
                {
                    case 0:
                        continue;
                    default:
                        switch (Input.GetTouch(i).phase)
                        {
                            case TouchPhase.Began:
                                // A tap on the button is ignored unless the ray still hits a
                                // "charc1" object this frame and no dialogue is open already.
                                if (gui.HitTest(Input.GetTouch(i).position) && raycastHit.collider.gameObject.tag == "charc1" && !dialogue_txt)
                                {
                                    dialogue1_on = true;
                                    dialogue_txt = true;
                                    // dialogue_txt blocks further opening taps until an X button
                                    // clears it.
                                    FirstPersonControl.move_off = true;
                                    // Freezing timeScale stops time-scaled motion, while OnGUI
                                    // still runs so the pages remain clickable.
                                    Time.timeScale = 0f;
                                    audio.PlayOneShot(btn_click);
                                }
                                break;
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Entry page, drawn while dialogue_txt and dialogue1_on are set. The group is centred by
    /// integer division: on 1280x720 its origin is (640-400, 360-260) = (240, 100).
    /// </summary>
    public virtual void Dialogue1()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Label(new Rect(80f, 95f, 800f, 68f), "What kind of guidance can I offer as");
        GUI.Label(new Rect(90f, 150f, 800f, 68f), "you continue your journey through");
        GUI.Label(new Rect(160f, 205f, 800f, 68f), "my memories of the past?");
        // Opens the story branch on page 2; each page switch leaves exactly one page flag true.
        if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "Tell me more about this place?"))
        {
            dialogue1_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue2_on = true;
            audio.PlayOneShot(btn_click);
        }
        // Jumps directly to the hint page 4.
        if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "Can I get a little hint here?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue5_on = false;
            dialogue4_on = true;
            audio.PlayOneShot(btn_click);
        }
        // Only dialogue1_on needs clearing since it is the sole open page. timeScale is set to 1
        // regardless of its value before opening.
        if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
        {
            dialogue1_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1f;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Second page; one answer continues the story on page 3, and the other returns to page 1.
    /// </summary>
    public virtual void Dialogue2()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Label(new Rect(60f, 95f, 800f, 68f), "This is the source of the Magic Spring");
        GUI.Label(new Rect(70f, 150f, 800f, 68f), "that I searched for so very long. It was");
        GUI.Label(new Rect(70f, 205f, 800f, 68f), "also the cause of my fallen kingdom.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "The water comes from where?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue3_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "I don't want to hear it."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
        {
            dialogue2_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1f;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Third page; both answers return to page 1.
    /// </summary>
    public virtual void Dialogue3()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Label(new Rect(60f, 95f, 800f, 68f), "There is a massive aqueduct far below");
        GUI.Label(new Rect(70f, 150f, 800f, 68f), "your feet that has been absorbing the");
        GUI.Label(new Rect(80f, 205f, 800f, 68f), "magical essence for millions of years.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "Neat."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "I see why you wanted it."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
        {
            dialogue3_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1f;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// First hint page; "Tell me more." leads to page 5, and the other answer returns to page 1.
    /// </summary>
    public virtual void Dialogue4()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Label(new Rect(140f, 100f, 800f, 68f), "Get past the traps and drink");
        GUI.Label(new Rect(130f, 150f, 800f, 68f), "deeply from the Magic Spring.");
        GUI.Label(new Rect(180f, 200f, 800f, 68f), "This will give you power.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "Tell me more."))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "That's all I need to know."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
        {
            dialogue4_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1f;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Detailed hint page; both answers go back to page 1.
    /// </summary>
    public virtual void Dialogue5()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800f, 520f));
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Box(new Rect(0f, 0f, 800f, 520f), string.Empty);
        GUI.Label(new Rect(35f, 95f, 800f, 68f), "Collect the correct cubes and place them");
        GUI.Label(new Rect(50f, 150f, 800f, 68f), "in the matching containers to unlock the");
        GUI.Label(new Rect(120f, 205f, 800f, 68f), "fountain. Then take a full drink.");
        if (GUI.Button(new Rect(100f, 300f, 600f, 60f), "OK, sure."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100f, 390f, 600f, 60f), "I'll do my best."))
        {
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue1_on = true;
            audio.PlayOneShot(btn_click);
        }
        // Closing from here releases the freeze the same way as on the other pages.
        if (GUI.Button(new Rect(710f, 20f, 70f, 60f), "X"))
        {
            dialogue5_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            Time.timeScale = 1f;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }

    /// <summary>
    /// Separate ifs in page order mean a forward switch is drawn within the same call: a click on
    /// page 4 that sets dialogue5_on makes Dialogue5 draw immediately. A return to page 1 shows on
    /// the next GUI event, because page 1's test has already passed.
    /// </summary>
    public virtual void OnGUI()
    {
        // newSkin is set before drawing so that all pages use it.
        GUI.skin = newSkin;
        if (dialogue_txt)
        {
            if (dialogue1_on)
            {
                Dialogue1();
            }
            if (dialogue2_on)
            {
                Dialogue2();
            }
            if (dialogue3_on)
            {
                Dialogue3();
            }
            if (dialogue4_on)
            {
                Dialogue4();
            }
            if (dialogue5_on)
            {
                Dialogue5();
            }
        }
    }

    public virtual void Main()
    {
    }
}
