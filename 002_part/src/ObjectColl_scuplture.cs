/*
 * Stages a cafeteria collapse. While gravity_on stays true, Update keeps gravity on for every
 * listed rigidbody. When an object tagged "bottle3" hits this object's collider, OnCollisionEnter
 * frees that bottle, hides the gui2 overlay, plays a break sound and sets gravity_on to false.
 * Update then runs a float phase: gravity goes off, each listed body gets a small upward push
 * every frame, and fallTimer counts seconds. Once fallTimer passes 70, gravity_on flips back, the
 * crash clip plays once, and the loosened objects drop.
 */
using System;
using UnityEngine;

[Serializable]
public class ObjectColl_scuplture : MonoBehaviour
{
    /// <summary>
    /// Start overwrites this field, trashCan2, foodBox1 and foodBox2 with the object found by tag,
    /// so any Inspector assignment for these four is replaced.
    /// </summary>
    public GameObject trashCan1; //trash can 1 game object
    public GameObject trashCan2; //trashcan 2 game object
    public GameObject foodBox1; //food game object
    public GameObject foodBox2; //food bix game object
    public Transform mug1; //transform of first mug
    public Transform mug2; //transform of second mug
    public Transform mug3; //transform of third mug
    public Transform mug4; //transform of fourth mug
    public Transform bottle1; //transform of first bottle
    public Transform bottle2; //transform of second bottle
    /// <summary>
    /// bottle3 is left out of the float and gravity lists in Update; only OnCollisionEnter changes
    /// it.
    /// </summary>
    public Transform bottle3; //transform of 3 bottle
    public Transform bottle4; //transform of 4 bottle
    public GameObject bottle3a; //game object of only the cap of third bottle
    public GameObject stool1; //game object of first stool
    /// <summary>
    /// Stools 2 to 24 get the same float and gravity handling as stool1, with upward forces between
    /// 0.04 and 0.06.
    /// </summary>
    public GameObject stool2;
    public GameObject stool3;
    public GameObject stool4;
    public GameObject stool5;
    public GameObject stool6;
    public GameObject stool7;
    public GameObject stool8;
    public GameObject stool9;
    public GameObject stool10;
    public GameObject stool11;
    public GameObject stool12;
    public GameObject stool13;
    public GameObject stool14;
    public GameObject stool15;
    public GameObject stool16;
    public GameObject stool17;
    public GameObject stool18;
    public GameObject stool19;
    public GameObject stool20;
    public GameObject stool21;
    public GameObject stool22;
    public GameObject stool23;
    public GameObject stool24;
    /// <summary>
    /// Table tops, like the counters, registers and food boxes, are made non-kinematic in the float
    /// phase; nothing here sets them kinematic again, so they stay physics-driven after gravity
    /// returns.
    /// </summary>
    public GameObject tableTop1; //game object of top of first table
    public GameObject tableTop2;
    public GameObject tableTop3;
    public GameObject tableTop4;
    public GameObject tableTop5;
    public GameObject tableTop6;
    public GameObject counter1; //game objects of cafeteria counters
    public GameObject counter2;
    public GameObject counter3;
    public GameObject counter4;
    public GameObject counter5;
    public GameObject counter6;
    public GameObject counter7;
    public GameObject counter8;
    public GameObject tray1; //game objects of first entire tray to timestamp back
    public GameObject tray2;
    public GameObject tray3;
    public GameObject tray4;
    public GameObject tray5;
    public GameObject tray6;
    public GameObject tray7;
    public GameObject cafe_register1; //game objects of registers
    public GameObject cafe_register2;
    /// <summary>
    /// OnCollisionEnter sets its alpha to 0, which makes the overlay invisible.
    /// </summary>
    public GUITexture gui2; //gui texture of blind around the screen
    /// <summary>
    /// Inverted sense: true is the resting state in which Update enforces normal gravity, and false
    /// is the float phase started by the bottle3 hit.
    /// </summary>
    public bool gravity_on; // gravity/movement of cafe objects used in update
    /// <summary>
    /// Set by OnCollisionEnter after the break sound; the crash clip in Update plays only once this
    /// is true, so it cannot play before a bottle3 hit.
    /// </summary>
    public bool audio_on; //make cafe audio play
    /// <summary>
    /// Seconds spent in the current float phase; it advances only while gravity_on is false and is
    /// reset to 0 once it passes 70.
    /// </summary>
    public float fallTimer; //var for time in update
    public AudioClip crash; //cafe audio of objects crashing when lose
    public AudioClip bottleBreak; //cafe audio for bottle breaking
    /// <summary>
    /// Set after the crash clip plays and never cleared, so the crash plays at most once for this
    /// component.
    /// </summary>
    public bool audio2_on; //makes audio play only once

    /// <summary>
    /// Puts the component in its resting state, with gravity on, the timer at zero and both audio
    /// flags cleared, so the first frames of Update only keep gravity enabled and play nothing.
    /// </summary>
    public virtual void Start()
    {
        trashCan1 = GameObject.FindWithTag("trash_can1");
        trashCan2 = GameObject.FindWithTag("trash_can2");
        foodBox1 = GameObject.FindWithTag("food_box1");
        foodBox2 = GameObject.FindWithTag("food_box2");
        gravity_on = true;
        fallTimer = 0;
        audio_on = false;
        audio2_on = false;
    }

    /// <summary>
    /// The float block comes first and can set gravity_on, so the frame in which fallTimer passes
    /// 70 also runs the gravity block, restoring gravity and playing the crash in that same frame.
    /// </summary>
    public virtual void Update()
    {
        if (!gravity_on)
        {
            // Time.deltaTime makes this count seconds rather than frames; at a steady 60 fps each
            // frame adds about 0.0167, so the 70-second limit is reached after roughly 4200
            // frames.
            fallTimer += (1) * Time.deltaTime;
            // Only counters, registers, food boxes and table tops are switched here; stools,
            // trays, trash cans, mugs and bottles move under the forces below only if their bodies
            // are already non-kinematic.
            counter1.rigidbody.isKinematic = false; //allwo physics
            counter2.rigidbody.isKinematic = false;
            counter3.rigidbody.isKinematic = false;
            counter4.rigidbody.isKinematic = false;
            counter5.rigidbody.isKinematic = false;
            counter6.rigidbody.isKinematic = false;
            counter7.rigidbody.isKinematic = false;
            counter8.rigidbody.isKinematic = false;
            cafe_register1.rigidbody.isKinematic = false;
            cafe_register2.rigidbody.isKinematic = false;
            foodBox1.rigidbody.isKinematic = false;
            foodBox2.rigidbody.isKinematic = false;
            tableTop1.rigidbody.isKinematic = false;
            tableTop2.rigidbody.isKinematic = false;
            tableTop3.rigidbody.isKinematic = false;
            tableTop4.rigidbody.isKinematic = false;
            tableTop5.rigidbody.isKinematic = false;
            tableTop6.rigidbody.isKinematic = false;
            // With useGravity off, each small upward push makes the body drift up. AddForce's
            // default mode divides by mass, so a body of mass 1 with no drag gets 0.05 m/s², about
            // 0.5 m/s after 10 seconds, if the force lands once per physics step. Values from 0.04
            // to 0.06 let neighbouring objects separate as they rise.
            trashCan1.rigidbody.AddForce(Vector3.up * 0.05f); //"fake" gravity by making everything float
            trashCan2.rigidbody.AddForce(Vector3.up * 0.05f);
            foodBox1.rigidbody.AddForce(Vector3.up * 0.05f);
            foodBox2.rigidbody.AddForce(Vector3.up * 0.05f);
            stool1.rigidbody.AddForce(Vector3.up * 0.05f);
            stool2.rigidbody.AddForce(Vector3.up * 0.04f);
            stool3.rigidbody.AddForce(Vector3.up * 0.06f);
            stool4.rigidbody.AddForce(Vector3.up * 0.05f);
            stool5.rigidbody.AddForce(Vector3.up * 0.05f);
            stool6.rigidbody.AddForce(Vector3.up * 0.06f);
            stool7.rigidbody.AddForce(Vector3.up * 0.04f);
            stool8.rigidbody.AddForce(Vector3.up * 0.05f);
            stool9.rigidbody.AddForce(Vector3.up * 0.04f);
            stool10.rigidbody.AddForce(Vector3.up * 0.05f);
            stool11.rigidbody.AddForce(Vector3.up * 0.05f);
            stool12.rigidbody.AddForce(Vector3.up * 0.06f);
            stool13.rigidbody.AddForce(Vector3.up * 0.05f);
            stool14.rigidbody.AddForce(Vector3.up * 0.04f);
            stool15.rigidbody.AddForce(Vector3.up * 0.05f);
            stool16.rigidbody.AddForce(Vector3.up * 0.06f);
            stool17.rigidbody.AddForce(Vector3.up * 0.05f);
            stool18.rigidbody.AddForce(Vector3.up * 0.04f);
            stool19.rigidbody.AddForce(Vector3.up * 0.04f);
            stool20.rigidbody.AddForce(Vector3.up * 0.05f);
            stool21.rigidbody.AddForce(Vector3.up * 0.06f);
            stool22.rigidbody.AddForce(Vector3.up * 0.05f);
            stool23.rigidbody.AddForce(Vector3.up * 0.04f);
            stool24.rigidbody.AddForce(Vector3.up * 0.04f);
            tableTop1.rigidbody.AddForce(Vector3.up * 0.06f);
            tableTop2.rigidbody.AddForce(Vector3.up * 0.06f);
            tableTop3.rigidbody.AddForce(Vector3.up * 0.04f);
            tableTop4.rigidbody.AddForce(Vector3.up * 0.06f);
            tableTop5.rigidbody.AddForce(Vector3.up * 0.04f);
            tableTop6.rigidbody.AddForce(Vector3.up * 0.06f);
            counter1.rigidbody.AddForce(Vector3.up * 0.05f);
            counter2.rigidbody.AddForce(Vector3.up * 0.05f);
            counter3.rigidbody.AddForce(Vector3.up * 0.05f);
            counter4.rigidbody.AddForce(Vector3.up * 0.05f);
            counter5.rigidbody.AddForce(Vector3.up * 0.05f);
            counter6.rigidbody.AddForce(Vector3.up * 0.05f);
            counter7.rigidbody.AddForce(Vector3.up * 0.05f);
            counter8.rigidbody.AddForce(Vector3.up * 0.05f);
            cafe_register1.rigidbody.AddForce(Vector3.up * 0.05f);
            cafe_register2.rigidbody.AddForce(Vector3.up * 0.05f);
            tray1.rigidbody.AddForce(Vector3.up * 0.05f);
            tray2.rigidbody.AddForce(Vector3.up * 0.05f);
            tray3.rigidbody.AddForce(Vector3.up * 0.05f);
            tray4.rigidbody.AddForce(Vector3.up * 0.05f);
            tray5.rigidbody.AddForce(Vector3.up * 0.05f);
            tray6.rigidbody.AddForce(Vector3.up * 0.05f);
            tray7.rigidbody.AddForce(Vector3.up * 0.05f);
            bottle1.rigidbody.AddForce(Vector3.up * 0.05f);
            bottle2.rigidbody.AddForce(Vector3.up * 0.05f);
            bottle4.rigidbody.AddForce(Vector3.up * 0.05f);
            mug1.rigidbody.AddForce(Vector3.up * 0.05f);
            mug2.rigidbody.AddForce(Vector3.up * 0.05f);
            mug3.rigidbody.AddForce(Vector3.up * 0.05f);
            mug4.rigidbody.AddForce(Vector3.up * 0.05f);
            // Written on every frame of the float phase, not just once. Its order relative to
            // AddForce within a frame does not matter, since both take effect at the next physics
            // step.
            trashCan1.rigidbody.useGravity = false;
            trashCan2.rigidbody.useGravity = false;
            foodBox1.rigidbody.useGravity = false;
            foodBox2.rigidbody.useGravity = false;
            stool1.rigidbody.useGravity = false;
            stool2.rigidbody.useGravity = false;
            stool3.rigidbody.useGravity = false;
            stool4.rigidbody.useGravity = false;
            stool5.rigidbody.useGravity = false;
            stool6.rigidbody.useGravity = false;
            stool7.rigidbody.useGravity = false;
            stool8.rigidbody.useGravity = false;
            stool9.rigidbody.useGravity = false;
            stool10.rigidbody.useGravity = false;
            stool11.rigidbody.useGravity = false;
            stool12.rigidbody.useGravity = false;
            stool13.rigidbody.useGravity = false;
            stool14.rigidbody.useGravity = false;
            stool15.rigidbody.useGravity = false;
            stool16.rigidbody.useGravity = false;
            stool17.rigidbody.useGravity = false;
            stool18.rigidbody.useGravity = false;
            stool19.rigidbody.useGravity = false;
            stool20.rigidbody.useGravity = false;
            stool21.rigidbody.useGravity = false;
            stool22.rigidbody.useGravity = false;
            stool23.rigidbody.useGravity = false;
            stool24.rigidbody.useGravity = false;
            tableTop1.rigidbody.useGravity = false;
            tableTop2.rigidbody.useGravity = false;
            tableTop3.rigidbody.useGravity = false;
            tableTop4.rigidbody.useGravity = false;
            tableTop5.rigidbody.useGravity = false;
            tableTop6.rigidbody.useGravity = false;
            counter1.rigidbody.useGravity = false;
            counter2.rigidbody.useGravity = false;
            counter3.rigidbody.useGravity = false;
            counter4.rigidbody.useGravity = false;
            counter5.rigidbody.useGravity = false;
            counter6.rigidbody.useGravity = false;
            counter7.rigidbody.useGravity = false;
            counter8.rigidbody.useGravity = false;
            cafe_register1.rigidbody.useGravity = false;
            cafe_register2.rigidbody.useGravity = false;
            tray1.rigidbody.useGravity = false;
            tray2.rigidbody.useGravity = false;
            tray3.rigidbody.useGravity = false;
            tray4.rigidbody.useGravity = false;
            tray5.rigidbody.useGravity = false;
            tray6.rigidbody.useGravity = false;
            tray7.rigidbody.useGravity = false;
            bottle1.rigidbody.useGravity = false;
            bottle2.rigidbody.useGravity = false;
            bottle4.rigidbody.useGravity = false;
            mug1.rigidbody.useGravity = false;
            mug2.rigidbody.useGravity = false;
            mug3.rigidbody.useGravity = false;
            mug4.rigidbody.useGravity = false;
            //if time for gliding objects is over, turn gravity back on
            if (fallTimer <= 70)
            {
            }
            else
            {
                // Ending the float phase here lets the gravity block below run in this same frame;
                // resetting fallTimer means a later bottle3 hit starts a fresh 70-second float.
                gravity_on = true;
                fallTimer = 0;
            }
        }
        // Runs every frame while gravity_on is true, including before any float has happened, so
        // the useGravity writes repeat each frame.
        if (gravity_on)
        {
            // audio_on is true only after a bottle3 hit, so this waits for the first return to
            // gravity; audio2_on then blocks repeats on every later frame.
            if (!audio2_on && audio_on) //play sound only once
            {
                // Stops the clip that OnCollisionEnter started with Play before the crash one-shot
                // starts.
                audio.Stop(); //kind of forced stop just in case
                audio.PlayOneShot(crash);
                audio2_on = true;
            }
            // Same body list as the float block, without bottle3; isKinematic is left false, so
            // the freed counters and table tops now fall.
            trashCan1.rigidbody.useGravity = true;
            trashCan2.rigidbody.useGravity = true;
            foodBox1.rigidbody.useGravity = true;
            foodBox2.rigidbody.useGravity = true;
            stool1.rigidbody.useGravity = true;
            stool2.rigidbody.useGravity = true;
            stool3.rigidbody.useGravity = true;
            stool4.rigidbody.useGravity = true;
            stool5.rigidbody.useGravity = true;
            stool6.rigidbody.useGravity = true;
            stool7.rigidbody.useGravity = true;
            stool8.rigidbody.useGravity = true;
            stool9.rigidbody.useGravity = true;
            stool10.rigidbody.useGravity = true;
            stool11.rigidbody.useGravity = true;
            stool12.rigidbody.useGravity = true;
            stool13.rigidbody.useGravity = true;
            stool14.rigidbody.useGravity = true;
            stool15.rigidbody.useGravity = true;
            stool16.rigidbody.useGravity = true;
            stool17.rigidbody.useGravity = true;
            stool18.rigidbody.useGravity = true;
            stool19.rigidbody.useGravity = true;
            stool20.rigidbody.useGravity = true;
            stool21.rigidbody.useGravity = true;
            stool22.rigidbody.useGravity = true;
            stool23.rigidbody.useGravity = true;
            stool24.rigidbody.useGravity = true;
            tableTop1.rigidbody.useGravity = true;
            tableTop2.rigidbody.useGravity = true;
            tableTop3.rigidbody.useGravity = true;
            tableTop4.rigidbody.useGravity = true;
            tableTop5.rigidbody.useGravity = true;
            tableTop6.rigidbody.useGravity = true;
            counter1.rigidbody.useGravity = true;
            counter2.rigidbody.useGravity = true;
            counter3.rigidbody.useGravity = true;
            counter4.rigidbody.useGravity = true;
            counter5.rigidbody.useGravity = true;
            counter6.rigidbody.useGravity = true;
            counter7.rigidbody.useGravity = true;
            counter8.rigidbody.useGravity = true;
            cafe_register1.rigidbody.useGravity = true;
            cafe_register2.rigidbody.useGravity = true;
            tray1.rigidbody.useGravity = true;
            tray2.rigidbody.useGravity = true;
            tray3.rigidbody.useGravity = true;
            tray4.rigidbody.useGravity = true;
            tray5.rigidbody.useGravity = true;
            tray6.rigidbody.useGravity = true;
            tray7.rigidbody.useGravity = true;
            bottle1.rigidbody.useGravity = true;
            bottle2.rigidbody.useGravity = true;
            bottle4.rigidbody.useGravity = true;
            mug1.rigidbody.useGravity = true;
            mug2.rigidbody.useGravity = true;
            mug3.rigidbody.useGravity = true;
            mug4.rigidbody.useGravity = true;
        }
    }

    /// <summary>
    /// Only an object tagged "bottle3" triggers anything. This turns the bottle into an ordinary
    /// falling body and starts the float phase. A repeated hit sets gravity_on false again and
    /// restarts floating, but the audio_on guard keeps the sounds from replaying.
    /// </summary>
    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "bottle3")
        {
            Destroy(bottle3a);
            // A solid collider, a non-kinematic body and no parent let bottle3 fall and collide on
            // its own instead of following its parent.
            bottle3.collider.isTrigger = false;
            bottle3.rigidbody.isKinematic = false;
            bottle3.parent = null;
            // The int 1 converts to an alpha of 1.0, which makes the material fully opaque; the
            // copy is needed because Color is a struct, so material.color must be assigned back.
            int fullAlpha = 1;
            Color bottleColor = bottle3.renderer.material.color;
            bottleColor.a = fullAlpha;
            bottle3.renderer.material.color = bottleColor;
            // Layer 0 is Unity's Default layer, which moves the bottle out of the layer it had
            // before.
            bottle3.gameObject.layer = 0;
            gui2.color = new Color(0.5f, 0.5f, 0.5f, 0f); //take away blind
            gravity_on = false; //start making objects glide and break
            // This guard stops a second bottle3 hit from replaying the break sound or restarting
            // the AudioSource's own clip; setting it also unlocks the crash clip in Update.
            if (!audio_on)
            {
                audio.PlayOneShot(bottleBreak); //play bottle breaking sound effect
                audio.Play();
                audio_on = true; //never to be played again
            }
        }
    }
}
