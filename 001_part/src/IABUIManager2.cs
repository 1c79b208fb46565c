/*
 * Runs one touch-driven puzzle level. The integer stage counter item_num steps from 1 to 13 as the
 * player taps tagged scene objects in a fixed order, and each step updates the objective text
 * shown in the top bar. Update reads touches, raycasts them into the scene, advances the stage and
 * runs timers, the screen fades and a short timed cutscene. OnGUI draws the top bar, the pause,
 * settings, help, credits, camera and quit panels, and several info panels; boolean fields set in
 * Update or by buttons choose which of these appear. Static flags and speeds on CameraMove2 are
 * shared with camera code so menus can freeze and configure it.
 */
using UnityEngine;

public class IABUIManager2 : MonoBehaviour
{
    public GUISkin newSkin;
    public string purchase_header;
    public Transform cameraTransform;
    /// <summary>
    /// One scroll position is shared by every scrollable info panel; each Close button and each
    /// menu opening resets it to zero, so a panel always opens scrolled to the top.
    /// </summary>
    public Vector2 scrollPosition = Vector2.zero;
    public bool pick_sound_on = true;
    public float rayWidth;
    public bool move_on;
    /// <summary>
    /// Static flag for the quit dialog; Escape sets it and OnGUI then draws EndGame. While it is
    /// true, taps on scene objects are ignored.
    /// </summary>
    public static bool endgame_on;
    public bool purchase_on;
    public bool hintbook_on;
    public static bool queryinventory_on;
    public static bool buy_button_on;
    public static bool buy_query_on;
    public static bool item_picked;
    /// <summary>
    /// While true, Update recomputes timeLeft from endTime each frame; once timeLeft goes negative
    /// it is clamped to 0 and this flag is cleared.
    /// </summary>
    public bool tapTimer;
    public bool hint_on;
    /// <summary>
    /// These painting and flag flags each select one info panel, but OnGUI draws them only while
    /// text_on is also true.
    /// </summary>
    public bool textPainting1_on;
    public bool textPainting2_on;
    public bool textPainting3_on;
    public bool textFlag1_on;
    public bool textFlag2_on;
    public bool textFlag3_on;
    /// <summary>
    /// Opens the Power Cell panel (Info16); unlike the text_on panels it is drawn without needing
    /// text_on.
    /// </summary>
    public bool textPower_on;
    public bool adfreeButton_on;
    /// <summary>
    /// Renderers on these five transforms are hidden in Start, shown when the ticket is taken, and
    /// hidden again five seconds into the cutscene.
    /// </summary>
    public Transform jackalope1_camera;
    public Transform jackalope2_camera;
    public Transform jackalope3_camera;
    public Transform jackalope4_camera;
    public Transform jackalope5_camera;
    /// <summary>
    /// Crate objects for stage 2: the lboxNa object is hidden when tapped, and the lboxNaa/bb/cc
    /// objects get gravity switched on so they fall.
    /// </summary>
    public GameObject lbox1aa;
    public GameObject lbox1a;
    public GameObject lbox2a;
    public GameObject lbox2aa;
    public GameObject lbox2bb;
    public GameObject lbox3a;
    public GameObject lbox3aa;
    public GameObject lbox3bb;
    public GameObject lbox3cc;
    public GameObject lbox4a;
    public GameObject lbox4aa;
    public GameObject lbox5a;
    public GameObject lbox5aa;
    public GameObject lbox6a;
    public GameObject lbox6aa;
    /// <summary>
    /// Token objects for stage 3; each is hidden and loses its collider when tapped.
    /// </summary>
    public GameObject coin1a;
    public GameObject coin2a;
    public GameObject coin3a;
    public GameObject coin4a;
    public GameObject sign1;
    public GameObject part1;
    public GameObject part2;
    public GameObject part3;
    public GameObject brush1;
    public GameObject bucket1;
    public GameObject driver1;
    public GameObject toolbox1;
    public GameObject booth_arm;
    public GameObject booth_arm2;
    public GameObject ticket;
    public GameObject record; 
    public GameObject towerdoor2;
    public GameObject towerdoor1;

    /// <summary>
    /// Hint markers. Start hides them all, GET HINT in the pause menu shows the ones for the
    /// current stage, and completing that stage's step hides its marker again.
    /// </summary>
    public GameObject arrow1;
    public GameObject arrow2a;
    public GameObject arrow2b;
    public GameObject arrow2c;
    public GameObject arrow2d;
    public GameObject arrow2e;
    public GameObject arrow2f;
    public GameObject arrow3a;
    public GameObject arrow3b;
    public GameObject arrow3c;
    public GameObject arrow3d;
    public GameObject arrow4;
    public GameObject arrow5;
    public GameObject arrow6;
    public GameObject arrow7;
    public GameObject arrow8;
    public GameObject arrow9;
    public GameObject arrow10;
    public GameObject arrow11;
    public GameObject arrow12;
    /// <summary>
    /// Particle emitter toggled during the ticket cutscene; Start turns emission off.
    /// </summary>
    public GameObject smoke3;

    public bool ray_on;
    public Transform CubePos;
    public Transform CubePos2;
    public AudioClip pickup_sound;
    public static AudioClip music_sound;
    public AudioClip error;
    public AudioClip btn_click;
    public AudioClip doorAudio;
    public AudioClip door2a;
    public bool ticketTrigger;
    public AudioClip vo3;
    public AudioClip vo9;
    public AudioClip vo10;
    public AudioClip vo11c;
    public AudioClip vo14;
    public AudioClip vo15;
    public AudioClip vo16;
    public AudioClip vo17;
    public AudioClip vo18;
    public AudioClip vo20;
    public AudioClip vo22;
    public AudioClip vo23;
    public AudioClip vo11;
    public AudioClip vo19;
    public AudioClip coin;
    public AudioClip scrap;
    public AudioClip whoosh;
    public AudioClip armSound;
    public AudioClip click;
    public AudioClip wood;
    public AudioClip hitSound;
    public AudioClip hintSound;

    /// <summary>
    /// alpha is the opacity of the full-screen black overlay drawn in OnGUI: 1 is fully black and 0
    /// is invisible. fade_start fades it out and fade_end fades it in.
    /// </summary>
    public float fade;
    public Texture2D theTexture;
    public bool fade_start;
    public bool fade_end;
    public float alpha;

    /// <summary>
    /// GUITexture tap target that opens the pause menu; Start sizes and positions it from the
    /// screen size.
    /// </summary>
    public GUITexture pause;
    public GUITexture topbar1;

    /// <summary>
    /// Each endTime is an absolute Time.time deadline, and the matching timeLeft is the seconds
    /// remaining, recomputed in Update while its flag is on.
    /// </summary>
    public float endTime;
    public float timeLeft;
    public float endTime2;
    public float timeLeft2;
    public float endTime3;
    public float timeLeft3;

    public float x; 
    /// <summary>
    /// x2 is the cutscene clock: Update adds scaled seconds to it while jackTalk_on is true and
    /// resets it to 0 when the cutscene ends.
    /// </summary>
    public float x2;
    public float x3;
    public float x4;

    public float num;
    public bool count_on;

    public bool jackTalk_on;
    public bool haunt_on;
    public bool floor_on;

    /// <summary>
    /// Progress counts for stage 2 (crates broken, out of 6) and stage 3 (tokens found, out of 4).
    /// Update compares them to move item_num forward.
    /// </summary>
    public int ZeroTwoNum;
    public int TokensNum;

    public float fYRot;
    public static bool death_on;
    public static bool intro_on;
    /// <summary>
    /// While true, taps on scene objects are ignored; it is set when the Power Cell or Phonograph
    /// panel opens and cleared by their CLOSE buttons.
    /// </summary>
    public bool dialogue_txt;
    public bool dialogue1_on;
    public bool dialogue2_on;
    public bool dialogue3_on;
    public bool dialogue4_on;
    public bool dialogue5_on;
    public bool dialogue6_on;
    public bool dialogue7_on;
    public bool dialogue8_on;
    public bool dialogue9_on;
    public bool dialogue10_on;
    public bool dialogue11_on;
    /// <summary>
    /// Set when the ticket cutscene finishes. From then on, resuming from any menu calls audio.Play
    /// again, because opening a menu paused the AudioSource.
    /// </summary>
    public bool dialogue12_on;
    public bool textPhonograph_on;
    public bool jackalope_on;
    public static bool hintbutton_on;
    public static bool thankyou_on = true;
    public bool text_on;
    public bool fireTimer_on;
    public bool doorAudio_on;
    public bool bone_vo_on;
    public bool jackalope5_on;
    public bool jackalopeAudio_on;
    public static bool queryInv_on;
    /// <summary>
    /// Static flag raised when the ticket is taken, for other scripts to read; here it is only
    /// reset in Start and set in the ticket branch.
    /// </summary>
    public static bool arm2_on;
    public static bool armSound2_on;
    public GUITexture magrice;
 
    private void Start ()
    {
        // Falls back to the main camera when no transform was assigned in the inspector.
        if (cameraTransform == null)
        {
            cameraTransform = Camera.main.transform;
        }
        dialogue_txt = false;
        menu_on = false;
        
        /////////
        if (PlayerPrefs.GetFloat("CamSlide") == 0)
        {
            hSliderValue = 40.0f;
        }
        else
        {
            hSliderValue = PlayerPrefs.GetFloat("CamSlide");
        }
        /////////
        if (PlayerPrefs.GetInt("Invert Y") == 0)
        {
            CameraMove2.invert_on = false;
            invert = "INVERT-Y: OFF";
        }
        else if (PlayerPrefs.GetInt("Invert Y") == 1)
        {
            CameraMove2.invert_on = true;
            invert = "INVERT-Y: ON";
        }
        else
        {
            CameraMove2.invert_on = false;
            invert = "INVERT-Y: OFF";
        }

        endgame_on = false;
        hint_on = false;
        objective = string.Empty;
        ZeroTwoNum = 0;
        TokensNum = 0;
        // The replacement part stays hidden and untappable until the spare part is picked up at
        // stage 8.
        part3.renderer.enabled = false;
        part3.collider.enabled = false;
        
        // Every hint marker starts hidden; only GET HINT turns them on.
        arrow1.renderer.enabled = false;
        arrow2a.renderer.enabled = false;
        arrow2b.renderer.enabled = false;
        arrow2c.renderer.enabled = false;
        arrow2d.renderer.enabled = false;
        arrow2e.renderer.enabled = false;
        arrow2f.renderer.enabled = false;
        arrow3a.renderer.enabled = false;
        arrow3b.renderer.enabled = false;
        arrow3c.renderer.enabled = false;
        arrow3d.renderer.enabled = false;
        arrow4.renderer.enabled = false;
        arrow5.renderer.enabled = false;
        arrow6.renderer.enabled = false;
        arrow7.renderer.enabled = false;
        arrow8.renderer.enabled = false;
        arrow9.renderer.enabled = false;
        arrow10.renderer.enabled = false;
        arrow11.renderer.enabled = false;
        arrow12.renderer.enabled = false;
        arm2_on = false;

        armSound2_on = false;
        // The level starts fully black (alpha 1) and fades in over about three seconds, because
        // fade_start makes Update lower alpha by deltaTime / 3 per frame.
        alpha = 1f;
        
            fade_start = true;
            fade_end = false;
     
        // The insets are offsets in pixels from each GUITexture's own position. For a 1280x720
        // screen the pause inset is (546, -339, 64, 64) and the top bar is (-640, 310, 1280, 50),
        // a strip 50 pixels high as wide as the screen.
        pause.pixelInset = new Rect(Screen.width/2-94, -Screen.height/2+21, 64, 64);
        topbar1.pixelInset = new Rect(-Screen.width/2, Screen.height/2-50, Screen.width, 50);
        queryInv_on = false;

        // Deadlines one or two seconds after load. hintbutton_on is cleared by Update once
        // endTime3 has passed.
        endTime = Time.time + 1;
        endTime2 = Time.time + 1;
        hintbutton_on = true;
        endTime3 = Time.time + 2;

        

        text_on = false;
        rayWidth = 6;
        ray_on = true;
        fade = 1.0f;
        x = 0.0f;
        x2 = 0.0f;
        num = 0.0f;
        count_on = false;
        // The cutscene characters stay invisible until the ticket is taken.
        jackalope1_camera.renderer.enabled = false;
        jackalope2_camera.renderer.enabled = false;
        jackalope3_camera.renderer.enabled = false;
        jackalope4_camera.renderer.enabled = false;
        jackalope5_camera.renderer.enabled = false;

        smoke3.particleEmitter.emit = false;

        // Stage 1 is finding the sign; its objective text is set here to match.
        item_num = 1;
        objective = "Find Sign";
        ticketTrigger = false;
    }
    
    /// <summary>
    /// Stage counter driving the level: 1 sign, 2 crates, 3 tokens, 4 screwdriver, 5 paint bucket,
    /// 6 brush, 7 use screwdriver, 8 spare part, 9 use spare part, 10 use token, 11 take ticket, 12
    /// exit after the cutscene, 13 fading out before level3 loads. Each tap handler checks it, so
    /// objects only respond in this order.
    /// </summary>
    public int item_num;

    private void Update ()
    {
        // Escape opens the quit dialog. It freezes game time with timeScale 0, stops camera
        // rotation, pauses all audio and closes every other panel so only EndGame is drawn.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            endgame_on = true;
            CameraMove2.rotate_off = true;
            Time.timeScale = 0;
            scrollPosition = Vector2.zero;

            AudioListener.pause = true;

            textPower_on = false;
            dialogue_txt = false;
            textPhonograph_on = false;
            dialogue_txt = false;

            menu_on = false;
            pause_on = false;
            settings_on = false;
            help_on = false;
            credits_on = false;
            look_on = false;
            
            purchase_on = false;
            audio.Pause();
            audio.PlayOneShot(click);
            
        }
        // Fade in: from alpha 1 this takes about three seconds of scaled time. Because deltaTime
        // is scaled, the fade halts while timeScale is 0.
        if (fade_start && alpha > 0)
        {
            alpha -= Time.deltaTime / 3;
        }
        // Fade out, started by the endlevel tap, which sets alpha to 0. Alpha climbs for about
        // three seconds, and once it reaches 1 the next scene is loaded.
        if (fade_end)
        {
            if (alpha < 1) 
            {
                alpha += Time.deltaTime / 3;
            }
            if (alpha >= 1)
            {
                Application.LoadLevel("level3");        
            }
        }
        // Only recomputed while tapTimer is on; the clamp below then turns the timer off after the
        // deadline.
        if (tapTimer)
        {
            timeLeft = endTime - Time.time;
        }
        if (timeLeft < 0)
        {
            tapTimer = false;
            timeLeft = 0;
        }

        // Lowers the hintbutton_on flag about two seconds after Start, when endTime3 passes.
        if (hintbutton_on)
        {
            timeLeft3 = endTime3 - Time.time;
            if (timeLeft3 < 0)
            {
                hintbutton_on = false;
            }
        }

        // Timed cutscene after the ticket is taken. x2 accumulates seconds, and because each
        // window below spans one second its body runs on every frame inside it. At 2 to 3 s the
        // smoke stops; at 5 to 6 s the characters vanish in a fresh puff; after 6 s the record
        // animates, music starts, the exit objective appears and ticketTrigger is set.
        if (jackTalk_on)
        {
            x2 += 1 * Time.deltaTime;
            
            if (x2 > 2 && x2 < 3)
            {
                smoke3.particleEmitter.emit = false;
            }
            if (x2 > 5 && x2 < 6)
            {
                jackalope1_camera.renderer.enabled = false;
                jackalope2_camera.renderer.enabled = false;
                jackalope3_camera.renderer.enabled = false;
                jackalope4_camera.renderer.enabled = false;
                jackalope5_camera.renderer.enabled = false;
                smoke3.particleEmitter.emit = true;
            }

            if (x2 > 6)
            {
                record.animation.Play();
                audio.Play();
                jackTalk_on = false;
                x2 = 0;
                objective = "Enter Hallway";
                smoke3.particleEmitter.emit = false;
                ticketTrigger = true;
            }

        }


        // Rewritten every frame so the count stays current, e.g. after four crates it reads Find
        // ''02'' (4 of 6). While hint_on is set, the hint text from GET HINT is left in place
        // instead.
        if (item_num == 2 && !hint_on) 
        {
            objective = "Find ''02'' (" + ZeroTwoNum + " of 6)";


        }

        // More than 5 means all six crates are broken. hint_on is cleared so the next stage's
        // counter text replaces any hint text.
        if (ZeroTwoNum > 5 && item_num == 2)
        {
            hint_on = false;
            item_num = 3;
            objective = "Find Tokens (" + TokensNum + " of 4)";
        }


        // Same per-frame counter text for the tokens, also suppressed while a hint is showing.
        if (item_num == 3 && !hint_on)
        {
            objective = "Find Tokens (" + TokensNum + " of 4)";


        }

        // More than 3 means all four tokens are found; the next objective has no counter, so it is
        // set only once here.
        if (TokensNum > 3 && item_num == 3)
        {
            hint_on = false;
            item_num = 4;
            objective = "Find Screwdriver";
        }



        // The pause button is only tested while no menu is open. Opening sets menu_on and pause_on
        // so OnGUI draws thePauseMenu, and hides the pause texture so it can't be tapped again
        // until a resume button re-enables it.
        if (!pause_on && !menu_on)
        {
            // The loop runs once per active touch, but the body only reads the first touch's phase
            // and position.
            for (int i = 0; i < Input.touchCount; ++i)
            {
                if (Input.touchCount > 0)
                {
                    if (Input.GetTouch(0).phase == TouchPhase.Began)
                    {
                        if (pause.HitTest(Input.GetTouch(0).position))
                        {
                            
                            menu_on = true;
                            purchase_on = false;
                            textPower_on = false;
                            dialogue_txt = false;
                            textPhonograph_on = false;
                            
                            pause_on = true;
                            
                            scrollPosition = Vector2.zero;
                            Time.timeScale = 0;
                            CameraMove2.rotate_off = true;
                            AudioListener.pause = true;
                            endgame_on = false;
                            pause.enabled = false;
                            audio.Pause();
                            audio.PlayOneShot(click);
                        }

                    }
                }
            }
        }

        
        // Scene taps: a tap that begins this frame is turned into a ray from the main camera,
        // reaching up to 1500 units, and the tag of whatever collider it hits picks the action.
        for (int i = 0; i < Input.touchCount; ++i) 
        {
            if (Input.touchCount > 0)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began) 
                {
                    Ray ray = Camera.main.ScreenPointToRay (Input.GetTouch(0).position);
                    //Check if the finger is over a collider
                    RaycastHit hit;
                    if (Physics.Raycast(ray, out hit, 1500)) 
                    {
                        // Taps do nothing while a purchase, info or pause panel, or the quit
                        // dialog, is up.
                        if (!purchase_on && !dialogue_txt && !menu_on && !endgame_on)
                        {
                                // The if blocks aren't chained with else, but each one needs a
                                // different tag, so one tap advances at most one stage even though
                                // item_num changes inside a block.
                                if (hit.collider.gameObject.tag == "sign1" && item_num == 1)
                                {
                                    Destroy(sign1);
                                    item_num = 2;
                                    objective = "Find ''02'' (" + ZeroTwoNum + " of 6)";
                                    arrow1.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }
                                // Crate stage: each crate tap hides lboxNa and disables its
                                // collider, so rays pass through it afterwards. It also lets the
                                // loose pieces fall and adds one to ZeroTwoNum. The sixth break
                                // makes the count 6, and the next Update moves the stage to 3.
                                if (item_num == 2)
                                {
                                    if (hit.collider.gameObject.tag == "lbox1")
                                    {
                                        lbox1a.renderer.enabled = false;
                                        lbox1a.collider.enabled = false;
                                        lbox1aa.rigidbody.useGravity = true;
                                        ZeroTwoNum = ZeroTwoNum + 1;
                                        arrow2a.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                        audio.PlayOneShot(wood);
                                    } 

                                    if (hit.collider.gameObject.tag == "lbox2")
                                    {
                                        lbox2a.renderer.enabled = false;
                                        lbox2a.collider.enabled = false;
                                        lbox2aa.rigidbody.useGravity = true;
                                        lbox2bb.rigidbody.useGravity = true;
                                        ZeroTwoNum = ZeroTwoNum + 1;
                                        arrow2b.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                        audio.PlayOneShot(wood);
                                    }

                                    if (hit.collider.gameObject.tag == "lbox3")
                                    {
                                        lbox3a.renderer.enabled = false;
                                        lbox3a.collider.enabled = false;
                                        lbox3aa.rigidbody.useGravity = true;
                                        lbox3bb.rigidbody.useGravity = true;
                                        lbox3cc.rigidbody.useGravity = true;
                                        ZeroTwoNum = ZeroTwoNum + 1;
                                        arrow2c.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                        audio.PlayOneShot(wood);
                                    }

                                    if (hit.collider.gameObject.tag == "lbox4")
                                    {
                                        lbox4a.renderer.enabled = false;
                                        lbox4a.collider.enabled = false;
                                        lbox4aa.rigidbody.useGravity = true;
                                        ZeroTwoNum = ZeroTwoNum + 1;
                                        arrow2d.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                        audio.PlayOneShot(wood);
                                    }

                                    if (hit.collider.gameObject.tag == "lbox5")
                                    {
                                        lbox5a.renderer.enabled = false;
                                        lbox5a.collider.enabled = false;
                                        lbox5aa.rigidbody.useGravity = true;
                                        ZeroTwoNum = ZeroTwoNum + 1;
                                        arrow2e.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                        audio.PlayOneShot(wood);
                                    }

                                    if (hit.collider.gameObject.tag == "lbox6")
                                    {
                                        lbox6a.renderer.enabled = false;
                                        lbox6a.collider.enabled = false;
                                        lbox6aa.rigidbody.useGravity = true;
                                        ZeroTwoNum = ZeroTwoNum + 1;
                                        arrow2f.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                        audio.PlayOneShot(wood);
                                    } 
                                }

                                // Token stage: each coin hides its object and collider and adds
                                // one to TokensNum. The fourth token takes the count to 4, which
                                // Update turns into stage 4.
                                if (item_num == 3)
                                {
                                    if (hit.collider.gameObject.tag == "coin1")
                                    {
                                        coin1a.renderer.enabled = false;
                                        coin1a.collider.enabled = false;
                                        TokensNum = TokensNum + 1;
                                        arrow3a.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                    }
                                    if (hit.collider.gameObject.tag == "coin2")
                                    {
                                        coin2a.renderer.enabled = false;
                                        coin2a.collider.enabled = false;
                                        TokensNum = TokensNum + 1;
                                        arrow3b.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                    }
                                    if (hit.collider.gameObject.tag == "coin3")
                                    {
                                        coin3a.renderer.enabled = false;
                                        coin3a.collider.enabled = false;
                                        TokensNum = TokensNum + 1;
                                        arrow3c.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                    }
                                    if (hit.collider.gameObject.tag == "coin4")
                                    {
                                        coin4a.renderer.enabled = false;
                                        coin4a.collider.enabled = false;
                                        TokensNum = TokensNum + 1;
                                        arrow3d.renderer.enabled = false;
                                        audio.PlayOneShot(hitSound);
                                    }
                                            
                                }

                                // Stages 4 to 6 are simple pickups: each destroys the object, sets
                                // the next objective, moves item_num up by one and hides that
                                // stage's hint marker.
                                if (hit.collider.gameObject.tag == "screwd2" && item_num == 4)
                                {
                                    Destroy(driver1);
                                    objective = "Find Paint Bucket";
                                    item_num = 5;
                                    arrow4.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }

                                if (hit.collider.gameObject.tag == "bucket" && item_num == 5)
                                {
                                    Destroy(bucket1);
                                    item_num = 6;
                                    objective = "Find Paint Brush";
                                    arrow5.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }

                                if (hit.collider.gameObject.tag == "brush" && item_num == 6)
                                {
                                    Destroy(brush1);
                                    objective = "Use Screwdriver on ???";
                                    item_num = 7;
                                    arrow6.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }
                                
                                // Using the screwdriver plays part1's animation; the spare part
                                // must then be found at stage 8.
                                if (hit.collider.gameObject.tag == "part1a" && item_num == 7)
                                {
                                    part1.animation.Play();
                                    audio.PlayOneShot(armSound);
                                    objective = "Find Spare Part";
                                    item_num = 8;
                                    arrow7.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }

                                // Picking up the spare part removes part2 and part1 and reveals
                                // part3, which Start kept hidden and without a collider.
                                if (hit.collider.gameObject.tag == "part1b" && item_num == 8)
                                {
                                    Destroy(part2);
                                    objective = "Use Spare Part on ???";
                                    part3.renderer.enabled = true;
                                    part3.collider.enabled = true;
                                    Destroy(part1);
                                    item_num = 9;
                                    arrow8.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }

                                if (hit.collider.gameObject.tag == "part2a" && item_num == 9)
                                {
                                    part3.animation.Play();
                                    audio.PlayOneShot(armSound);
                                    objective = "Use Token on ???";
                                    item_num = 10;
                                    arrow9.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }

                                // Inserting the token plays the booth arm animation along with
                                // coin and arm sounds, and the stage moves to taking the ticket.
                                if (hit.collider.gameObject.tag == "booth1" && item_num == 10)
                                {
                                    booth_arm.animation.Play();

                                    audio.PlayOneShot(coin);
                                    audio.PlayOneShot(armSound);
                                    objective = "Take Ticket";
                                    item_num = 11;
                                    arrow10.renderer.enabled = false;
                                    audio.PlayOneShot(hitSound);
                                }

                                // Taking the ticket starts the cutscene: jackTalk_on starts
                                // Update's x2 clock, the characters and smoke appear, both tower
                                // doors animate, and the objective is blanked until the cutscene
                                // sets the next one.
                                if (hit.collider.gameObject.tag == "ticket1" && item_num == 11)
                                {
                                    objective = string.Empty;
                                    item_num = 12;
                                    booth_arm2.animation.Play();

                                    jackalope1_camera.renderer.enabled = true;
                                    jackalope2_camera.renderer.enabled = true;
                                    jackalope3_camera.renderer.enabled = true;
                                    jackalope4_camera.renderer.enabled = true;
                                    jackalope5_camera.renderer.enabled = true;
                                    smoke3.particleEmitter.emit = true;
                                    jackTalk_on = true;
                                    audio.PlayOneShot(doorAudio);
                                    audio.PlayOneShot(vo23);
                                    towerdoor2.animation.Play();
                                    towerdoor1.animation.Play();
                                    arrow11.renderer.enabled = false;
                                    arm2_on = true;
                                    Destroy(ticket);
                                    audio.PlayOneShot(hitSound);

                                }

                                // Leaving needs the cutscene to be over (jackTalk_on false). Alpha
                                // is reset to 0 and fade_end drives the fade to black and the
                                // scene load in Update. Stage 13 matches no handler, so further
                                // taps do nothing.
                                if (hit.collider.gameObject.tag == "endlevel" && item_num == 12 && !jackTalk_on)
                                {
                                    fade_end = true;
                                    fade_start = false;
                                    alpha = 0f;
                                    arrow12.renderer.enabled = false;
                                    item_num = 13;
                                    audio.PlayOneShot(hitSound);
                                }

                                // The toolbox can be opened at any stage. Its collider is then
                                // disabled, so the open animation and sound play only once.
                                if (hit.collider.gameObject.tag == "toolbox_top")
                                {
                                    audio.PlayOneShot(door2a);
                                    toolbox1.animation.Play();
                                    toolbox1.collider.enabled = false;
                                }


                                // Opens the Power Cell panel. dialogue_txt blocks further scene
                                // taps and camera rotation is stopped, but game time keeps
                                // running, which is why the panel's CLOSE does not touch
                                // timeScale.
                                if (hit.collider.gameObject.tag == "button1")
                                {
                                    textPower_on = true;
                                    purchase_on = false;
                                    menu_on = false;
                                    pause_on = false;
                                    CameraMove2.rotate_off = true;
                                    audio.PlayOneShot(click);
                                    dialogue_txt = true;
                                }
                                // Same as button1 but for the Phonograph panel (Info4).
                                if (hit.collider.gameObject.tag == "button2")
                                {
                                    textPhonograph_on = true;
                                    purchase_on = false;
                                    menu_on = false;
                                    pause_on = false;
                                    CameraMove2.rotate_off = true;
                                    audio.PlayOneShot(click);
                                    dialogue_txt = true;
                                }
                        }//if !menu ends
                        
                    }//raycast ends
                }//if ends
            }
            
        }

        

    }

    /// <summary>
    /// The 800x600 info panels share one pattern: a centred box, a title, a Close button and a
    /// scrolling word-wrapped text. Close clears the panel's own flag and text_on, resets the
    /// shared scroll position, sets timeScale back to 1 and re-enables camera rotation.
    /// </summary>
    private void Info11()
    {
        // Centres the group; on a 1280x720 screen it starts at (240, 60).
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(30, 25, 800, 68), "Pirate Flag");

        if (GUI.Button(new Rect(30, 480, 740, 60),"Close")) //close menu
        {
            textFlag1_on = false;
            text_on = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(btn_click);
        }
        
        GUILayout.BeginArea(new Rect(20, 90, 800, 360));
        
        // BeginScrollView returns the position after any drag this frame, and storing it in the
        // shared field keeps the scroll across repaints.
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        // This changes the box style of the active skin, so every box drawn after it wraps too;
        // OnGUI reapplies newSkin each frame.
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This flag once belonged to the pirate called Death Skull. He was a fearsome pirate captain with a taste for the finer things. When his ship's flag was burned in a raid, he went on a quest to create the finest pirate flag ever made. He forced his crew to sail the seas looking for the most expensive fabrics and the rarest pigments. His crew had to weave, dye and hand paint the new flag. The crew mutinied when they realized how much treasure was spent in creating this flag. The enraged crew abandoned their captain on an island with a head hunting tribe of cannibals.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }

    /// <summary>
    /// Same panel pattern, for textPainting1_on.
    /// </summary>
    private void Info13()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(30, 25, 800, 68), "Stanley J. Dandy Self Portrait");

        if (GUI.Button(new Rect(30, 480, 740, 60),"Close")) //close menu
        {
            textPainting1_on = false;
            text_on = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(btn_click);
        }
        
        GUILayout.BeginArea(new Rect(20, 90, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This self portrait is of the founder and builder of the Tower of Mystery. Stanley J. Dandy traveled the globe looking for the world's most interesting artifacts and antiques. After many years of collecting, he decided to build a place for his favorite items. He was an accomplished writer and artist. His paintings and journal are also on exhibit here. Stanley died during a mysterious fire that almost burned down the Tower of Mystery. He is buried here in a tomb under tower.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }
	

    /// <summary>
    /// The 1000-wide Phonograph panel opened from a scene tap. Its CLOSE clears dialogue_txt, so
    /// scene taps work again. It leaves timeScale alone because opening the panel never froze time.
    /// </summary>
    private void Info4()
    {
        // On a 1280x720 screen the group starts at (140, 60).
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        
        GUI.Label(new Rect(130, 35, 800, 68), "Giant Phonograph");

        if (GUI.Button(new Rect(325, 490, 350, 60),"CLOSE")) //close menu
        {
            textPhonograph_on = false;
            scrollPosition = Vector2.zero;
            CameraMove2.rotate_off = false;
            dialogue_txt = false;
            audio.PlayOneShot(click);
        }
        
        GUILayout.BeginArea(new Rect(120, 105, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This giant phonograph machine was built by the Smith Brothers Phonographic Advert Company or SBPA. The phonograph was originally designed to be installed on the side of buildings and play loud advertising at passing pedestrians. The Smith brothers tried in vain to sell their phonographs to store owners. Only three of these machines were ever sold. When asked about the Smith brother's invention, Thomas Edison said, ''That's the dumbest idea I've ever heard of.''");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }


    /// <summary>
    /// Power Cell panel opened by button1, with the same close behaviour as Info4.
    /// </summary>
    private void Info16()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        
        GUI.Label(new Rect(135, 35, 800, 68), "Power Cell");

        if (GUI.Button(new Rect(325, 490, 350, 60),"CLOSE")) //close menu
        {
            textPower_on = false;
            scrollPosition = Vector2.zero;
            CameraMove2.rotate_off = false;
            dialogue_txt = false;
            audio.PlayOneShot(click);
        }
        
        GUILayout.BeginArea(new Rect(120, 105, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This is a power cell that was used at the battle of the Sea of Tranquility. The battle was a critical turning point for the Union of Armstrong, the first Moon colony to secede from Earth. The power cell was designed to store the electric energy produced by solar and mining operations. The cells powered weapons turrets and defensive systems that protected the Apollo 11 landing site from Luna Corporation's continued assault. Luna wanted to mine the historic landmark for its valuable resources. One heroic engineering crew risked their own lives by overloading the power cells. The extra power was critical in the Union's victory at the Sea of Tranquility. The power cell was donated by the president of the Union of Armstrong. President Elliott had visited the Tower on a trip to Earth many years ago and became a fan of the museum.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }


    /// <summary>
    /// Same 800x600 pattern, for textFlag3_on.
    /// </summary>
    private void Info17()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(30, 25, 800, 68), "Union of Armstrong Flag");

        if (GUI.Button(new Rect(30, 480, 740, 60),"Close")) //close menu
        {
            textFlag3_on = false;
            text_on = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(btn_click);
        }
        
        GUILayout.BeginArea(new Rect(20, 90, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This is the flag of the first moon colony to secede from Earth. The Union of Armstrong began when a corporate mining company found valuable minerals under the Apollo 11 Moon landing site. The Luna Mining Corporation began plans to tear down the historic landmark and mine the region's resources. The United States government annexed the Sea of Tranquility and placed the control of the Apollo site under the National Park Service. The international community outraged at the land grab, opposed the new national park. A group of concerned colonist declared war on Luna Corporate. The six month war ended with the colonists driving Luna's operation back to Earth. The colonist now called themselves the Union of Armstrong and demanded that Earth recognize the Union's sole ownership and responsibility over the Apollo sites. A year later the Earth governments reluctantly agreed.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 
    }



    /// <summary>
    /// Same 800x600 pattern, for textFlag2_on.
    /// </summary>
    private void Info25()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(30, 25, 800, 68), "Alternative American Flag");

        if (GUI.Button(new Rect(30, 480, 740, 60),"Close")) //close menu
        {
            textFlag2_on = false;
            text_on = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(btn_click);
        }
        
        GUILayout.BeginArea(new Rect(20, 90, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("This lost version of the American flag was made by Betsy Ross in 1776. It's not clear why this flag was forgotten or intentionally hidden from history. It's also a mystery why there are only twelve stars instead of the normal thirteen. Adding to the mystery is the accounts of a secret society that has tried many times to hide or destroy this flag. Little is known about this secret society. They go by the name of the Colony. Agents of the Colony have visited the Tower of Mystery in the past. But their attempts to take the flag have been stopped by the tower's state of the art security systems.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }

    /// <summary>
    /// Same 800x600 pattern, for textPainting2_on.
    /// </summary>
    private void Info26()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(30, 25, 800, 68), "Mind's Eye of Jupiter Painting");

        if (GUI.Button(new Rect(30, 480, 740, 60),"Close")) //close menu
        {
            textPainting2_on = false;
            text_on = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(btn_click);
        }
        
        GUILayout.BeginArea(new Rect(20, 90, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("One of Stanley J. Dandy few failures in life was not finding the location of legendary Mind's Eye of Jupiter. It was believed to be a portal through time that first appeared in ancient Rome. It was said to be controlled by a powerful oracle that lived inside a cavern. Stanley traveled Europe exploring every cave and cavern looking for the mystical portal. In the last years of his life, Stanley doubted whether the legend was true. He made many paintings and drawings of the portal based on his many years of research. The painting you see here was Stanley's favorite.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }


    /// <summary>
    /// Same 800x600 pattern, for textPainting3_on.
    /// </summary>
    private void Info27()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(30, 25, 800, 68), "Haunted Forest Orb");

        if (GUI.Button(new Rect(30, 480, 740, 60),"Close")) //close menu
        {
            textPainting3_on = false;
            text_on = false;
            scrollPosition = Vector2.zero;
            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(btn_click);
        }
        
        GUILayout.BeginArea(new Rect(20, 90, 800, 360));
        
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(750), GUILayout.Height(360));
        GUI.skin.box.wordWrap = true;
        GUILayout.Box("Stanley J. Dandy once traveled through a haunted forest during a cold dark night. He was searching for an abandoned structure that was lost inside the dense forest. This lost structure was said to hold an ancient book that contained the secret to entering a void that exists between the moments of time. The book was written by a masked leader of a forgotten civilization. The leader once found a powerful sword that fell from the sky. The sword showed the leader a way to control time. Stanley witnessed ghostly orbs hovering among the trees of the forest. It's believed that these orbs are the masked leader's followers, trapped forever in the void between time. Stanley J. Dandy eventually found the abandoned building. But the book was no longer there. He later made this painting of the ghostly orb he saw in the forest.");
        
        GUILayout.EndScrollView();
        GUILayout.EndArea();
        GUI.EndGroup (); 

    }



    

    /// <summary>
    /// Root pause panel, shown while menu_on and pause_on are both true. PLAY and GET HINT both
    /// undo what opening it did: time and camera resume, the audio listener is unpaused and the
    /// pause texture is re-enabled.
    /// </summary>
    private void thePauseMenu()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        
        GUI.Label(new Rect(400, 80, 350, 68), "Tourist Trap");
        
        if (GUI.Button(new Rect(325, 180, 350, 60),"PLAY"))
        {
            Time.timeScale = 1;
            pause_on = false;
            menu_on = false;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(click);
            AudioListener.pause = false;
            pause.enabled = true;
            // After the cutscene the level music was paused with the rest of the audio, so it is
            // started again here; before ticketTrigger nothing is restarted.
            if (ticketTrigger)
            {
                audio.Play();
            }
        }

        // Shows the hint for the current stage, then resumes play. For single-object stages it
        // sets the hint text and one marker. Update only rewrites the objective at stages 2 and 3,
        // so the hint text stays until the next pickup replaces it.
        if (GUI.Button(new Rect(325, 300, 350, 60),"GET HINT"))
        {
            if (item_num == 1)
            {
                arrow1.renderer.enabled = true;
                objective = "Look on Ticket Booth";
            }

            // hint_on stops Update replacing the hint text with the counter. A marker is shown
            // only for crates still unbroken: with crates 1 and 3 already broken, only markers 2b,
            // 2d, 2e and 2f appear.
            if (item_num == 2)
            {
                hint_on = true;
                objective = "Look on Wood Crates";
                if (lbox1a.renderer.enabled)
                {
                    arrow2a.renderer.enabled = true;
                }
                if (lbox2a.renderer.enabled)
                {
                    arrow2b.renderer.enabled = true;
                }
                if (lbox3a.renderer.enabled)
                {
                    arrow2c.renderer.enabled = true;
                }
                if (lbox4a.renderer.enabled)
                {
                    arrow2d.renderer.enabled = true;
                }
                if (lbox5a.renderer.enabled)
                {
                    arrow2e.renderer.enabled = true;
                }
                if (lbox6a.renderer.enabled)
                {
                    arrow2f.renderer.enabled = true;
                }


            }
            
            // Same as the crate hint: markers appear only for tokens whose renderer is still on.
            if (item_num == 3)
            {
                hint_on = true;
                objective = "Look on the Floor";

                if (coin1a.renderer.enabled)
                {
                    arrow3a.renderer.enabled = true;
                }
                if (coin2a.renderer.enabled)
                {
                    arrow3b.renderer.enabled = true;
                }
                if (coin3a.renderer.enabled)
                {
                    arrow3c.renderer.enabled = true;
                }
                if (coin4a.renderer.enabled)
                {
                    arrow3d.renderer.enabled = true;
                }



                
            }

            if (item_num == 4)
            {
                objective = "Look in Toolbox";
                arrow4.renderer.enabled = true;
            }
            
             

            if (item_num == 5)
            {
                objective = "Look Next to Crates";
                arrow5.renderer.enabled = true;

            }
            if (item_num == 6)
            {
                objective = "Look in Toolbox";
                arrow6.renderer.enabled = true;
            }
            if (item_num == 7)
            {
                objective = "Look on Ticket Booth";
                arrow7.renderer.enabled = true;
            }
            
            
            if (item_num == 8)
            {
                objective = "Look Next to Crates";
                arrow8.renderer.enabled = true;

            }

            if (item_num == 9)
            {
                objective = "Look on Ticket Booth";
                arrow9.renderer.enabled = true;

            }

            if (item_num == 10)
            {
                objective = "Look on Ticket Booth";
                arrow10.renderer.enabled = true;
            }
            if (item_num == 11)
            {
                objective = "Look Next to Ticket Booth";
                arrow11.renderer.enabled = true;
            }
            if (item_num == 12)
            {
                objective = "Look for Green Arrow";
                arrow12.renderer.enabled = true;
            }
            
            // The resume steps below match the PLAY button, so taking a hint also closes the menu.
            audio.PlayOneShot(hintSound);
            Time.timeScale = 1;
            pause_on = false;
            menu_on = false;
            CameraMove2.rotate_off = false;
            AudioListener.pause = false;
            pause.enabled = true;
            if (ticketTrigger)
            {
                audio.Play();
            }
        }
        
        // menu_on stays true, so switching pause_on off and settings_on on makes OnGUI draw the
        // settings panel in place of the pause panel.
        if (GUI.Button(new Rect(325, 420, 350, 60),"SETTINGS"))
        {
            pause_on = false;
            settings_on = true;
            audio.PlayOneShot(click);
        }
        
       
        
        GUI.EndGroup ();
    }

    /// <summary>
    /// menu_on gates all menu drawing in OnGUI, and the pause, settings, help, credits and look
    /// flags choose which subpanel appears. Buttons swap these flags to move between panels.
    /// </summary>
    public static bool menu_on;
    public bool pause_on;
    public bool inverty_on;
    public static bool settings_on;
    public bool credits_on;
    public bool help_on;
    public bool look_on;

    private void theSettingsMenu()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        
        GUI.Label(new Rect(420, 80, 350, 68), "SETTINGS");
        
        // Loads the first scene and saves 0 under Mylevel, and also clears the pause state that
        // the next scene does not get from this object.
        if (GUI.Button(new Rect(325, 180, 350, 60),"RESTART GAME"))
        {
            Application.LoadLevel("level0");
            PlayerPrefs.SetInt("Mylevel", 0);

            Time.timeScale = 1;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(click);
            settings_on = false;
            AudioListener.pause = false;
            pause.enabled = true;
            audio.Play();
        }


        // Opens the camera panel. pause_on and settings_on are cleared so only lookMenu is drawn.
        if (GUI.Button(new Rect(325, 300, 350, 60),"CAMERA SETTINGS"))
        {
            pause_on = false;
            settings_on = false;
            look_on = true;
            audio.PlayOneShot(click);
        }

        // Returns to the root pause panel without changing any settings.
        if (GUI.Button(new Rect(325, 420, 350, 60),"BACK"))
        {
            settings_on = false;
            pause_on = true;
            audio.PlayOneShot(click);
        }
               
        GUI.EndGroup ();
    }

    /// <summary>
    /// Credits panel with two buttons that open external pages through Application.OpenURL; BACK
    /// returns to the pause panel.
    /// </summary>
    private void theCreditsMenu()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        
        GUI.Label(new Rect(420, 60, 325, 68), "CREDITS");
       
        GUI.Label(new Rect(280, 130, 600, 68), "Created by: Jordan Vale");

        if (GUI.Button(new Rect(325, 190, 325, 60),"View Website"))
        {
            Application.OpenURL("http://www.studio.example");
            audio.PlayOneShot(click);
        }

        GUI.Label(new Rect(285, 260, 600, 68), "Public domain music from:");

        GUI.Label(new Rect(395, 310, 600, 68), "archive.org");


        if (GUI.Button(new Rect(325, 375, 325, 60),"View Website"))
        {
            Application.OpenURL("http://archive.org/details/78rpm");
            audio.PlayOneShot(click);
        }



        if (GUI.Button(new Rect(325, 470, 325, 60),"BACK"))
        {
            credits_on = false;
            pause_on = true;
            audio.PlayOneShot(click);
        }
               
        GUI.EndGroup ();
    }

    /// <summary>
    /// Controls help panel. Its camera settings button leads to the same lookMenu as the settings
    /// panel.
    /// </summary>
    private void theHelpMenu()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        
        GUI.Label(new Rect(420, 60, 425, 68), "CONTROLS");
        
        GUI.Label(new Rect(330, 130, 600, 68), "TO USE/FIND OBJECTS:");

        GUI.Label(new Rect(345, 180, 600, 68), "Single Tap on Object");
        
        GUI.Label(new Rect(340, 260, 600, 68), "TO ROTATE CAMERA:");

        GUI.Label(new Rect(405, 310, 600, 68), "Swipe Screen");

        
        if (GUI.Button(new Rect(325, 380, 350, 60),"CAMERA SETTINGS"))
        {
            pause_on = false;
            settings_on = false;
            help_on = false;
            look_on = true;
            audio.PlayOneShot(click);
        }
        
        

        
        
        if (GUI.Button(new Rect(325, 470, 350, 60),"BACK"))
        {
            help_on = false;
            pause_on = true;
            audio.PlayOneShot(click);
        }
               
        GUI.EndGroup ();
    }
    /// <summary>
    /// Look sensitivity. Start loads it (default 40), the slider edits it between 10 and 260, and
    /// BACK in lookMenu copies it to both CameraMove2 speeds and saves it.
    /// </summary>
    public static float hSliderValue;
    
    /// <summary>
    /// Label of the invert button, kept in step with CameraMove2.invert_on by Start and by the
    /// toggle.
    /// </summary>
    public static string invert;

    

    private void lookMenu()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 500, Screen.height / 2 - 300, 1000, 600));
        GUI.Box (new Rect (0, 0, 1000, 600), string.Empty);
        GUI.Label(new Rect(330, 80, 400, 68), "CAMERA SETTINGS");
        GUI.Label(new Rect(300, 150, 600, 68), "Look Sensitivity:");
        // The slider changes the static value on every frame it is dragged, but the camera only
        // gets the new speed when BACK is pressed.
        hSliderValue = GUI.HorizontalSlider (new Rect(300 , 230 , 400, 58), hSliderValue, 10.0f, 260.0f);
        // Flips the invert flag and saves it at once as 0 or 1, the same values Start reads back.
        if (GUI.Button(new Rect(325, 340, 325, 60),invert))
        {
            if (CameraMove2.invert_on)
            {
                invert = "INVERT-Y: OFF";
                PlayerPrefs.SetInt("Invert Y", 0);
                CameraMove2.invert_on = false;
            }
            else if (!CameraMove2.invert_on)
            {
                invert = "INVERT-Y: ON";
                PlayerPrefs.SetInt("Invert Y", 1);
                CameraMove2.invert_on = true;
            }
            audio.PlayOneShot(click);
        }
        
        // Applies the chosen sensitivity to both camera axes, saves it under CamSlide and returns
        // to the pause panel.
        if (GUI.Button(new Rect(325, 450, 325, 60),"BACK"))
        {
            look_on = false;
            pause_on = true;
            settings_on = false;
            audio.PlayOneShot(click);
            CameraMove2.xSpeed = hSliderValue; //x and y speed
            CameraMove2.ySpeed = hSliderValue;
            PlayerPrefs.SetFloat("CamSlide", hSliderValue);
        }
        
        
        GUI.EndGroup ();

    }

    /// <summary>
    /// Objective text in the top bar. Tap handlers, GET HINT and Update write it, and topbar draws
    /// it on every frame.
    /// </summary>
    public string objective;
    /// <summary>
    /// Drawn on every OnGUI pass, under any panels, inside a strip as wide as the screen and 50
    /// pixels high.
    /// </summary>
    private void topbar()
    {
        GUI.BeginGroup (new Rect (0, 0, Screen.width, 50));
        GUI.Label(new Rect(15, 2, 800, 50), objective);
        GUI.EndGroup ();
    }

    /// <summary>
    /// Quit confirmation. YES calls Application.Quit; NO resumes play the same way the pause menu's
    /// PLAY does, restarting the music after the cutscene.
    /// </summary>
    private void EndGame()
    {
        GUI.BeginGroup (new Rect (Screen.width / 2 - 400, Screen.height / 2 - 300, 800, 600));
        GUI.Box (new Rect (0, 0, 800, 600), string.Empty);
        
        GUI.Label(new Rect(300, 140, 325, 68), "Quit Game?");

        if (GUI.Button(new Rect(230, 240, 325, 60),"YES"))
        {
            Application.Quit();
        }
        
        if (GUI.Button(new Rect(230, 350, 325, 60),"NO"))
        {
            endgame_on = false;
            Time.timeScale = 1;
            pause_on = false;
            menu_on = false;
            CameraMove2.rotate_off = false;
            audio.PlayOneShot(click);
            AudioListener.pause = false;
            pause.enabled = true;
            if (ticketTrigger)
            {
                audio.Play();
            }
        }

        
               
        GUI.EndGroup ();
    }

    /// <summary>
    /// The skin is applied first so every control uses it. Things drawn before the fade overlay are
    /// darkened by it while alpha is above 0. The text_on panels come after the overlay, so they
    /// are never darkened.
    /// </summary>
    private void OnGUI ()
    {
        GUI.skin = newSkin;
                topbar();
        if (endgame_on)
        {
            EndGame();
        }
        if (textPower_on)
        {
            Info16();
        }
        if (textPhonograph_on)
        {
            Info4();
        }
        // Each menu panel is drawn only while menu_on is also true; clearing menu_on hides all of
        // them at once.
        if (menu_on)
        {
            if (pause_on)
            {
                thePauseMenu();
            }
            if (settings_on)
            {
                theSettingsMenu();
            }
            if (help_on)
            {
                theHelpMenu();
            }
            if (credits_on)
            {
                theCreditsMenu();
            } 
            if (look_on)
            {
                lookMenu();
            }
        }
         //fade
        GUI.color = new Color (0, 0, 0, alpha); //black fade
        // GUI.color multiplies the texture's colour, so a black tint with the current alpha gives
        // opacity alpha: 1 hides everything drawn earlier and 0 shows it unchanged.
        GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), theTexture); 
        // White is restored so the panels drawn after this are not tinted black.
        GUI.color = Color.white;
       // The painting and flag panels need text_on as well as their own flag; each Close clears
       // both.
       if (text_on)
        {
            if (textFlag3_on)
            {
                Info17();
            }
            if (textFlag2_on)
            {
                Info25();
            }

            if (textPainting1_on)
            {
                Info13();
            }
            if (textFlag1_on)
            {
                Info11();
            }

            if (textPainting2_on)
            {
                Info26();
            }
            if (textPainting3_on)
            {
                Info27();
            }
            

        }
        
    }
    
    
}
