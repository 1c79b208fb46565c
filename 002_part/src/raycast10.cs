/*
 * Runs a first-person conversation with one character. Each frame a ray from the screen centre
 * looks for an object tagged "charc1" within 12.5 units and lights a GUITexture prompt. A touch on
 * that prompt opens the first of six dialogue panels. OnGUI draws the panels whose flags are set,
 * and each panel's buttons move the flags to another panel, so the flags form a small state
 * machine with dialogue_txt as the master switch. The closing choices lift the king object until
 * it passes a world height of 30; then a fade to the overlay texture runs and a new scene loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class raycast10 : MonoBehaviour
{
    public Transform cameraTransform;
    public bool picked_up1;
    public Transform throwCube1;
    public Transform CubePos;
    public GUITexture gui;
    /// <summary>
    /// Filled from the prompt's texture in Start.
    /// </summary>
    private Texture oldTexture;
    public GUISkin newSkin;
    public Texture2D logoTexture;
    public float endTime;
    public int timeLeft;
    public bool tapTimer;
    public bool settings_on;
    /// <summary>
    /// dialogue1_on to dialogue6_on pick the panel, but a panel draws only while dialogue_txt is
    /// also true.
    /// </summary>
    public bool dialogue1_on;
    public bool dialogue2_on;
    public bool dialogue3_on;
    public bool dialogue4_on;
    public bool dialogue5_on;
    public bool dialogue6_on;
    /// <summary>
    /// Cleared by both closing answers in Dialogue3, after which the prompt and the tap test no
    /// longer run.
    /// </summary>
    public bool ray_on;
    /// <summary>
    /// While true, Update lifts king each frame until its world y passes 30.
    /// </summary>
    public bool moveY_on;
    /// <summary>
    /// True while a panel is open; it hides the prompt, blocks a second tap and gates all panel
    /// drawing in OnGUI.
    /// </summary>
    public bool dialogue_txt;
    /// <summary>
    /// Alpha of the full-screen theTexture overlay; OnGUI draws the overlay only while this is
    /// above 0.
    /// </summary>
    public float fade;
    public Texture2D theTexture;
    public Transform king;
    public AudioClip btn_click;
    
    public virtual void Awake()
    {
        // Caches the main camera's transform once, before Start runs.
        this.cameraTransform = Camera.main.transform;
    }
    
    public virtual void Start()
    {
        oldTexture = gui.texture;
        moveY_on = false;
        // The prompt starts hidden until the ray finds the character.
        gui.color = new Color(0.5F, 0.5F, 0.5F, 0F);
        ray_on = true;
        // The scene starts fully covered, and FadeCoroutine then takes the alpha down to about 0
        // over three seconds.
        this.fade = 1;
        StartCoroutine(this.FadeCoroutine());
    }
    
    public virtual void Update()
    {
        // Aims at the screen centre, e.g. 1920x1080 gives (960, 540); integer division drops the
        // half pixel on odd sizes.
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
        RaycastHit hit;
        hit = new RaycastHit();
        if (moveY_on)
        {
            // Moves 30 units per second along the king's own up axis, while the test below reads
            // world y; a start at y 0 passes 30 after about one second.
            king.transform.Translate(0, Time.deltaTime * 30, 0);
            if (king.transform.position.y > 30)
            {
                // Clearing moveY_on in this same frame keeps FadeCoroutine2 from being started
                // again on later frames.
                StartCoroutine(this.FadeCoroutine2());
                moveY_on = false;
            }
        }
        // Reset every frame, so the prompt shows only on frames where the raycast below lights it
        // again.
        gui.color = new Color(.5F, .5F, .5F, 0F);
        int i;
        // The hit must lie within 12.5 units, and once ray_on is false neither the prompt nor the
        // tap test runs again.
        if (Physics.Raycast(ray, out hit, 12.5F) && ray_on)
        {
            // The prompt is made visible only when no dialogue is open and the hit object carries
            // the "charc1" tag. The tap test below applies the same two conditions.
            if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1")
            {
                gui.color = new Color(0.5F, 0.5F, 0.5F, 1.0F);
            }
            // Every pass reads its own touch, so a finger held elsewhere does not hide a tap.
            for (i = 0; i < Input.touchCount; (i)++)
            {
                if (Input.touchCount > 0)
                {
                    if (Input.GetTouch(i).phase == TouchPhase.Began)
                    {
                        if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1" && gui.HitTest(Input.GetTouch(i).position))
                        {
                            // A conversation always opens at Dialogue1, whichever panel was on
                            // screen when it was last closed.
                            dialogue1_on = true;
                            dialogue_txt = true;
                            // This static flag stays set until a close button or a closing answer
                            // in Dialogue3 clears it.
                            FirstPersonControl.move_off = true;
                            audio.PlayOneShot(btn_click);
                        }
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// Drawn from OnGUI while dialogue1_on is set; its two answers lead to Dialogue2 or Dialogue5,
    /// and X ends the conversation.
    /// </summary>
    public virtual void Dialogue1()
    {
        // The 800 by 520 group is centred on screen; on 1280x720 its corner is at (240, 100), and
        // all inner rects are relative to that corner.
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(50, 100, 800, 68), "My queen was frozen in a forever sleep.");
        GUI.Label(new Rect(80, 150, 800, 68), "The witch's curse took her from me.");
        GUI.Label(new Rect(40, 200, 800, 68), "My powers were not enough to save her.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "How would you break the curse?"))
        {
            // Every answer clears each other panel flag before setting its target, so at most one
            // panel flag is set after a move.
            dialogue1_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue2_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "What about your Kingdom?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue6_on = false;
            dialogue5_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            // X clears only this panel's flag and dialogue_txt; every move already clears the
            // rest, so the next tap starts again at Dialogue1.
            dialogue1_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Answers lead to Dialogue4 or Dialogue5.
    /// </summary>
    public virtual void Dialogue2()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(70, 100, 800, 68), "Only the witch that created the curse");
        GUI.Label(new Rect(50, 150, 800, 68), "can undo the spell. The witch knew this");
        GUI.Label(new Rect(140, 200, 800, 68), "when I killed her at the vault.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "So you regret what you did?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue4_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "What about your kingdom?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue6_on = false;
            dialogue5_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            dialogue2_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Last panel. Both answers close the conversation, give movement back, stop the ray and start
    /// the king rising, which leads to the ending fade. X closes it without that, so a later tap
    /// restarts at Dialogue1.
    /// </summary>
    public virtual void Dialogue3()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(80, 100, 800, 68), "You are the king. I'm now released");
        GUI.Label(new Rect(100, 150, 800, 68), "from the burden of my mistakes.");
        GUI.Label(new Rect(100, 200, 800, 68), "I will leave you to your work now.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "Thank you. Good Bye."))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            moveY_on = true;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            ray_on = false;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "I will make you proud again."))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            moveY_on = true;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            ray_on = false;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            dialogue3_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Both answers lead to Dialogue6.
    /// </summary>
    public virtual void Dialogue4()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(40, 100, 800, 68), "Yes. I made the wrong choice. You have");
        GUI.Label(new Rect(35, 150, 800, 68), "the power of the spring within you. I urge");
        GUI.Label(new Rect(35, 200, 800, 68), "you to make better use of this gift than I.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "Is that the end of the story?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "So now what?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            dialogue4_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Answers lead to Dialogue4 or Dialogue2.
    /// </summary>
    public virtual void Dialogue5()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(30, 100, 800, 68), "I slowly destroyed my kingdom over many");
        GUI.Label(new Rect(25, 150, 800, 68), "years. I misused my powers. I abused and");
        GUI.Label(new Rect(45, 200, 800, 68), "killed my subjects at the slightest whim.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "So you regret what you did?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue3_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue4_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "Could you break the curse?"))
        {
            dialogue1_on = false;
            dialogue3_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue2_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            dialogue5_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Both answers lead to Dialogue3.
    /// </summary>
    public virtual void Dialogue6()
    {
        GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
        GUI.Label(new Rect(40, 100, 800, 68), "That's my story. My queen and kingdom");
        GUI.Label(new Rect(40, 150, 800, 68), "are gone. You must use your new powers");
        GUI.Label(new Rect(100, 200, 800, 68), "to rebuild what I once destroyed.");
        if (GUI.Button(new Rect(100, 300, 600, 60), "I will build it even better."))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue3_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(100, 390, 600, 60), "Am I the king now?"))
        {
            dialogue1_on = false;
            dialogue2_on = false;
            dialogue4_on = false;
            dialogue5_on = false;
            dialogue6_on = false;
            dialogue3_on = true;
            audio.PlayOneShot(btn_click);
        }
        if (GUI.Button(new Rect(710, 20, 70, 60), "X"))
        {
            dialogue6_on = false;
            dialogue_txt = false;
            FirstPersonControl.move_off = false;
            audio.PlayOneShot(btn_click);
        }
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Lowers fade by deltaTime/3 each frame, so it falls from 1 to about 0 in three seconds; at 60
    /// fps each step is about 0.0056 over about 180 frames. The last step can leave fade slightly
    /// below 0, which OnGUI treats as no overlay.
    /// </summary>
    public virtual IEnumerator FadeCoroutine()
    {
        float time = 0;
        while (time < 3)
        {
            // Yielding first means the first change to fade happens on the next frame.
            yield return null;
            this.fade -= Time.deltaTime / 3;
            time += Time.deltaTime;
        }
    }
    
    /// <summary>
    /// The reverse of FadeCoroutine: fade rises from 0 to about 1 over three seconds, covering the
    /// screen before "endscreen2" loads.
    /// </summary>
    public virtual IEnumerator FadeCoroutine2()
    {
        this.fade = 0;
        float time = 0;
        while (time < 3)
        {
            yield return null;
            this.fade += Time.deltaTime / 3;
            time += Time.deltaTime;
        }
        if (time > 3)
        {
            Application.LoadLevel("endscreen2");
        }
    }
    
    /// <summary>
    /// The same rising fade as FadeCoroutine2, but it loads "ending1" instead.
    /// </summary>
    public virtual IEnumerator FadeCoroutine3()
    {
        this.fade = 0;
        float time = 0;
        while (time < 3)
        {
            yield return null;
            this.fade += Time.deltaTime / 3;
            time += Time.deltaTime;
        }
        if (time > 3)
        {
            Application.LoadLevel("ending1");
        }
    }
    
    /// <summary>
    /// The overlay is drawn first and the panels after it, so the panels stay on top of the
    /// overlay.
    /// </summary>
    public virtual void OnGUI()
    {
        if (this.fade > 0)
        {
            // GUI.color is reset to white so the overlay takes only its alpha from fade; fade 0.4
            // draws theTexture at 40% opacity. Restoring white afterwards keeps the panels
            // untinted.
            GUI.color = Color.white;
            Color fadeColor = GUI.color;
            fadeColor.a = this.fade;
            GUI.color = fadeColor;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
            GUI.color = Color.white;
        }
        GUI.skin = newSkin;
        // The flags are read in order, each after the earlier panels' buttons have run. A move to
        // a later panel, e.g. Dialogue2 to Dialogue4, draws that panel in the same pass, while a
        // move to an earlier one shows on the next pass.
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
            if (dialogue6_on)
            {
                Dialogue6();
            }
        }
    }
}
