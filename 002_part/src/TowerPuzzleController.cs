/*
 * Runs a booth scene where looking at an object tagged button and touching the on-screen
 * GUITexture fires three particle bursts for about 0.65 seconds. Update starts the emitters and
 * raises fireworks_on, then calls WaitAndFire each frame until its timer shuts them off and lowers
 * the flag. Update also slides booth_arm along x while arm1_on or arm2_on is set, stopping each
 * direction at its own limit. OnGUI only applies the custom skin.
 */
using System;
using UnityEngine;

[Serializable]
public class TowerPuzzleController : MonoBehaviour
{
    public GUIStyle customGuiStyle;
    public Font myFont;
    public bool torchTxt_on;
    public bool inventory_on;
    public Transform cameraTransform;
    public bool dialogue1_on;
    public bool dialogue2_on;
    public bool dialogue4_on;
    public bool dialogue5_on;
    public bool dialogue6_on;
    public bool dialogue7_on;
    public bool dialogue_txt;
    public GameObject booth_arm;
    public GameObject fireworks_left;
    public GameObject fireworks_top;
    public GameObject fireworks_right;
    public bool arm1_on;
    public bool arm2_on;
    public GameObject ticket1;
    public bool fireworks_on;
    public Transform CubePos;
    public AudioClip pickup_sound;
    public AudioClip btn_click;
    public bool pick_sound_on = true;
    public GUISkin newSkin;
    public GameObject recordAnim;
    public GameObject door2Anim;
    public AudioClip music_sound;
    public GUITexture gui;
    private Texture oldTexture;
    public float endTime;
    public int timeLeft;
    public Texture2D controlTexture;
    public float FireTimer;

    void Start()
    {
        // Start needs objects tagged record and towerdoor2. If either is missing, FindWithTag
        // returns null and the animation calls below throw.
        cameraTransform = Camera.main.transform;
        ticket1 = GameObject.FindWithTag("ticket1");
        recordAnim = GameObject.FindWithTag("record");
        door2Anim = GameObject.FindWithTag("towerdoor2");
        recordAnim.animation.Stop();
        door2Anim.animation.Stop();
        // The emitters start off, so the fireworks appear only after the button is touched.
        fireworks_left.particleEmitter.emit = false;
        fireworks_top.particleEmitter.emit = false;
        fireworks_right.particleEmitter.emit = false;
        gui.color = new Color(.5f, .5f, .5f, 0);
    }

    void Update()
    {
        if (fireworks_on)
            WaitAndFire();
        if (arm1_on)
            if (!(booth_arm.transform.position.x >= -2.458f))
                booth_arm.transform.Translate(Vector3.right * Time.deltaTime * 1.25f);
        if (arm2_on)
            if (!(booth_arm.transform.position.x <= -3.139f))
                booth_arm.transform.Translate(-Vector3.right * Time.deltaTime * 1.25f);
        Ray mouseRay = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
        RaycastHit hit = new RaycastHit();
        gui.color = new Color(.5f, .5f, .5f, 0);
        int i;
        // Reach here is only six units, so the player must stand near the button for it to light
        // up or respond.
        if (Physics.Raycast(mouseRay, out hit, 6f))
        {
            if (hit.collider.gameObject.tag == "button")
                gui.color = new Color(.5f, .5f, .5f, 1f);
            for (i = 0; i < Input.touchCount; i++)
                if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began)
                    if (gui.HitTest(Input.GetTouch(i).position) && hit.collider.gameObject.tag == "button")
                    {
                        // A touch while fireworks are already running does not restart FireTimer,
                        // so the burst still ends 0.65 seconds after the first touch.
                        fireworks_left.particleEmitter.emit = true;
                        fireworks_top.particleEmitter.emit = true;
                        fireworks_right.particleEmitter.emit = true;
                        fireworks_on = true;
                    }
        }
    }

    /// <summary>
    /// Adds frame time until FireTimer passes 0.65 seconds, then stops all three emitters and
    /// clears fireworks_on and FireTimer. At 60 fps that takes about 40 frames.
    /// </summary>
    void WaitAndFire()
    {
        FireTimer += 1 * Time.deltaTime;
        if (FireTimer > 0.65f)
        {
            fireworks_left.particleEmitter.emit = false;
            fireworks_top.particleEmitter.emit = false;
            fireworks_right.particleEmitter.emit = false;
            fireworks_on = false;
            // Resetting to zero gives the next touch a full 0.65 seconds.
            FireTimer = 0;
        }
    }

    void OnGUI()
    {
        GUI.skin = newSkin;
    }
}
