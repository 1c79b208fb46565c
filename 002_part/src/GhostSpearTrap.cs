/*
 * Lets the player stab at a ghost by tapping an on-screen button while standing near target. Start
 * finds the object tagged "spear" and picks a random hit total. Update shows the button by
 * distance, plays the spear animation on a tap and calls count. When the counted hits reach the
 * total, WaitAndDestroy runs each frame and, after about 1.1 seconds, destroys an object tagged
 * "ghost" and plays a scream.
 */
using System;
using UnityEngine;

[Serializable]
public class GhostSpearTrap : MonoBehaviour
{
    public GUIStyle customGuiStyle;

    public Font myFont;

    public bool torchTxt_on;

    public bool inventory_on;

    public Transform cameraTransform;

    public Transform CubePos;

    public AudioClip swing_sound;

    public AudioClip scream_sound;

    public bool pick_sound_on;

    public GUISkin newSkin;

    public GUITexture gui;

    private Texture oldTexture;

    public float endTime;

    public int timeLeft;

    public bool spear_on;

    public GameObject spearAnim;

    public GameObject player;

    public int HitCount;

    public int num;

    public float timer;

    public float timer2;

    public bool destroyTrig_on;

    public bool count_on;

    public bool anim_on;

    public bool destroyed1;

    public Transform target;

    public GhostSpearTrap()
    {
        pick_sound_on = true;
    }

    public virtual void Start()
    {
        cameraTransform = Camera.main.transform;
        // An object tagged "spear" must exist; Start calls its animation directly.
        spearAnim = GameObject.FindWithTag("spear");
        spear_on = false;
        player = GameObject.Find("Player");
        HitCount = 0;
        timer = 0f;
        timer2 = 0f;
        spearAnim.animation.Stop();
        count_on = false;
        destroyTrig_on = false;
        anim_on = false;
        destroyed1 = false;
        gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
        // The int overload excludes the upper bound, so num is 2, 3 or 4.
        num = UnityEngine.Random.Range(2, 5);
    }

    public virtual void Update()
    {
        // The distance is measured between target and this object, not the camera.
        float distanceToTarget = Vector3.Distance(target.position, transform.position);
        if (destroyTrig_on)
        {
            WaitAndDestroy();
        }
        // Within 2 units the button shows, unless the ghost has already been killed (destroyed1).
        if (!(distanceToTarget >= 2f) && destroyed1.Equals(false))
        {
            gui.color = new Color(0.5f, 0.5f, 0.5f, 1f);
            spear_on = true;
        }
        // Between 2 and 2.5 units the button hides. Beyond 2.5 neither branch runs, so the last
        // state stays: at 1.5 it shows, at 2.2 it hides, and at 3.0 it is unchanged until
        // OnTriggerExit.
        if (!(distanceToTarget <= 2f) && !(distanceToTarget >= 2.5f))
        {
            gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            spear_on = false;
        }
        // anim_on acts as a 1.1-second cooldown in scaled time, which blocks taps while the swing
        // plays.
        if (anim_on)
        {
            timer2 += 1f * Time.deltaTime;
            if (timer2 > 1.1f)
            {
                anim_on = false;
                timer2 = 0f;
            }
        }
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10f));
        // Each touch is inspected in turn, so a finger held elsewhere does not hide a tap.
        for (int i = 0; i < Input.touchCount; i++)
        {
            switch (Input.touchCount)
            {
                case 0:
                    continue;
                default:
                    switch (Input.GetTouch(i).phase)
                    {
                        case TouchPhase.Began:
                            if (gui.HitTest(Input.GetTouch(i).position) && spear_on && !anim_on)
                            {
                                spearAnim.animation.Play();
                                // count runs before count_on is set, so each tap adds the previous
                                // tap's hit. With num 3, HitCount reaches 3 on the fourth tap.
                                count();
                                count_on = true;
                                anim_on = true;
                                audio.PlayOneShot(swing_sound);
                            }
                            break;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Hides the button whenever a "Player"-tagged collider leaves this object's trigger, whatever
    /// the distance checks said.
    /// </summary>
    public virtual void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            spear_on = false;
            gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
        }
    }

    public virtual void count()
    {
        if (count_on)
        {
            HitCount++;
            // HitCount rises by exactly 1 from 0, so this equality is reached once. Clearing
            // spear_on and setting destroyed1 stop further taps.
            if (HitCount == num)
            {
                destroyTrig_on = true;
                spear_on = false;
                destroyed1 = true;
                gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            }
            count_on = false;
        }
    }

    /// <summary>
    /// Called from Update each frame while destroyTrig_on is set. The timer adds scaled time until
    /// it passes 1.1 seconds, and then the kill happens once.
    /// </summary>
    public virtual void WaitAndDestroy()
    {
        timer += 1f * Time.deltaTime;
        if (timer > 1.1f)
        {
            Destroy(GameObject.FindWithTag("ghost"));
            audio.PlayOneShot(scream_sound);
            timer = 0f;
            destroyTrig_on = false;
            gui.color = new Color(0.5f, 0.5f, 0.5f, 0f);
        }
    }

    public virtual void Main()
    {
    }
}
