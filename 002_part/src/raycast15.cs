/*
 * Lets a touch player carry and drop scene objects by aiming the screen centre at them and tapping
 * an on-screen GUITexture button, and also runs a screen fade and a key that keeps changing
 * position. Each frame Update first moves stepkey2 while randomkey_off is false. It then parks
 * every object whose held flag is set on CubePos, then casts the centre ray. It shows the button
 * only when that ray hits a recognised tag, and on a tap it flips held flags, teleports the player
 * or starts the ending fade. Each held flag pairs with one Transform field and one tag string, and
 * the shared tapTimer stops the tap that picks an item up from also dropping it. FadeCoroutine and
 * FadeCoroutine2 drive the fade field, which OnGUI turns into the alpha of a full-screen texture;
 * FadeCoroutine2 ends by loading the levelend scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class raycast15 : MonoBehaviour {
    public GUIStyle customGuiStyle;
    public Font myFont;
    public bool torchTxt_on;
    public bool inventory_on;
    /// <summary>
    /// Start falls back to the main camera's transform when this is left unassigned in the
    /// Inspector.
    /// </summary>
    public Transform cameraTransform;
    public GUISkin newSkin;
    public Texture2D logoTexture;
    /// <summary>
    /// Held flags for the first group: while one is true, Update keeps the matching object parked
    /// on CubePos every frame. picked_up1 to picked_up6 pair with stepCube1 to stepCube6 and with
    /// the tags step_cube1 to step_cube6.
    /// </summary>
    public bool picked_up1;
    public bool picked_up2;
    public bool picked_up3;
    public bool picked_up4;
    public bool picked_up5;
    public bool picked_up6;
    /// <summary>
    /// Length of the centre ray in world units. Start overwrites any Inspector value with 15, so an
    /// object farther than 15 units from the camera never shows the button and cannot be tapped.
    /// </summary>
    public float rayWidth;
    /// <summary>
    /// Held state of stepkey1. Being static, it is one value shared by every instance of this class
    /// and readable from other scripts as raycast15.picked_key1. Picking this key up also sets
    /// randomkey_off, which stops stepkey2 from moving.
    /// </summary>
    [NonSerialized]
    public static bool picked_key1;
    /// <summary>
    /// picked_up7 to picked_up12 pair with stepCube7 to stepCube12 and the tags step_cube7 to
    /// step_cube12.
    /// </summary>
    public bool picked_up7;
    public bool picked_up8;
    public bool picked_up9;
    public bool picked_up10;
    public bool picked_up11;
    public bool picked_up12;
    /// <summary>
    /// Held state of stepkey2, static like picked_key1. Static fields keep their value when a new
    /// scene loads in the same run, so Start sets this one back to false.
    /// </summary>
    [NonSerialized]
    public static bool picked_key2 = false;
    /// <summary>
    /// picked_up13 to picked_up18 pair with stepCube13 to stepCube18 and the tags step_cube13 to
    /// step_cube18.
    /// </summary>
    public bool picked_up13;
    public bool picked_up14;
    public bool picked_up15;
    public bool picked_up16;
    public bool picked_up17;
    public bool picked_up18;
    /// <summary>
    /// Held state of stepkey3, static and shared like the other two key flags. Start does not reset
    /// this one, and picking it up does not touch randomkey_off.
    /// </summary>
    [NonSerialized]
    public static bool picked_key3;
    /// <summary>
    /// Which of ten fixed spots stepkey2 is placed at. Random.Range with int arguments excludes the
    /// upper bound, so Range(1, 11) yields 1 through 10, exactly the values the placement chain in
    /// Update handles.
    /// </summary>
    public int num;
    /// <summary>
    /// Seconds since the last draw of num. Update adds deltaTime while the key still moves and
    /// resets this to 0 once it passes 5.
    /// </summary>
    public float x;
    /// <summary>
    /// While false, Update moves stepkey2 to the spot num names on every frame. Picking up stepkey1
    /// or stepkey2 sets it true, and within this class only Start sets it back to false, so after
    /// such a pickup the key stays wherever it ends up.
    /// </summary>
    public bool randomkey_off = false;
    /// <summary>
    /// Moved by a tap on an orb2-tagged object, to one of two fixed positions chosen by
    /// platf_drop's height.
    /// </summary>
    public Transform play1;
    /// <summary>
    /// picked_up31 to picked_up42 pair with floorCube1 to floorCube12 and the tags floor_cube1 to
    /// floor_cube12; the flag number is the cube number plus 30, e.g. picked_up35 holds floorCube5.
    /// </summary>
    public bool picked_up31;
    public bool picked_up32;
    public bool picked_up33;
    public bool picked_up34;
    public bool picked_up35;
    public bool picked_up36;
    public bool picked_up37;
    public bool picked_up38;
    public bool picked_up39;
    public bool picked_up40;
    public bool picked_up41;
    public bool picked_up42;
    /// <summary>
    /// One shared lock for every item: every pickup branch sets it, and every drop branch requires
    /// it to be false. Without it, the drop test that follows each pickup test would see the flag
    /// just set and drop the item in the same pass. Update clears it once timeLeft turns negative.
    /// </summary>
    public bool tapTimer;
    public Transform stepCube1;
    public Transform stepCube2;
    public Transform stepCube3;
    public Transform stepCube4;
    public Transform stepCube5;
    public Transform stepCube6;
    public Transform stepkey1;
    public Transform stepCube7;
    public Transform stepCube8;
    public Transform stepCube9;
    public Transform stepCube10;
    public Transform stepCube11;
    public Transform stepCube12;
    /// <summary>
    /// While randomkey_off is false, Update moves this transform to one of ten fixed spots on every
    /// frame, so anything else that moves it is overridden on the next frame.
    /// </summary>
    public Transform stepkey2;
    /// <summary>
    /// Moved to the same fixed point by both branches of an orb2 tap.
    /// </summary>
    public Transform jump_object;
    /// <summary>
    /// Only its height is read: above 30 the orb2 tap sends play1 to the upper spot, otherwise to
    /// the lower one.
    /// </summary>
    public Transform platf_drop;
    public Transform stepCube13;
    public Transform stepCube14;
    public Transform stepCube15;
    public Transform stepCube16;
    public Transform stepCube17;
    public Transform stepCube18;
    public Transform stepkey3;
    public Transform floorCube1;
    public Transform floorCube2;
    public Transform floorCube3;
    public Transform floorCube4;
    public Transform floorCube5;
    public Transform floorCube6;
    public Transform floorCube7;
    public Transform floorCube8;
    public Transform floorCube9;
    public Transform floorCube10;
    public Transform floorCube11;
    public Transform floorCube12;
    /// <summary>
    /// Gates all tap handling and button display. A tap on the queen-tagged object sets it false,
    /// and nothing in this class sets it true again except Start, so after that tap no further taps
    /// do anything.
    /// </summary>
    public bool ray_on;
    /// <summary>
    /// Carry anchor. Held objects are moved to its position and made its children, so they follow
    /// it as it moves.
    /// </summary>
    public Transform CubePos;
    public AudioClip pickup_sound;
    public AudioClip woosh_sound;
    /// <summary>
    /// One flag shared by all items. The first held-state block to run clears it after playing
    /// pickup_sound, and only a drop sets it again. So if stepCube1 is held and stepCube2 is then
    /// picked up as well, the second pickup plays no sound.
    /// </summary>
    public bool pick_sound_on = true;
    /// <summary>
    /// Overlay opacity read by OnGUI. Start sets it to 1, FadeCoroutine lowers it to about 0, and
    /// FadeCoroutine2 raises it back to about 1.
    /// </summary>
    public float fade;
    /// <summary>
    /// Texture drawn over the whole screen by OnGUI, at fade's opacity.
    /// </summary>
    public Texture2D theTexture;
    /// <summary>
    /// The on-screen tap button. Its color alpha shows or hides it, and HitTest decides whether a
    /// touch landed on it.
    /// </summary>
    public GUITexture gui;
    private Texture oldTexture;
    /// <summary>
    /// Set once in Start to one second after start. timeLeft is measured against it for the whole
    /// session.
    /// </summary>
    public float endTime;
    /// <summary>
    /// Whole seconds from endTime, truncated toward zero by the int cast. Update refreshes it only
    /// while tapTimer is true.
    /// </summary>
    public int timeLeft;
    public virtual void Start() {
        // gui is read before anything else is set up, so it has to be assigned in the Inspector;
        // if it is not, this line throws and the rest of Start does not run.
        this.oldTexture = gui.texture;
        // Camera.main is the enabled camera tagged MainCamera. The ray in Update is also built
        // from Camera.main, so a scene without such a camera fails there every frame.
        if (this.cameraTransform == null) this.cameraTransform = UnityEngine.Camera.main.transform;
        // Timer base for the tapTimer lock. It is never moved forward, so its effect changes after
        // the first seconds of play; Update works through the numbers.
        this.endTime = UnityEngine.Time.time + 1;
        // Overrides the Inspector value, so changing the ray length means changing this line.
        this.rayWidth = 15;
        this.ray_on = true;
        // The overlay starts fully opaque, and the coroutine started next lowers it over three
        // seconds, which makes the scene fade in from theTexture.
        fade = 1;
        StartCoroutine_Auto(FadeCoroutine());
        // First spot for stepkey2. Update places the key there on its first frame.
        num = UnityEngine.Random.Range(1, 11);
        this.randomkey_off = false;
        // Clears a value that may be left over from an earlier load of the scene, since the field
        // is static. The other two key flags are left as they are.
        picked_key2 = false;
    }
    public virtual void Update() {
        // Key movement runs before the held-state blocks. If picked_key2 is set from outside in a
        // frame when randomkey_off is still false, stepkey2 is first moved to its spot and then
        // snapped to CubePos, and the held block then sets randomkey_off so later frames skip this
        // section.
        if (!(this.randomkey_off)) {
            // Counts real seconds, so the interval between moves does not depend on frame rate.
            x += 1 * UnityEngine.Time.deltaTime;
            // The ten spots all sit at height 36.07, in three columns at x = -13.03, 0 and 12.56,
            // with z between 23.14 and 68.18. Because the position is written every frame, physics
            // or a drop cannot move the key while this section runs.
            if (num == 1) this.stepkey2.transform.position = new UnityEngine.Vector3(0, 36.07f, 30.22f);
            else if (num == 2) this.stepkey2.transform.position = new UnityEngine.Vector3(-13.03f, 36.07f, 23.14f);
            else if (num == 3) this.stepkey2.transform.position = new UnityEngine.Vector3(-13.03f, 36.07f, 38.0f);
            else if (num == 4) this.stepkey2.transform.position = new UnityEngine.Vector3(-13.03f, 36.07f, 53.08f);
            else if (num == 5) this.stepkey2.transform.position = new UnityEngine.Vector3(-13.03f, 36.07f, 68.18f);
            else if (num == 6) this.stepkey2.transform.position = new UnityEngine.Vector3(0, 36.07f, 60.31f);
            else if (num == 7) this.stepkey2.transform.position = new UnityEngine.Vector3(12.56f, 36.07f, 23.14f);
            else if (num == 8) this.stepkey2.transform.position = new UnityEngine.Vector3(12.56f, 36.07f, 38f);
            else if (num == 9) this.stepkey2.transform.position = new UnityEngine.Vector3(12.56f, 36.07f, 53.08f);
            else if (num == 10) this.stepkey2.transform.position = new UnityEngine.Vector3(12.56f, 36.07f, 68.18f);
            // Checked after placement, so a newly drawn num takes effect on the next frame. With x
            // counting seconds, a new draw comes on the first frame where x exceeds 5: at 60
            // frames per second that is about every 301st frame.
            if (!(x <= 5)) {
                // A draw can return the same number as before, a one in ten chance. The key then
                // stays put, but the sound on the next line still plays.
                num = UnityEngine.Random.Range(1, 11);
                // Plays the AudioSource's own assigned clip, which restarts if it is already
                // playing, as a cue that the key moved. The one-shot pickup and woosh clips do not
                // interrupt it.
                this.audio.Play();
                x = 0;
            }
        }
        // Truncation is what sets the lock's length. If Start ran at t = 10, endTime is 11. At t =
        // 11.5, endTime - t = -0.5, which truncates to 0, not negative, so tapTimer stays set.
        // From t = 12 on, the value is -1 or lower. So a pickup in the first two seconds is locked
        // until then, and any later pickup is unlocked on the very next Update.
        if (tapTimer) timeLeft = (int) (endTime - UnityEngine.Time.time);
        // timeLeft keeps its old value while tapTimer is false. Resetting it to 0 here means the
        // next pickup's lock is judged only by the fresh value computed on the line above.
        if (timeLeft < 0) {
            tapTimer = false;
            timeLeft = 0;
        }
        // Held-state upkeep runs on every frame an item is held, not just on the pickup frame. The
        // item is snapped to CubePos and reparented each time, so whatever moved it returns it to
        // the anchor. Because the pickup branch below sets the flag after this block has run, the
        // first snap happens on the frame after the tap.
        if (picked_up1) {
            // A trigger collider stops the carried item from physically pushing against the player
            // or the scene while it sits on the anchor.
            this.stepCube1.collider.isTrigger = true;
            // Position is set before the parent. Assigning Transform.parent keeps the current
            // world position, so the item ends up exactly at CubePos as its child.
            this.stepCube1.transform.position = this.CubePos.transform.position;
            this.stepCube1.parent = CubePos;
            // Kinematic, so gravity and collisions no longer move the body and parenting alone
            // controls where it is.
            this.stepCube1.rigidbody.isKinematic = true;
            // Color is a struct, so a copy is edited and written back; only alpha changes, to 0.4,
            // and the drop branch restores it to 1. renderer.material gives this renderer its own
            // material instance, so the tint does not spread to other objects sharing the same
            // asset.
            var opacity = 0.4f;
            var matColor = this.stepCube1.renderer.material.color;
            matColor.a = opacity;
            this.stepCube1.renderer.material.color = matColor;
            // Held items sit on layer 11 and return to layer 0, the Default layer, on drop.
            this.stepCube1.gameObject.layer = 11;
            // Shows the button while an item is carried.
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Gated so the clip plays once per pickup instead of on every frame the item is held.
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Same upkeep for stepCube2 while picked_up2 is set. Several held flags can be true at
        // once, and each held item is then parked on the same CubePos point.
        if (picked_up2) {
            this.stepCube2.collider.isTrigger = true;
            this.stepCube2.transform.position = this.CubePos.transform.position;
            this.stepCube2.parent = CubePos;
            this.stepCube2.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube2.renderer.material.color;
            matColor.a = opacity;
            this.stepCube2.renderer.material.color = matColor;
            this.stepCube2.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube3, driven by picked_up3.
        if (picked_up3) {
            this.stepCube3.collider.isTrigger = true;
            this.stepCube3.transform.position = this.CubePos.transform.position;
            this.stepCube3.parent = CubePos;
            this.stepCube3.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube3.renderer.material.color;
            matColor.a = opacity;
            this.stepCube3.renderer.material.color = matColor;
            this.stepCube3.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube4, driven by picked_up4.
        if (picked_up4) {
            this.stepCube4.collider.isTrigger = true;
            this.stepCube4.transform.position = this.CubePos.transform.position;
            this.stepCube4.parent = CubePos;
            this.stepCube4.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube4.renderer.material.color;
            matColor.a = opacity;
            this.stepCube4.renderer.material.color = matColor;
            this.stepCube4.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube5, driven by picked_up5.
        if (picked_up5) {
            this.stepCube5.collider.isTrigger = true;
            this.stepCube5.transform.position = this.CubePos.transform.position;
            this.stepCube5.parent = CubePos;
            this.stepCube5.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube5.renderer.material.color;
            matColor.a = opacity;
            this.stepCube5.renderer.material.color = matColor;
            this.stepCube5.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube6, driven by picked_up6.
        if (picked_up6) {
            this.stepCube6.collider.isTrigger = true;
            this.stepCube6.transform.position = this.CubePos.transform.position;
            this.stepCube6.parent = CubePos;
            this.stepCube6.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube6.renderer.material.color;
            matColor.a = opacity;
            this.stepCube6.renderer.material.color = matColor;
            this.stepCube6.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepkey1. Its flag is static, so a value set from another script through
        // raycast15.picked_key1 also parks the key here.
        if (picked_key1) {
            this.stepkey1.collider.isTrigger = true;
            this.stepkey1.transform.position = this.CubePos.transform.position;
            this.stepkey1.parent = CubePos;
            this.stepkey1.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepkey1.renderer.material.color;
            matColor.a = opacity;
            this.stepkey1.renderer.material.color = matColor;
            this.stepkey1.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube7, driven by picked_up7.
        if (picked_up7) {
            this.stepCube7.collider.isTrigger = true;
            this.stepCube7.transform.position = this.CubePos.transform.position;
            this.stepCube7.parent = CubePos;
            this.stepCube7.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube7.renderer.material.color;
            matColor.a = opacity;
            this.stepCube7.renderer.material.color = matColor;
            this.stepCube7.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube8, driven by picked_up8.
        if (picked_up8) {
            this.stepCube8.collider.isTrigger = true;
            this.stepCube8.transform.position = this.CubePos.transform.position;
            this.stepCube8.parent = CubePos;
            this.stepCube8.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube8.renderer.material.color;
            matColor.a = opacity;
            this.stepCube8.renderer.material.color = matColor;
            this.stepCube8.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube9, driven by picked_up9.
        if (picked_up9) {
            this.stepCube9.collider.isTrigger = true;
            this.stepCube9.transform.position = this.CubePos.transform.position;
            this.stepCube9.parent = CubePos;
            this.stepCube9.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube9.renderer.material.color;
            matColor.a = opacity;
            this.stepCube9.renderer.material.color = matColor;
            this.stepCube9.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube10, driven by picked_up10.
        if (picked_up10) {
            this.stepCube10.collider.isTrigger = true;
            this.stepCube10.transform.position = this.CubePos.transform.position;
            this.stepCube10.parent = CubePos;
            this.stepCube10.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube10.renderer.material.color;
            matColor.a = opacity;
            this.stepCube10.renderer.material.color = matColor;
            this.stepCube10.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube11, driven by picked_up11.
        if (picked_up11) {
            this.stepCube11.collider.isTrigger = true;
            this.stepCube11.transform.position = this.CubePos.transform.position;
            this.stepCube11.parent = CubePos;
            this.stepCube11.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube11.renderer.material.color;
            matColor.a = opacity;
            this.stepCube11.renderer.material.color = matColor;
            this.stepCube11.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube12, driven by picked_up12.
        if (picked_up12) {
            this.stepCube12.collider.isTrigger = true;
            this.stepCube12.transform.position = this.CubePos.transform.position;
            this.stepCube12.parent = CubePos;
            this.stepCube12.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube12.renderer.material.color;
            matColor.a = opacity;
            this.stepCube12.renderer.material.color = matColor;
            this.stepCube12.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepkey2. Unlike the other blocks, it also stops the key's movement.
        if (picked_key2) {
            this.stepkey2.collider.isTrigger = true;
            this.stepkey2.transform.position = this.CubePos.transform.position;
            this.stepkey2.parent = CubePos;
            this.stepkey2.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepkey2.renderer.material.color;
            matColor.a = opacity;
            this.stepkey2.renderer.material.color = matColor;
            this.stepkey2.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Set on every held frame as well as by the pickup tap, so the movement stays off even
            // when picked_key2 was set from outside this class. Nothing here turns it back on
            // after a drop.
            randomkey_off = true;
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube13, driven by picked_up13.
        if (picked_up13) {
            this.stepCube13.collider.isTrigger = true;
            this.stepCube13.transform.position = this.CubePos.transform.position;
            this.stepCube13.parent = CubePos;
            this.stepCube13.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube13.renderer.material.color;
            matColor.a = opacity;
            this.stepCube13.renderer.material.color = matColor;
            this.stepCube13.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube14, driven by picked_up14.
        if (picked_up14) {
            this.stepCube14.collider.isTrigger = true;
            this.stepCube14.transform.position = this.CubePos.transform.position;
            this.stepCube14.parent = CubePos;
            this.stepCube14.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube14.renderer.material.color;
            matColor.a = opacity;
            this.stepCube14.renderer.material.color = matColor;
            this.stepCube14.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube15, driven by picked_up15.
        if (picked_up15) {
            this.stepCube15.collider.isTrigger = true;
            this.stepCube15.transform.position = this.CubePos.transform.position;
            this.stepCube15.parent = CubePos;
            this.stepCube15.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube15.renderer.material.color;
            matColor.a = opacity;
            this.stepCube15.renderer.material.color = matColor;
            this.stepCube15.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube16, driven by picked_up16.
        if (picked_up16) {
            this.stepCube16.collider.isTrigger = true;
            this.stepCube16.transform.position = this.CubePos.transform.position;
            this.stepCube16.parent = CubePos;
            this.stepCube16.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube16.renderer.material.color;
            matColor.a = opacity;
            this.stepCube16.renderer.material.color = matColor;
            this.stepCube16.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube17, driven by picked_up17.
        if (picked_up17) {
            this.stepCube17.collider.isTrigger = true;
            this.stepCube17.transform.position = this.CubePos.transform.position;
            this.stepCube17.parent = CubePos;
            this.stepCube17.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube17.renderer.material.color;
            matColor.a = opacity;
            this.stepCube17.renderer.material.color = matColor;
            this.stepCube17.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepCube18, driven by picked_up18.
        if (picked_up18) {
            this.stepCube18.collider.isTrigger = true;
            this.stepCube18.transform.position = this.CubePos.transform.position;
            this.stepCube18.parent = CubePos;
            this.stepCube18.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepCube18.renderer.material.color;
            matColor.a = opacity;
            this.stepCube18.renderer.material.color = matColor;
            this.stepCube18.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for stepkey3. Its static flag is not reset by Start, so a true value from earlier
        // in the run makes the key parked here from the first frame.
        if (picked_key3) {
            this.stepkey3.collider.isTrigger = true;
            this.stepkey3.transform.position = this.CubePos.transform.position;
            this.stepkey3.parent = CubePos;
            this.stepkey3.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.stepkey3.renderer.material.color;
            matColor.a = opacity;
            this.stepkey3.renderer.material.color = matColor;
            this.stepkey3.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube1, driven by picked_up31 (cube number plus 30).
        if (picked_up31) {
            this.floorCube1.collider.isTrigger = true;
            this.floorCube1.transform.position = this.CubePos.transform.position;
            this.floorCube1.parent = CubePos;
            this.floorCube1.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube1.renderer.material.color;
            matColor.a = opacity;
            this.floorCube1.renderer.material.color = matColor;
            this.floorCube1.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube2, driven by picked_up32.
        if (picked_up32) {
            this.floorCube2.collider.isTrigger = true;
            this.floorCube2.transform.position = this.CubePos.transform.position;
            this.floorCube2.parent = CubePos;
            this.floorCube2.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube2.renderer.material.color;
            matColor.a = opacity;
            this.floorCube2.renderer.material.color = matColor;
            this.floorCube2.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube3, driven by picked_up33.
        if (picked_up33) {
            this.floorCube3.collider.isTrigger = true;
            this.floorCube3.transform.position = this.CubePos.transform.position;
            this.floorCube3.parent = CubePos;
            this.floorCube3.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube3.renderer.material.color;
            matColor.a = opacity;
            this.floorCube3.renderer.material.color = matColor;
            this.floorCube3.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube4, driven by picked_up34.
        if (picked_up34) {
            this.floorCube4.collider.isTrigger = true;
            this.floorCube4.transform.position = this.CubePos.transform.position;
            this.floorCube4.parent = CubePos;
            this.floorCube4.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube4.renderer.material.color;
            matColor.a = opacity;
            this.floorCube4.renderer.material.color = matColor;
            this.floorCube4.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube5, driven by picked_up35.
        if (picked_up35) {
            this.floorCube5.collider.isTrigger = true;
            this.floorCube5.transform.position = this.CubePos.transform.position;
            this.floorCube5.parent = CubePos;
            this.floorCube5.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube5.renderer.material.color;
            matColor.a = opacity;
            this.floorCube5.renderer.material.color = matColor;
            this.floorCube5.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube6, driven by picked_up36.
        if (picked_up36) {
            this.floorCube6.collider.isTrigger = true;
            this.floorCube6.transform.position = this.CubePos.transform.position;
            this.floorCube6.parent = CubePos;
            this.floorCube6.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube6.renderer.material.color;
            matColor.a = opacity;
            this.floorCube6.renderer.material.color = matColor;
            this.floorCube6.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube7, driven by picked_up37.
        if (picked_up37) {
            this.floorCube7.collider.isTrigger = true;
            this.floorCube7.transform.position = this.CubePos.transform.position;
            this.floorCube7.parent = CubePos;
            this.floorCube7.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube7.renderer.material.color;
            matColor.a = opacity;
            this.floorCube7.renderer.material.color = matColor;
            this.floorCube7.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube8, driven by picked_up38.
        if (picked_up38) {
            this.floorCube8.collider.isTrigger = true;
            this.floorCube8.transform.position = this.CubePos.transform.position;
            this.floorCube8.parent = CubePos;
            this.floorCube8.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube8.renderer.material.color;
            matColor.a = opacity;
            this.floorCube8.renderer.material.color = matColor;
            this.floorCube8.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube9, driven by picked_up39.
        if (picked_up39) {
            this.floorCube9.collider.isTrigger = true;
            this.floorCube9.transform.position = this.CubePos.transform.position;
            this.floorCube9.parent = CubePos;
            this.floorCube9.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube9.renderer.material.color;
            matColor.a = opacity;
            this.floorCube9.renderer.material.color = matColor;
            this.floorCube9.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube10, driven by picked_up40.
        if (picked_up40) {
            this.floorCube10.collider.isTrigger = true;
            this.floorCube10.transform.position = this.CubePos.transform.position;
            this.floorCube10.parent = CubePos;
            this.floorCube10.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube10.renderer.material.color;
            matColor.a = opacity;
            this.floorCube10.renderer.material.color = matColor;
            this.floorCube10.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube11, driven by picked_up41.
        if (picked_up41) {
            this.floorCube11.collider.isTrigger = true;
            this.floorCube11.transform.position = this.CubePos.transform.position;
            this.floorCube11.parent = CubePos;
            this.floorCube11.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube11.renderer.material.color;
            matColor.a = opacity;
            this.floorCube11.renderer.material.color = matColor;
            this.floorCube11.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // Upkeep for floorCube12, the last of the held-state blocks, driven by picked_up42.
        if (picked_up42) {
            this.floorCube12.collider.isTrigger = true;
            this.floorCube12.transform.position = this.CubePos.transform.position;
            this.floorCube12.parent = CubePos;
            this.floorCube12.rigidbody.isKinematic = true;
            var opacity = 0.4f;
            var matColor = this.floorCube12.renderer.material.color;
            matColor.a = opacity;
            this.floorCube12.renderer.material.color = matColor;
            this.floorCube12.gameObject.layer = 11;
            this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (this.pick_sound_on) {
                this.audio.PlayOneShot(this.pickup_sound);
                this.pick_sound_on = false;
            }
        }
        // The ray goes from the camera through the exact screen centre. Screen.width / 2 is
        // integer division, so on a 1081-pixel-wide screen it aims at pixel column 540.
        var ray = UnityEngine.Camera.main.ScreenPointToRay(new UnityEngine.Vector3(UnityEngine.Screen.width / 2, UnityEngine.Screen.height / 2, 10));
        RaycastHit hit = new RaycastHit();
        // The button is hidden by default on each frame at this point. The tag tests below set
        // alpha back to 1 only while the ray hits a recognised object, so the button tracks what
        // the crosshair is on from frame to frame.
        this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
        // The ray stops at the first collider within rayWidth, so an untagged wall in front of an
        // item hides the button. The raycast runs even when ray_on is false, but its result is
        // used only when both conditions hold.
        if (UnityEngine.Physics.Raycast(ray, out hit, this.rayWidth) && ray_on) {
            // Each recognised tag only makes the button visible; the actual action happens in the
            // tap branches further down. A tag added to a tap branch also needs a test here, or
            // the item stays unreachable because the button never appears for it.
            if (hit.collider.gameObject.tag == "queen") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (hit.collider.gameObject.tag == "orb2") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Tests the first group of step cubes together with stepkey1's tag.
            if (hit.collider.gameObject.tag == "step_cube1" || hit.collider.gameObject.tag == "step_cube2" || hit.collider.gameObject.tag == "step_cube3" || hit.collider.gameObject.tag == "step_cube4" || hit.collider.gameObject.tag == "step_cube5" || hit.collider.gameObject.tag == "step_cube6" || hit.collider.gameObject.tag == "step_key1") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Tests the second group of step cubes together with stepkey2's tag.
            if (hit.collider.gameObject.tag == "step_cube7" || hit.collider.gameObject.tag == "step_cube8" || hit.collider.gameObject.tag == "step_cube9" || hit.collider.gameObject.tag == "step_cube10" || hit.collider.gameObject.tag == "step_cube11" || hit.collider.gameObject.tag == "step_cube12" || hit.collider.gameObject.tag == "step_key2") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Tests the third group of step cubes together with stepkey3's tag.
            if (hit.collider.gameObject.tag == "step_cube13" || hit.collider.gameObject.tag == "step_cube14" || hit.collider.gameObject.tag == "step_cube15" || hit.collider.gameObject.tag == "step_cube16" || hit.collider.gameObject.tag == "step_cube17" || hit.collider.gameObject.tag == "step_cube18" || hit.collider.gameObject.tag == "step_key3") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Tests all twelve floor cube tags.
            if (hit.collider.gameObject.tag == "floor_cube1" || hit.collider.gameObject.tag == "floor_cube2" || hit.collider.gameObject.tag == "floor_cube3" || hit.collider.gameObject.tag == "floor_cube4" || hit.collider.gameObject.tag == "floor_cube5" || hit.collider.gameObject.tag == "floor_cube6" || hit.collider.gameObject.tag == "floor_cube7" || hit.collider.gameObject.tag == "floor_cube8" || hit.collider.gameObject.tag == "floor_cube9" || hit.collider.gameObject.tag == "floor_cube10" || hit.collider.gameObject.tag == "floor_cube11" || hit.collider.gameObject.tag == "floor_cube12") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            if (hit.collider.gameObject.tag == "book") this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 1);
            // Each touch is read once, so a second finger resting on the screen does not run the
            // tap again and undo a drop with a new pickup.
            var k = 0;
            // Only touches in the Began phase count, so keeping a finger down does not repeat the
            // action on later frames. Every branch below uses the single hit found above, which is
            // the object under the screen centre, not the object under the finger.
            for (k = 0; k < UnityEngine.Input.touchCount; k++) {
                if (UnityEngine.Input.touchCount > 0) {
                    if (UnityEngine.Input.GetTouch(k).phase == UnityEngine.TouchPhase.Began) {
                        // The touch must land on the button itself; touches elsewhere on the
                        // screen are ignored. This code is reached only on a frame when the ray
                        // hit something within range while ray_on was true.
                        if (this.gui.HitTest(UnityEngine.Input.GetTouch(k).position) == true) {
                            // The else belongs to the inner height test, not to the tag test, so a
                            // non-orb2 hit skips both teleports. With platf_drop at y = 30.5 the
                            // upper spot is used; at exactly 30 or below, the lower one.
                            if (hit.collider.gameObject.tag == "orb2") if (!(this.platf_drop.transform.position.y <= 30)) {
                                    // Upper spot at height 35.5; both spots share x = 0 and z =
                                    // 45, so the teleport changes only the height.
                                    this.play1.transform.position = new UnityEngine.Vector3(0, 35.5f, 45.0f);
                                    this.audio.PlayOneShot(this.woosh_sound);
                                    // jump_object goes to the same point in both branches, just
                                    // after the player is moved.
                                    this.jump_object.transform.position = new UnityEngine.Vector3(0, -5.22f, 47.6f);
                                } else {
                                    // Lower spot at height 5.
                                    this.play1.transform.position = new UnityEngine.Vector3(0, 5.0f, 45.0f);
                                    this.audio.PlayOneShot(this.woosh_sound);
                                    this.jump_object.transform.position = new UnityEngine.Vector3(0, -5.22f, 47.6f);
                                }
                            // Ends the level. Clearing ray_on on the next lines means no further
                            // taps are processed from the following frames on.
                            if (hit.collider.gameObject.tag == "queen") {
                                // FadeCoroutine2 resets fade to 0, brings theTexture up to full
                                // opacity over three seconds and then loads the levelend scene.
                                StartCoroutine_Auto(FadeCoroutine2());
                                ray_on = false;
                            }
                            // Pickup branch. It only sets flags; the parking on CubePos is done by
                            // the upkeep block at the top of the next Update. Every branch in this
                            // list reads the same hit tag, so one tap changes at most the items
                            // whose tag matches. Each item has a pickup test followed by a drop
                            // test.
                            if (!this.picked_up1 && hit.collider.gameObject.tag == "step_cube1") {
                                picked_up1 = true;
                                // Arms the shared lock so the drop test just below, which also
                                // matches picked_up1 and this tag, cannot fire in this same pass.
                                tapTimer = true;
                            }
                            // Drop branch. It needs the item to be held, no pending lock, and the
                            // ray on this same item, which sits at CubePos while carried. Trace:
                            // first tap sets picked_up1 and tapTimer; a later Update clears
                            // tapTimer; a second tap aimed at the carried cube lands here.
                            if (picked_up1 && !tapTimer && hit.collider.gameObject.tag == "step_cube1") {
                                // These three lines undo the held-state physics: solid collider,
                                // gravity and collisions back on, no parent. The cube keeps its
                                // world position at the anchor and falls from there.
                                this.stepCube1.collider.isTrigger = false;
                                this.stepCube1.rigidbody.isKinematic = false;
                                this.stepCube1.parent = null;
                                // Clearing the flag stops the upkeep block from pulling the cube
                                // back to CubePos on the next frame.
                                picked_up1 = false;
                                // Restores full opacity on the cube's own material instance.
                                var opacity = 1.0f;
                                var matColor = this.stepCube1.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube1.renderer.material.color = matColor;
                                // Returns the cube to the Default layer.
                                this.stepCube1.gameObject.layer = 0;
                                // Pushes the dropped cube toward world -z. AddForce with the
                                // default force mode applies 50 newtons over one physics step;
                                // with a 0.02 s fixed step and mass 1, that is a speed change of 1
                                // unit per second, and a heavier cube moves proportionally slower.
                                this.stepCube1.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                // Hides the button right after a drop; the next frame shows it
                                // again if the ray still hits a recognised tag.
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                // Rearms the pickup sound for the next pickup of any item.
                                this.pick_sound_on = true;
                            }
                            // Pickup and drop pair for stepCube2, using picked_up2 and the tag
                            // step_cube2, with the same two-tap cycle as stepCube1.
                            if (!this.picked_up2 && hit.collider.gameObject.tag == "step_cube2") {
                                picked_up2 = true;
                                tapTimer = true;
                            }
                            // Dropping stepCube2 restores its physics, opacity and layer, then
                            // pushes it toward -z.
                            if (picked_up2 && !tapTimer && hit.collider.gameObject.tag == "step_cube2") {
                                this.stepCube2.collider.isTrigger = false;
                                this.stepCube2.rigidbody.isKinematic = false;
                                this.stepCube2.parent = null;
                                picked_up2 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube2.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube2.renderer.material.color = matColor;
                                this.stepCube2.gameObject.layer = 0;
                                this.stepCube2.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube3, flag picked_up3, tag step_cube3.
                            if (!this.picked_up3 && hit.collider.gameObject.tag == "step_cube3") {
                                picked_up3 = true;
                                tapTimer = true;
                            }
                            if (picked_up3 && !tapTimer && hit.collider.gameObject.tag == "step_cube3") {
                                this.stepCube3.collider.isTrigger = false;
                                this.stepCube3.rigidbody.isKinematic = false;
                                this.stepCube3.parent = null;
                                picked_up3 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube3.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube3.renderer.material.color = matColor;
                                this.stepCube3.gameObject.layer = 0;
                                this.stepCube3.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube4, flag picked_up4, tag step_cube4.
                            if (!this.picked_up4 && hit.collider.gameObject.tag == "step_cube4") {
                                picked_up4 = true;
                                tapTimer = true;
                            }
                            if (picked_up4 && !tapTimer && hit.collider.gameObject.tag == "step_cube4") {
                                this.stepCube4.collider.isTrigger = false;
                                this.stepCube4.rigidbody.isKinematic = false;
                                this.stepCube4.parent = null;
                                picked_up4 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube4.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube4.renderer.material.color = matColor;
                                this.stepCube4.gameObject.layer = 0;
                                this.stepCube4.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube5, flag picked_up5, tag step_cube5.
                            if (!this.picked_up5 && hit.collider.gameObject.tag == "step_cube5") {
                                picked_up5 = true;
                                tapTimer = true;
                            }
                            if (picked_up5 && !tapTimer && hit.collider.gameObject.tag == "step_cube5") {
                                this.stepCube5.collider.isTrigger = false;
                                this.stepCube5.rigidbody.isKinematic = false;
                                this.stepCube5.parent = null;
                                picked_up5 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube5.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube5.renderer.material.color = matColor;
                                this.stepCube5.gameObject.layer = 0;
                                this.stepCube5.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube6, flag picked_up6, tag step_cube6.
                            if (!this.picked_up6 && hit.collider.gameObject.tag == "step_cube6") {
                                picked_up6 = true;
                                tapTimer = true;
                            }
                            if (picked_up6 && !tapTimer && hit.collider.gameObject.tag == "step_cube6") {
                                this.stepCube6.collider.isTrigger = false;
                                this.stepCube6.rigidbody.isKinematic = false;
                                this.stepCube6.parent = null;
                                picked_up6 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube6.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube6.renderer.material.color = matColor;
                                this.stepCube6.gameObject.layer = 0;
                                this.stepCube6.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepkey1 through the static picked_key1. Its pickup also
                            // stops stepkey2's movement.
                            if (!picked_key1 && hit.collider.gameObject.tag == "step_key1") {
                                picked_key1 = true;
                                // Setting this on key1's pickup leaves stepkey2 fixed at its
                                // current spot from the next frame on, and dropping key1 does not
                                // start the movement again.
                                this.randomkey_off = true;
                                tapTimer = true;
                            }
                            // Dropping stepkey1 clears only picked_key1; randomkey_off stays true.
                            if (picked_key1 && !tapTimer && hit.collider.gameObject.tag == "step_key1") {
                                this.stepkey1.collider.isTrigger = false;
                                this.stepkey1.rigidbody.isKinematic = false;
                                this.stepkey1.parent = null;
                                picked_key1 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepkey1.renderer.material.color;
                                matColor.a = opacity;
                                this.stepkey1.renderer.material.color = matColor;
                                this.stepkey1.gameObject.layer = 0;
                                this.stepkey1.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube7, flag picked_up7, tag step_cube7.
                            if (!this.picked_up7 && hit.collider.gameObject.tag == "step_cube7") {
                                picked_up7 = true;
                                tapTimer = true;
                            }
                            if (picked_up7 && !tapTimer && hit.collider.gameObject.tag == "step_cube7") {
                                this.stepCube7.collider.isTrigger = false;
                                this.stepCube7.rigidbody.isKinematic = false;
                                this.stepCube7.parent = null;
                                picked_up7 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube7.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube7.renderer.material.color = matColor;
                                this.stepCube7.gameObject.layer = 0;
                                this.stepCube7.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube8, flag picked_up8, tag step_cube8.
                            if (!this.picked_up8 && hit.collider.gameObject.tag == "step_cube8") {
                                picked_up8 = true;
                                tapTimer = true;
                            }
                            if (picked_up8 && !tapTimer && hit.collider.gameObject.tag == "step_cube8") {
                                this.stepCube8.collider.isTrigger = false;
                                this.stepCube8.rigidbody.isKinematic = false;
                                this.stepCube8.parent = null;
                                picked_up8 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube8.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube8.renderer.material.color = matColor;
                                this.stepCube8.gameObject.layer = 0;
                                this.stepCube8.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube9, flag picked_up9, tag step_cube9.
                            if (!this.picked_up9 && hit.collider.gameObject.tag == "step_cube9") {
                                picked_up9 = true;
                                tapTimer = true;
                            }
                            if (picked_up9 && !tapTimer && hit.collider.gameObject.tag == "step_cube9") {
                                this.stepCube9.collider.isTrigger = false;
                                this.stepCube9.rigidbody.isKinematic = false;
                                this.stepCube9.parent = null;
                                picked_up9 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube9.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube9.renderer.material.color = matColor;
                                this.stepCube9.gameObject.layer = 0;
                                this.stepCube9.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube10, flag picked_up10, tag step_cube10.
                            if (!this.picked_up10 && hit.collider.gameObject.tag == "step_cube10") {
                                picked_up10 = true;
                                tapTimer = true;
                            }
                            if (picked_up10 && !tapTimer && hit.collider.gameObject.tag == "step_cube10") {
                                this.stepCube10.collider.isTrigger = false;
                                this.stepCube10.rigidbody.isKinematic = false;
                                this.stepCube10.parent = null;
                                picked_up10 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube10.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube10.renderer.material.color = matColor;
                                this.stepCube10.gameObject.layer = 0;
                                this.stepCube10.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube11, flag picked_up11, tag step_cube11.
                            if (!this.picked_up11 && hit.collider.gameObject.tag == "step_cube11") {
                                picked_up11 = true;
                                tapTimer = true;
                            }
                            if (picked_up11 && !tapTimer && hit.collider.gameObject.tag == "step_cube11") {
                                this.stepCube11.collider.isTrigger = false;
                                this.stepCube11.rigidbody.isKinematic = false;
                                this.stepCube11.parent = null;
                                picked_up11 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube11.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube11.renderer.material.color = matColor;
                                this.stepCube11.gameObject.layer = 0;
                                this.stepCube11.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube12, flag picked_up12, tag step_cube12.
                            if (!this.picked_up12 && hit.collider.gameObject.tag == "step_cube12") {
                                picked_up12 = true;
                                tapTimer = true;
                            }
                            if (picked_up12 && !tapTimer && hit.collider.gameObject.tag == "step_cube12") {
                                this.stepCube12.collider.isTrigger = false;
                                this.stepCube12.rigidbody.isKinematic = false;
                                this.stepCube12.parent = null;
                                picked_up12 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube12.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube12.renderer.material.color = matColor;
                                this.stepCube12.gameObject.layer = 0;
                                this.stepCube12.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepkey2 through the static picked_key2. The pickup stops
                            // the key's movement straight away, before the upkeep block would do
                            // it on the next frame.
                            if (!picked_key2 && hit.collider.gameObject.tag == "step_key2") {
                                picked_key2 = true;
                                this.randomkey_off = true;
                                tapTimer = true;
                            }
                            // After this drop randomkey_off is still true, so the key stays where
                            // it falls instead of returning to one of the ten spots.
                            if (picked_key2 && !tapTimer && hit.collider.gameObject.tag == "step_key2") {
                                this.stepkey2.collider.isTrigger = false;
                                this.stepkey2.rigidbody.isKinematic = false;
                                this.stepkey2.parent = null;
                                picked_key2 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepkey2.renderer.material.color;
                                matColor.a = opacity;
                                this.stepkey2.renderer.material.color = matColor;
                                this.stepkey2.gameObject.layer = 0;
                                this.stepkey2.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube13, flag picked_up13, tag step_cube13.
                            if (!this.picked_up13 && hit.collider.gameObject.tag == "step_cube13") {
                                picked_up13 = true;
                                tapTimer = true;
                            }
                            if (picked_up13 && !tapTimer && hit.collider.gameObject.tag == "step_cube13") {
                                this.stepCube13.collider.isTrigger = false;
                                this.stepCube13.rigidbody.isKinematic = false;
                                this.stepCube13.parent = null;
                                picked_up13 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube13.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube13.renderer.material.color = matColor;
                                this.stepCube13.gameObject.layer = 0;
                                this.stepCube13.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube14, flag picked_up14, tag step_cube14.
                            if (!this.picked_up14 && hit.collider.gameObject.tag == "step_cube14") {
                                picked_up14 = true;
                                tapTimer = true;
                            }
                            if (picked_up14 && !tapTimer && hit.collider.gameObject.tag == "step_cube14") {
                                this.stepCube14.collider.isTrigger = false;
                                this.stepCube14.rigidbody.isKinematic = false;
                                this.stepCube14.parent = null;
                                picked_up14 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube14.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube14.renderer.material.color = matColor;
                                this.stepCube14.gameObject.layer = 0;
                                this.stepCube14.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube15, flag picked_up15, tag step_cube15.
                            if (!this.picked_up15 && hit.collider.gameObject.tag == "step_cube15") {
                                picked_up15 = true;
                                tapTimer = true;
                            }
                            if (picked_up15 && !tapTimer && hit.collider.gameObject.tag == "step_cube15") {
                                this.stepCube15.collider.isTrigger = false;
                                this.stepCube15.rigidbody.isKinematic = false;
                                this.stepCube15.parent = null;
                                picked_up15 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube15.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube15.renderer.material.color = matColor;
                                this.stepCube15.gameObject.layer = 0;
                                this.stepCube15.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube16, flag picked_up16, tag step_cube16.
                            if (!this.picked_up16 && hit.collider.gameObject.tag == "step_cube16") {
                                picked_up16 = true;
                                tapTimer = true;
                            }
                            if (picked_up16 && !tapTimer && hit.collider.gameObject.tag == "step_cube16") {
                                this.stepCube16.collider.isTrigger = false;
                                this.stepCube16.rigidbody.isKinematic = false;
                                this.stepCube16.parent = null;
                                picked_up16 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube16.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube16.renderer.material.color = matColor;
                                this.stepCube16.gameObject.layer = 0;
                                this.stepCube16.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube17, flag picked_up17, tag step_cube17.
                            if (!this.picked_up17 && hit.collider.gameObject.tag == "step_cube17") {
                                picked_up17 = true;
                                tapTimer = true;
                            }
                            if (picked_up17 && !tapTimer && hit.collider.gameObject.tag == "step_cube17") {
                                this.stepCube17.collider.isTrigger = false;
                                this.stepCube17.rigidbody.isKinematic = false;
                                this.stepCube17.parent = null;
                                picked_up17 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube17.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube17.renderer.material.color = matColor;
                                this.stepCube17.gameObject.layer = 0;
                                this.stepCube17.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepCube18, flag picked_up18, tag step_cube18.
                            if (!this.picked_up18 && hit.collider.gameObject.tag == "step_cube18") {
                                picked_up18 = true;
                                tapTimer = true;
                            }
                            if (picked_up18 && !tapTimer && hit.collider.gameObject.tag == "step_cube18") {
                                this.stepCube18.collider.isTrigger = false;
                                this.stepCube18.rigidbody.isKinematic = false;
                                this.stepCube18.parent = null;
                                picked_up18 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepCube18.renderer.material.color;
                                matColor.a = opacity;
                                this.stepCube18.renderer.material.color = matColor;
                                this.stepCube18.gameObject.layer = 0;
                                this.stepCube18.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for stepkey3 through the static picked_key3. Unlike the other
                            // two keys, its pickup leaves randomkey_off as it is.
                            if (!picked_key3 && hit.collider.gameObject.tag == "step_key3") {
                                picked_key3 = true;
                                tapTimer = true;
                            }
                            if (picked_key3 && !tapTimer && hit.collider.gameObject.tag == "step_key3") {
                                this.stepkey3.collider.isTrigger = false;
                                this.stepkey3.rigidbody.isKinematic = false;
                                this.stepkey3.parent = null;
                                picked_key3 = false;
                                var opacity = 1.0f;
                                var matColor = this.stepkey3.renderer.material.color;
                                matColor.a = opacity;
                                this.stepkey3.renderer.material.color = matColor;
                                this.stepkey3.gameObject.layer = 0;
                                this.stepkey3.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Floor cube pairs follow. Each flag is numbered 30 above its cube:
                            // tag floor_cube1 maps to picked_up31 and floorCube1.
                            if (!this.picked_up31 && hit.collider.gameObject.tag == "floor_cube1") {
                                picked_up31 = true;
                                tapTimer = true;
                            }
                            // The drop for floorCube1 works the same way as the step cube drops,
                            // including the -z push.
                            if (picked_up31 && !tapTimer && hit.collider.gameObject.tag == "floor_cube1") {
                                this.floorCube1.collider.isTrigger = false;
                                this.floorCube1.rigidbody.isKinematic = false;
                                this.floorCube1.parent = null;
                                picked_up31 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube1.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube1.renderer.material.color = matColor;
                                this.floorCube1.gameObject.layer = 0;
                                this.floorCube1.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube2, flag picked_up32, tag floor_cube2.
                            if (!this.picked_up32 && hit.collider.gameObject.tag == "floor_cube2") {
                                picked_up32 = true;
                                tapTimer = true;
                            }
                            if (picked_up32 && !tapTimer && hit.collider.gameObject.tag == "floor_cube2") {
                                this.floorCube2.collider.isTrigger = false;
                                this.floorCube2.rigidbody.isKinematic = false;
                                this.floorCube2.parent = null;
                                picked_up32 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube2.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube2.renderer.material.color = matColor;
                                this.floorCube2.gameObject.layer = 0;
                                this.floorCube2.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube3, flag picked_up33, tag floor_cube3.
                            if (!this.picked_up33 && hit.collider.gameObject.tag == "floor_cube3") {
                                picked_up33 = true;
                                tapTimer = true;
                            }
                            if (picked_up33 && !tapTimer && hit.collider.gameObject.tag == "floor_cube3") {
                                this.floorCube3.collider.isTrigger = false;
                                this.floorCube3.rigidbody.isKinematic = false;
                                this.floorCube3.parent = null;
                                picked_up33 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube3.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube3.renderer.material.color = matColor;
                                this.floorCube3.gameObject.layer = 0;
                                this.floorCube3.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube4, flag picked_up34, tag floor_cube4.
                            if (!this.picked_up34 && hit.collider.gameObject.tag == "floor_cube4") {
                                picked_up34 = true;
                                tapTimer = true;
                            }
                            if (picked_up34 && !tapTimer && hit.collider.gameObject.tag == "floor_cube4") {
                                this.floorCube4.collider.isTrigger = false;
                                this.floorCube4.rigidbody.isKinematic = false;
                                this.floorCube4.parent = null;
                                picked_up34 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube4.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube4.renderer.material.color = matColor;
                                this.floorCube4.gameObject.layer = 0;
                                this.floorCube4.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube5, flag picked_up35, tag floor_cube5.
                            if (!this.picked_up35 && hit.collider.gameObject.tag == "floor_cube5") {
                                picked_up35 = true;
                                tapTimer = true;
                            }
                            if (picked_up35 && !tapTimer && hit.collider.gameObject.tag == "floor_cube5") {
                                this.floorCube5.collider.isTrigger = false;
                                this.floorCube5.rigidbody.isKinematic = false;
                                this.floorCube5.parent = null;
                                picked_up35 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube5.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube5.renderer.material.color = matColor;
                                this.floorCube5.gameObject.layer = 0;
                                this.floorCube5.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube6, flag picked_up36, tag floor_cube6.
                            if (!this.picked_up36 && hit.collider.gameObject.tag == "floor_cube6") {
                                picked_up36 = true;
                                tapTimer = true;
                            }
                            if (picked_up36 && !tapTimer && hit.collider.gameObject.tag == "floor_cube6") {
                                this.floorCube6.collider.isTrigger = false;
                                this.floorCube6.rigidbody.isKinematic = false;
                                this.floorCube6.parent = null;
                                picked_up36 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube6.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube6.renderer.material.color = matColor;
                                this.floorCube6.gameObject.layer = 0;
                                this.floorCube6.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube7, flag picked_up37, tag floor_cube7.
                            if (!this.picked_up37 && hit.collider.gameObject.tag == "floor_cube7") {
                                picked_up37 = true;
                                tapTimer = true;
                            }
                            if (picked_up37 && !tapTimer && hit.collider.gameObject.tag == "floor_cube7") {
                                this.floorCube7.collider.isTrigger = false;
                                this.floorCube7.rigidbody.isKinematic = false;
                                this.floorCube7.parent = null;
                                picked_up37 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube7.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube7.renderer.material.color = matColor;
                                this.floorCube7.gameObject.layer = 0;
                                this.floorCube7.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube8, flag picked_up38, tag floor_cube8.
                            if (!this.picked_up38 && hit.collider.gameObject.tag == "floor_cube8") {
                                picked_up38 = true;
                                tapTimer = true;
                            }
                            if (picked_up38 && !tapTimer && hit.collider.gameObject.tag == "floor_cube8") {
                                this.floorCube8.collider.isTrigger = false;
                                this.floorCube8.rigidbody.isKinematic = false;
                                this.floorCube8.parent = null;
                                picked_up38 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube8.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube8.renderer.material.color = matColor;
                                this.floorCube8.gameObject.layer = 0;
                                this.floorCube8.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube9, flag picked_up39, tag floor_cube9.
                            if (!this.picked_up39 && hit.collider.gameObject.tag == "floor_cube9") {
                                picked_up39 = true;
                                tapTimer = true;
                            }
                            if (picked_up39 && !tapTimer && hit.collider.gameObject.tag == "floor_cube9") {
                                this.floorCube9.collider.isTrigger = false;
                                this.floorCube9.rigidbody.isKinematic = false;
                                this.floorCube9.parent = null;
                                picked_up39 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube9.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube9.renderer.material.color = matColor;
                                this.floorCube9.gameObject.layer = 0;
                                this.floorCube9.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube10, flag picked_up40, tag floor_cube10.
                            if (!this.picked_up40 && hit.collider.gameObject.tag == "floor_cube10") {
                                picked_up40 = true;
                                tapTimer = true;
                            }
                            if (picked_up40 && !tapTimer && hit.collider.gameObject.tag == "floor_cube10") {
                                this.floorCube10.collider.isTrigger = false;
                                this.floorCube10.rigidbody.isKinematic = false;
                                this.floorCube10.parent = null;
                                picked_up40 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube10.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube10.renderer.material.color = matColor;
                                this.floorCube10.gameObject.layer = 0;
                                this.floorCube10.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Pair for floorCube11, flag picked_up41, tag floor_cube11.
                            if (!this.picked_up41 && hit.collider.gameObject.tag == "floor_cube11") {
                                picked_up41 = true;
                                tapTimer = true;
                            }
                            if (picked_up41 && !tapTimer && hit.collider.gameObject.tag == "floor_cube11") {
                                this.floorCube11.collider.isTrigger = false;
                                this.floorCube11.rigidbody.isKinematic = false;
                                this.floorCube11.parent = null;
                                picked_up41 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube11.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube11.renderer.material.color = matColor;
                                this.floorCube11.gameObject.layer = 0;
                                this.floorCube11.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                            // Last pair: floorCube12, flag picked_up42, tag floor_cube12.
                            if (!this.picked_up42 && hit.collider.gameObject.tag == "floor_cube12") {
                                picked_up42 = true;
                                tapTimer = true;
                            }
                            if (picked_up42 && !tapTimer && hit.collider.gameObject.tag == "floor_cube12") {
                                this.floorCube12.collider.isTrigger = false;
                                this.floorCube12.rigidbody.isKinematic = false;
                                this.floorCube12.parent = null;
                                picked_up42 = false;
                                var opacity = 1.0f;
                                var matColor = this.floorCube12.renderer.material.color;
                                matColor.a = opacity;
                                this.floorCube12.renderer.material.color = matColor;
                                this.floorCube12.gameObject.layer = 0;
                                this.floorCube12.rigidbody.AddForce(UnityEngine.Vector3.back * 50);
                                this.gui.color = new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0);
                                this.pick_sound_on = true;
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Fade-in. It lowers fade from the value of 1 set in Start to about 0 over three seconds of
    /// game time, one step per frame. The first step comes after the first yield, so the overlay is
    /// drawn fully opaque on the first frame. With 0.02 s frames, each step removes about 0.0067,
    /// and 150 frames finish the run.
    /// </summary>
    public virtual System.Collections.IEnumerator FadeCoroutine() {
        var time = 0.0f;
        // The loop checks elapsed time, not fade. Frame times add up to 3 or slightly more, so
        // fade ends at 0 or a little below, which OnGUI treats as no overlay.
        while (time < 3) {
            yield return null;
            // Dividing by 3 makes the total drop equal to the elapsed time over three seconds, so
            // the rate is the same at any frame rate.
            this.fade -= UnityEngine.Time.deltaTime / 3;
            time += UnityEngine.Time.deltaTime;
        }
    }
    /// <summary>
    /// Fade-out at the end of the level. Forcing fade to 0 first makes the overlay start from clear
    /// whatever value it had before, then it rises to about 1 over three seconds.
    /// </summary>
    public virtual System.Collections.IEnumerator FadeCoroutine2() {
        this.fade = 0;
        var time = 0.0f;
        while (time < 3) {
            yield return null;
            // Mirror of the fade-in step: after three seconds the total added reaches 1 or
            // slightly more.
            this.fade += UnityEngine.Time.deltaTime / 3;
            time += UnityEngine.Time.deltaTime;
        }
        // The loop ends once time reaches 3, and the scene named levelend loads when time has gone
        // past 3. LoadLevel finds the scene by name, so it has to be included in the build's scene
        // list.
        if (!(time <= 3)) UnityEngine.Application.LoadLevel("levelend");
    }
    /// <summary>
    /// Unity can call OnGUI several times per frame, once for each GUI event. Each call reapplies
    /// the skin and draws the overlay only while fade is above 0, so nothing is drawn once the
    /// fade-in has finished.
    /// </summary>
    public virtual void OnGUI() {
        UnityEngine.GUI.skin = newSkin;
        if (!(this.fade <= 0)) {
            // GUI.color is reset to white before its alpha is replaced, so the texture is drawn
            // untinted at fade's opacity. For example, with fade at 0.25 the texture shows at
            // quarter strength over the scene.
            UnityEngine.GUI.color = UnityEngine.Color.white;
            var alpha = this.fade;
            var guiColor = UnityEngine.GUI.color;
            guiColor.a = alpha;
            UnityEngine.GUI.color = guiColor;
            // The rectangle covers the whole screen from the top-left corner, so theTexture is
            // stretched over the 3D view.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), theTexture);
            // Restored so that later GUI drawing is not left semi-transparent by the overlay's
            // alpha.
            UnityEngine.GUI.color = UnityEngine.Color.white;
        }
    }
    public virtual void Main() {
    }
}
