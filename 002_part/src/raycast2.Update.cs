/*
 * Runs the scene's per-frame logic. It advances several Time.deltaTime timers that switch particle
 * emitters, renderers and audio on and off, and casts a ray from the screen centre. When the ray
 * meets an interactive tag it swaps the crosshair for a hint texture, and it turns taps on those
 * hints into text panels, pauses, or item pick-ups and drops. State is kept in fields of this
 * partial class and in static flags on FirstPersonControl. Timers run before the ray, so a flag
 * set by a tap starts its timer on the next frame, and setting Time.timeScale to 0 freezes every
 * timer here.
 */
using UnityEngine;

public partial class raycast2 : MonoBehaviour
{
    /// <summary>
    /// Unity calls Update once per frame while the component is enabled. Because it is virtual, a
    /// subclass override replaces this whole sequence unless it calls base.Update().
    /// </summary>
    public virtual void Update()
    {
        // power_off pauses the audio source on every frame it holds. It is checked before
        // music_on, so if both are set in one frame Play wins for that frame and the next frame
        // pauses again.
        if (power_off)
            this.audio.Pause();
        // music_on is a one-shot request: it is cleared as soon as it is acted on, so one
        // assignment elsewhere yields a single Play call rather than one per frame.
        if (music_on)
        {
            this.audio.Play();
            music_on = false;
        }

        // music_off is a one-shot request in the same way. If both requests arrive in one frame,
        // music_off is handled after music_on, so the audio ends paused.
        if (music_off)
        {
            this.audio.Pause();
            music_off = false;
        }

        // Exactly one of these two branches runs each frame, so after this method the jack
        // texture's alpha matches jackalope_on, with 1 showing it and 0 hiding it. The 0.5 grey is
        // the neutral tint used for every GUI texture in this method, so only alpha carries
        // meaning.
        if (this.jackalope_on)
            this.jack.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        if (!this.jackalope_on)
            this.jack.color = new Color(0.5f, 0.5f, 0.5f, 0f);
        // x4 counts scaled seconds only while fireTimer_on holds, and it is reset only when the
        // run completes. If fireTimer_on is cleared elsewhere mid-run, x4 keeps its value and the
        // next run resumes from there instead of from 0.
        if (this.fireTimer_on)
        {
            this.x4 += 1 * Time.deltaTime;

            // Past 4 s the leak emitter is switched on, and the write repeats on every frame up to
            // the 5 s mark. leak_on has to hold on some frame in that second for the leak to start
            // on this run. Nothing in this method switches the leak off again.
            if (!(this.x4 <= 4))
                if (leak_on)
                    this.leak.particleEmitter.emit = true;
            // Past 5 s the two fire emitters start only if fire_on holds on that frame. The run
            // then ends whatever fire_on was, and x4 returns to 0. At 0.02 s per frame this
            // happens on about the 251st frame after fireTimer_on was first seen.
            if (!(this.x4 <= 5))
            {
                if (fire_on)
                {
                    this.fire4a.particleEmitter.emit = true;
                    this.fire4b.particleEmitter.emit = true;
                }

                this.fireTimer_on = false;
                this.x4 = 0;
            }
        }

        // x3 has no enabling flag and grows on every frame, giving a repeating cycle of about 75
        // s. The haunt can start after 50 s, smoke is cut between 51 and 52 s, and past 75 s the
        // scene resets and x3 returns to 0.
        this.x3 += 1 * Time.deltaTime;

        // The haunt check is not a one-frame window. It fires on the first frame past 50 s where
        // haunt_on is clear and ticket_taken holds, so if ticket_taken becomes true at x3 = 60 the
        // haunt starts at 60. Setting haunt_on keeps later frames of the same cycle from calling
        // haunting() again.
        if (!(this.x3 <= 50.0f))
            if (!this.haunt_on)
                if (ticket_taken)
                {
                    this.haunt_on = true;
                    this.haunting();
                    // The smoke started here is cut by the 51 to 52 s window below only if the
                    // haunt began before 52 s. A haunt that starts at 60 s leaves the smoke
                    // running until the 75 s reset, and the 0 to 1 s window then cuts it.
                    this.smoke.particleEmitter.emit = true;
                    this.smoke2.particleEmitter.emit = true;
                }

        // Both bounds are strict, so this cut applies for 51 < x3 < 52 and repeats on every frame
        // in that second. A haunt at 50.01 s therefore gives just under one second of smoke.
        if (!(this.x3 <= 51.0f))
            if (!(this.x3 >= 52.0f))
            {
                this.smoke.particleEmitter.emit = false;
                this.smoke2.particleEmitter.emit = false;
            }

        // This window ends the smoke switched on by the 75 s reset. The reset leaves x3 at exactly
        // 0, and on the next frame x3 is already above 0. The cut therefore starts on the frame
        // after the reset, so the reset's emitters are on for a single frame.
        if (!(this.x3 <= 0))
            if (!(this.x3 >= 1.0f))
            {
                this.smoke.particleEmitter.emit = false;
                this.smoke2.particleEmitter.emit = false;
            }

        // Past 75 s the scene returns to its start. The jackalope2 parts are hidden, the
        // jackalope1 parts are shown and the smoke emitters are switched on. The two latches that
        // limit the random line and the haunt to once per cycle are cleared.
        if (!(this.x3 <= 75))
        {
            this.jackalope2a.renderer.enabled = false;
            this.jackalope2b.renderer.enabled = false;
            this.jackalope2c.renderer.enabled = false;
            this.jackalope2d.renderer.enabled = false;
            this.jackalope2e.renderer.enabled = false;
            this.smoke.particleEmitter.emit = true;
            this.smoke2.particleEmitter.emit = true;
            this.jackalope1a.renderer.enabled = true;
            this.jackalope1b.renderer.enabled = true;
            this.jackalope1c.renderer.enabled = true;
            this.jackalope1d.renderer.enabled = true;
            this.jackalope1e.renderer.enabled = true;
            // Clearing jackalopeAudio_on lets the jackalope3 ray check play a fresh random line.
            // That check also needs jackalope2a's renderer enabled, and this reset has just
            // disabled it.
            this.jackalopeAudio_on = false;
            this.haunt_on = false;
            // Setting x3 to 0, rather than subtracting 75, discards the overshoot. If a 0.02 s
            // frame takes x3 from 74.99 to 75.01, that cycle lasted 75.01 s and the next one
            // starts from 0.
            this.x3 = 0;
        }

        // jackalope5_on is set by the jackalope5 ray check below. x2 is shared with the
        // jackTalk_on sequence further down. While both flags hold, x2 gains two deltaTime steps
        // per frame, and whichever sequence ends first sets it to 0 for both.
        if (this.jackalope5_on)
        {
            this.x2 += 1 * Time.deltaTime;

            // For 2 < x2 < 3 the five jackalope5 parts are hidden and smoke5 starts, and these
            // writes repeat on each frame of that second. Hiding jackalope5a also prevents a
            // retrigger, because the ray check requires jackalope5a's renderer to be enabled.
            if (!(this.x2 <= 2))
                if (!(this.x2 >= 3))
                {
                    this.jackalope5a.renderer.enabled = false;
                    this.jackalope5b.renderer.enabled = false;
                    this.jackalope5c.renderer.enabled = false;
                    this.jackalope5d.renderer.enabled = false;
                    this.jackalope5e.renderer.enabled = false;
                    this.smoke5.particleEmitter.emit = true;
                    // Making jackalope5a's collider a trigger stops it from blocking rigidbodies,
                    // and this method never turns it back.
                    this.jackalope5a.collider.isTrigger = true;
                }
            // Past 3 s the run ends: the flag clears, x2 returns to 0 and smoke5 stops. smoke5 has
            // therefore run for about one second, from 2 to 3 s.
            if (!(this.x2 <= 3))
            {
                this.jackalope5_on = false;
                this.x2 = 0;
                this.smoke5.particleEmitter.emit = false;
            }
        }

        // count_on is set by every drop in the tap loop and cleared here about 1.5 s later. While
        // it holds, every pick check refuses and carryable items show no dimmed hint, so a dropped
        // item cannot be grabbed straight back. At 0.02 s per frame, x passes 1.5 on about the
        // 76th frame.
        if (this.count_on)
        {
            this.x += 1 * Time.deltaTime;

            if (!(this.x <= 1.5f))
            {
                this.count_on = false;
                // x is reset only here. A second drop while count_on still holds leaves x
                // untouched, so the wait still ends 1.5 s after the first drop.
                this.x = 0;
            }
        }

        // jackTalk_on is set outside this method. From then on x2 counts scaled seconds, and num
        // decides when the five camera jackalopes vanish, with the run lasting num + 1 seconds.
        // With num = 5, smoke3 is cut from 2 to 3 s, the camera jackalopes hide and smoke3 runs
        // from 5 to 6 s, and the run ends just after 6 s.
        if (this.jackTalk_on)
        {
            this.x2 += 1 * Time.deltaTime;

            // smoke3 is forced off for 2 < x2 < 3 on each frame of that second, whatever started
            // it.
            if (!(this.x2 <= 2))
                if (!(this.x2 >= 3))
                    this.smoke3.particleEmitter.emit = false;
            // Past num seconds the camera jackalopes' renderers are disabled, not destroyed, and
            // smoke3 is switched on. Both writes repeat on every frame until num + 1.
            if (!(this.x2 <= this.num))
            {
                this.jackalope1_camera.renderer.enabled = false;
                this.jackalope2_camera.renderer.enabled = false;
                this.jackalope3_camera.renderer.enabled = false;
                this.jackalope4_camera.renderer.enabled = false;
                this.jackalope5_camera.renderer.enabled = false;
                this.smoke3.particleEmitter.emit = true;
            }
            // Past num + 1 the run ends: x2 returns to 0 and smoke3 stops, which gives about one
            // second of smoke.
            if (!(this.x2 <= this.num + 1))
            {
                this.jackTalk_on = false;
                this.x2 = 0;
                this.smoke3.particleEmitter.emit = false;
            }
        }

        // arm1_on slides booth_arm toward +x at 1.25 units per second until its world x reaches
        // -2.458. The 0.681-unit travel from -3.139 takes about 0.54 s. The last step can pass the
        // bound by up to 1.25 × deltaTime, which is 0.025 units at 0.02 s per frame.
        if (this.arm1_on)
        {
            // By default Translate moves along the arm's own x axis, while this bound reads world
            // x. The bounds therefore hold as long as the arm's x axis lines up with world x.
            if (!(this.booth_arm.transform.position.x >= -2.458f))
                this.booth_arm.transform.Translate(new Vector3(1, 0, 0) *
                                                   Time.deltaTime * 1.25f);
            // armSound_on latches the clip so it plays once, on the first frame arm1_on holds.
            // This method never clears the latch, so later arm1 runs stay silent unless it is
            // reset elsewhere.
            if (!this.armSound_on)
            {
                this.armSound_on = true;
                this.audio.PlayOneShot(this.armSound);
            }
        }

        // arm2_on slides the arm back along -x until world x reaches -3.139. If arm1_on and
        // arm2_on both hold while the arm is between the bounds, the two equal and opposite steps
        // cancel and the arm stays put.
        if (this.arm2_on)
        {
            if (!(this.booth_arm.transform.position.x <= -3.139f))
                this.booth_arm.transform.Translate(new Vector3(-1, 0, 0) *
                                                   Time.deltaTime * 1.25f);
            // arm2 has its own latch, armSound2_on, and plays the same armSound clip once.
            if (!this.armSound2_on)
            {
                this.armSound2_on = true;
                this.audio.PlayOneShot(this.armSound);
            }
        }

        // While tapTimer holds, timeLeft is the whole seconds left until endTime, truncated toward
        // zero by the int cast: endTime 10 and Time.time 7.3 give 2. endTime is only read here.
        // Time.time is scaled time, so the count stands still while Time.timeScale is 0.
        if (this.tapTimer)
            this.timeLeft = (int)(this.endTime - Time.time);

        // Because the cast truncates toward zero, timeLeft stays 0 for up to a second past endTime
        // (10 - 10.4 = -0.4 casts to 0). It turns negative only after Time.time passes endTime +
        // 1. This is the only place in this method that clears tapTimer, and every drop check
        // needs it clear, so an item can be dropped only after that point.
        if (this.timeLeft < 0)
        {
            this.tapTimer = false;
            this.timeLeft = 0;
        }

        // CubePos's z picks the zone. For 140 < z < 225 the ray reaches 50 units and the zone-one
        // tags apply. At exactly 140 or 225, and beyond, the ray reaches 6 units and the other
        // list applies. The hint and tap sections repeat the same strict test, so all three agree
        // within a frame.
        if (!(CubePos.transform.position.z <= 140) && !(CubePos.transform.position.z >= 225))
            rayWidth = 50.0f;
        else
            rayWidth = 6.0f;
        // The ray passes through the screen centre; integer division makes a 1025-pixel-wide
        // screen give x = 512. ScreenPointToRay uses only x and y, so the 10 in z has no effect.
        // Camera.main is the camera tagged MainCamera.
        Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
        RaycastHit hit = default(RaycastHit);
        // Each frame starts from the default HUD, with the crosshair shown and the dimmed hint
        // hidden. A hit below swaps them, so the hint lasts only while the ray stays on an
        // interactive tag. HighlightTexture is not reset here; it keeps its last alpha until a
        // hint branch or a drop changes it.
        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 1f);
        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
        // FirstPersonControl.rotate_off is cleared here on every frame, and nothing in this method
        // sets it.
        FirstPersonControl.rotate_off = false;

        // Everything below needs a hit within rayWidth and ray_on set. With ray_on false no hint
        // shows and no tap is handled in this method. Physics.Raycast is evaluated before ray_on,
        // so the cast still runs while ray_on is false. Every later use of hit sits inside this
        // block, where the cast has succeeded.
        if (Physics.Raycast(ray, out hit, rayWidth) && this.ray_on)
        {
            // The jackalope3 line is checked before the zone split, so it plays in both zones. It
            // needs jackalopeAudio_on clear and jackalope2a visible. The latch set below holds
            // until the 75 s reset, so this method starts at most one line per cycle.
            if (hit.collider.gameObject.tag == "jackalope3")
                if (!this.jackalopeAudio_on)
                    if (this.jackalope2a.renderer.enabled)
                    {
                        // Random.Range with int arguments excludes the upper bound, so randomVO
                        // runs from 0 to 6. Each of the seven clips has a one-in-seven chance, and
                        // the else-if chain matches every possible value.
                        this.randomVO = Random.Range(0, 7);
                        if (this.randomVO == 0)
                            this.audio.PlayOneShot(this.randomVo0);
                        else if (this.randomVO == 1)
                            this.audio.PlayOneShot(this.randomVo1);
                        else if (this.randomVO == 2)
                            this.audio.PlayOneShot(this.randomVo2);
                        else if (this.randomVO == 3)
                            this.audio.PlayOneShot(this.randomVo3);
                        else if (this.randomVO == 4)
                            this.audio.PlayOneShot(this.randomVo4);
                        else if (this.randomVO == 5)
                            this.audio.PlayOneShot(this.randomVo5);
                        else if (this.randomVO == 6)
                            this.audio.PlayOneShot(this.randomVo6);
                        // PlayOneShot returns at once, so without this latch the line would start
                        // again on each frame the ray stayed on the jackalope.
                        this.jackalopeAudio_on = true;
                    }

            // In zone one, the flags, paintings and key lock only swap the crosshair for the
            // dimmed hint, and their taps open text in the touch loop. jackalope5 starts its timed
            // vanish instead of showing a hint.
            if (!(CubePos.transform.position.z <= 140) && !(CubePos.transform.position.z >= 225))
            {
                // Hiding the crosshair while showing the dimmed hint marks flag1 as tappable. In
                // the loop below, a tap on it sets textFlag1_on and pauses time.
                if (hit.collider.gameObject.tag == "flag1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // flag2 uses the same hint, and its tap sets textFlag2_on.
                if (hit.collider.gameObject.tag == "flag2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // flag3 uses the same hint, and its tap sets textFlag3_on.
                if (hit.collider.gameObject.tag == "flag3")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // painting1 uses the same hint, and its tap sets textPainting1_on.
                if (hit.collider.gameObject.tag == "painting1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // painting2 uses the same hint, and its tap sets textPainting2_on.
                if (hit.collider.gameObject.tag == "painting2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // painting3 uses the same hint, and its tap sets textPainting3_on.
                if (hit.collider.gameObject.tag == "painting3")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // key_lock's tap sets textLock_on, which is the only zone-one panel whose flag
                // name differs from its tag.
                if (hit.collider.gameObject.tag == "key_lock")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // jackalope5 plays vo19 and sets jackalope5_on, which starts the vanish timer at
                // the top of the next frame. The flag blocks a repeat during the run, and the
                // hidden jackalope5a renderer blocks it afterwards. This tag shows no hint.
                if (hit.collider.gameObject.tag == "jackalope5")
                    if (!this.jackalope5_on)
                        if (this.jackalope5a.renderer.enabled)
                        {
                            this.audio.PlayOneShot(this.vo19);
                            this.jackalope5_on = true;
                        }
            }
            else
            {
                // Outside zone one the ray reaches only 6 units, so these hints appear only when
                // the camera is that close. power's tap sets textPower_on; it does not change
                // power_off.
                if (hit.collider.gameObject.tag == "power")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // fountain1 shows the plain dimmed hint, and its tap sets textfountain_on.
                if (hit.collider.gameObject.tag == "fountain1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // The three trash cans hint alike, and their taps all set the same texttrash_on.
                if (hit.collider.gameObject.tag == "trash_can1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                if (hit.collider.gameObject.tag == "trash_can2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                if (hit.collider.gameObject.tag == "trash_can3")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // dooroutside1 hints here, and its tap sets textdoor1_on.
                if (hit.collider.gameObject.tag == "dooroutside1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // dooroutside2 hints here, and its tap sets its own panel flag, textdoor2_on.
                if (hit.collider.gameObject.tag == "dooroutside2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // The trays, sculpture and cubes show only the dimmed hint and leave
                // HighlightTexture alone, unlike the carryable items further down. tray1's tap,
                // under the HighlightTexture test, picks it through picked_up54 and opens
                // textTray1_on.
                if (hit.collider.gameObject.tag == "tray1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // tray2 pairs with picked_up55 and textTray2_on in the tap loop.
                if (hit.collider.gameObject.tag == "tray2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // tray3 pairs with picked_up56 and textTray3_on.
                if (hit.collider.gameObject.tag == "tray3")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // tray4 pairs with picked_up57 and textTray4_on.
                if (hit.collider.gameObject.tag == "tray4")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // tray5 pairs with picked_up58 and textTray5_on.
                if (hit.collider.gameObject.tag == "tray5")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // tray6 pairs with picked_up59 and textTray6_on.
                if (hit.collider.gameObject.tag == "tray6")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // tray7 pairs with picked_up60 and textTray7_on.
                if (hit.collider.gameObject.tag == "tray7")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // sculpture has a panel, textsculpture_on, but no pick-up.
                if (hit.collider.gameObject.tag == "sculpture")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // cube_left drives the cube5 transform through picked_up53 and opens textCube5_on.
                if (hit.collider.gameObject.tag == "cube_left")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // cube_top drives cube3 through picked_up51 and opens textCube3_on.
                if (hit.collider.gameObject.tag == "cube_top")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // cube_right drives cube4 through picked_up52 and opens textCube4_on.
                if (hit.collider.gameObject.tag == "cube_right")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // cube_false2 drives cube2 through picked_up50 and opens textCube2_on.
                if (hit.collider.gameObject.tag == "cube_false2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // cube_false1 drives cube1 through picked_up49 and opens textCube1_on.
                if (hit.collider.gameObject.tag == "cube_false1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // rice hints only while magRice has the grey tint with alpha 0, that is, while
                // magRice is hidden. The tap repeats this check before setting textRice_on.
                if (hit.collider.gameObject.tag == "rice")
                    if (this.magRice.color == new Color(0.5f, 0.5f, 0.5f, 0f))
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                // torch1 hints here, and its tap sets textTorch1_on.
                if (hit.collider.gameObject.tag == "torch1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // torch2 hints here, and its tap sets textTorch2_on.
                if (hit.collider.gameObject.tag == "torch2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // register hints here, and its tap sets textRegister_on.
                if (hit.collider.gameObject.tag == "register")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // Carryable items use a two-state hint. While item_picked holds, HighlightTexture
                // replaces the dimmed hint. Otherwise the dimmed hint shows, but only once
                // count_on has cleared. screwd2 drives the sdriver transform through picked_up37.
                if (hit.collider.gameObject.tag == "screwd2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    // While count_on holds and no item is picked, neither branch runs. The
                    // crosshair and hidden dimmed hint from the top of the frame remain, and
                    // HighlightTexture keeps the alpha 0 that the drop gave it. After a drop, the
                    // crosshair therefore shows for about 1.5 s before the dimmed hint returns.
                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // venom uses the two-state hint. In the tap loop it pairs with picked_up5, the
                // venom transform and textVenom_on.
                if (hit.collider.gameObject.tag == "venom")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // bigfoot_blood pairs with picked_up6, the bigfoot_blood transform and
                // textBlood_on.
                if (hit.collider.gameObject.tag == "bigfoot_blood")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // The head tag drives head1 through picked_up7 and opens textHead_on.
                if (hit.collider.gameObject.tag == "head")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // gun pairs with picked_up38, the gun transform and textGun_on.
                if (hit.collider.gameObject.tag == "gun")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // The key tag pairs with picked_up10 and textKey_on. It is distinct from key_lock
                // in zone one and from key_form here, both of which only open text.
                if (hit.collider.gameObject.tag == "key")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // quiz_booth shows the plain dimmed hint. Its tap starts the dialogue through
                // dialogue1_on and dialogue_txt.
                if (hit.collider.gameObject.tag == "quiz_booth")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // gold pairs with picked_up11 and textGold_on.
                if (hit.collider.gameObject.tag == "gold")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // The bone1 tag drives the skull transform through picked_up12.
                if (hit.collider.gameObject.tag == "bone1")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // The bone2 tag drives the arm transform through picked_up13; arm is a separate
                // field from booth_arm.
                if (hit.collider.gameObject.tag == "bone2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // wheel pairs with picked_up14 and textWheel_on.
                if (hit.collider.gameObject.tag == "wheel")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // chunk1 pairs with picked_up15 and textChunk1_on.
                if (hit.collider.gameObject.tag == "chunk1")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // chunk2 pairs with picked_up16 and textChunk2_on.
                if (hit.collider.gameObject.tag == "chunk2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // chunk3 pairs with picked_up17 and textChunk3_on.
                if (hit.collider.gameObject.tag == "chunk3")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // chunk4 pairs with picked_up18 and textChunk4_on.
                if (hit.collider.gameObject.tag == "chunk4")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // tshirt1 pairs with picked_up31 and textTshirt1_on.
                if (hit.collider.gameObject.tag == "tshirt1")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // tshirt2 pairs with picked_up32 and textTshirt2_on.
                if (hit.collider.gameObject.tag == "tshirt2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // mug1 pairs with picked_up33 and textMug1_on.
                if (hit.collider.gameObject.tag == "mug1")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // mug2 pairs with picked_up34 and textMug2_on.
                if (hit.collider.gameObject.tag == "mug2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // mug3 pairs with picked_up35 and textMug3_on.
                if (hit.collider.gameObject.tag == "mug3")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // mug4 pairs with picked_up36 and textMug4_on.
                if (hit.collider.gameObject.tag == "mug4")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // Like rice, scope2 hints only while magRice is hidden. Within that, it uses the
                // two-state hint and picks through picked_up39.
                if (hit.collider.gameObject.tag == "scope2")
                    if (this.magRice.color == new Color(0.5f, 0.5f, 0.5f, 0f))
                    {
                        if (item_picked)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }

                        if (!item_picked)
                            if (!this.count_on)
                            {
                                this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                                this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            }
                    }

                // bottle1 pairs with picked_up40 and textDrink1_on.
                if (hit.collider.gameObject.tag == "bottle1")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // bottle2 pairs with picked_up41 and textDrink2_on.
                if (hit.collider.gameObject.tag == "bottle2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // bottle3 pairs with picked_up42 and textDrink3_on.
                if (hit.collider.gameObject.tag == "bottle3")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // bottle4 pairs with picked_up48, not picked_up43, and textDrink4_on.
                if (hit.collider.gameObject.tag == "bottle4")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // book pairs with picked_up43 and textBook_on.
                if (hit.collider.gameObject.tag == "book")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // hammer pairs with picked_up1 and textHammer_on. Its pick is handled under the
                // dimmed-hint tap test rather than the highlight test.
                if (hit.collider.gameObject.tag == "hammer")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // thermo1 pairs with picked_up44 and textThermometer1_on.
                if (hit.collider.gameObject.tag == "thermo1")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // thermo2 pairs with picked_up45 and textThermometer2_on.
                if (hit.collider.gameObject.tag == "thermo2")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // thermo3 pairs with picked_up46 and textThermometer3_on.
                if (hit.collider.gameObject.tag == "thermo3")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // thermo4 pairs with picked_up47 and textThermometer4_on.
                if (hit.collider.gameObject.tag == "thermo4")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // cauldron shows the plain dimmed hint, and its tap sets textCauldron_on.
                if (hit.collider.gameObject.tag == "cauldron")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // key_form's tap sets textKeyPress_on.
                if (hit.collider.gameObject.tag == "key_form")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // The jackalope tag opens textJackalope_on. It is separate from jackalope3, which
                // plays a random line, and jackalope5, which vanishes.
                if (hit.collider.gameObject.tag == "jackalope")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // coffin's tap sets textCoffin_on.
                if (hit.collider.gameObject.tag == "coffin")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // box's tap sets textSarc_on.
                if (hit.collider.gameObject.tag == "box")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // phonograph's tap sets textPhonograph_on.
                if (hit.collider.gameObject.tag == "phonograph")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                if (hit.collider.gameObject.tag == "torch1")
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                if (hit.collider.gameObject.tag == "torch2")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // The water_jar tag drives the jar transform through picked_up2 and opens
                // textWater_on.
                if (hit.collider.gameObject.tag == "water_jar")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }

                // booth1's tap sets textBooth_on.
                if (hit.collider.gameObject.tag == "booth1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // ticket1's tap sets textTicket_on. ticket_taken, which gates the haunt, is not
                // set in this method.
                if (hit.collider.gameObject.tag == "ticket1")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // meteor's tap sets textMeteor_on.
                if (hit.collider.gameObject.tag == "meteor")
                {
                    this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                    this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                }

                // The sword tag drives sword1 through picked_up4 and opens textSword_on.
                if (hit.collider.gameObject.tag == "sword")
                {
                    if (item_picked)
                    {
                        this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                        this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                    }

                    if (!item_picked)
                        if (!this.count_on)
                        {
                            this.dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 1f);
                            this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                            this.cross.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                        }
                }
            }

            // Every pass of this loop reads its own touch, so two taps that begin in the same frame
            // run the handlers twice. Two guards keep the second pass from undoing the first. Pick
            // checks set tapTimer, which blocks a same-frame drop. Drop checks set count_on, which
            // blocks a same-frame re-pick. The Began phase holds only on the first
            // frame of a touch, so holding a finger does not repeat the action.
            for (int touchIndex = 0; touchIndex < Input.touchCount; touchIndex++)
                if ((Input.touchCount > 0) && (Input.GetTouch(touchIndex).phase == TouchPhase.Began))
                    if (!(CubePos.transform.position.z <= 140) && !(CubePos.transform.position.z >= 225))
                    {
                        // In zone one only the text tags are handled, and only for taps at
                        // positions that dimmedHintTexture.HitTest accepts. The tag test inside
                        // ties the tap to the object under the ray, so a tap here does nothing
                        // while the ray rests on an untagged collider.
                        if (this.dimmedHintTexture.HitTest(Input.GetTouch(touchIndex).position))
                        {
                            // A text tag sets its panel flag, locks movement through
                            // FirstPersonControl.move_off and sets Time.timeScale to 0. This
                            // freezes every deltaTime timer above and the Time.time countdown
                            // until the scale changes again. Update keeps running, so the ray and
                            // hints stay live behind the panel.
                            if (hit.collider.gameObject.tag == "flag1")
                            {
                                this.textFlag1_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // flag2 pauses in the same way. Because its hint branch tests the same
                            // tag in the same zone, the dimmed hint was shown for it earlier this
                            // frame.
                            if (hit.collider.gameObject.tag == "flag2")
                            {
                                this.textFlag2_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // flag3 pauses in the same way. Repeated taps in one frame only set
                            // textFlag3_on again.
                            if (hit.collider.gameObject.tag == "flag3")
                            {
                                this.textFlag3_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // The three paintings each have their own panel flag, textPainting1_on
                            // to textPainting3_on, with the same lock and pause.
                            if (hit.collider.gameObject.tag == "painting1")
                            {
                                this.textPainting1_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            if (hit.collider.gameObject.tag == "painting2")
                            {
                                this.textPainting2_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            if (hit.collider.gameObject.tag == "painting3")
                            {
                                this.textPainting3_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // Like every text tag, key_lock does not check item_picked, so its
                            // panel opens whether or not an item is held.
                            if (hit.collider.gameObject.tag == "key_lock")
                            {
                                this.textLock_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }
                        }
                    }
                    else
                    {
                        // Outside zone one the same dimmed-hint tap test gates a longer list of
                        // text tags. The hammer's pick also sits under this test, while its drop
                        // and every other item's checks sit under the HighlightTexture test below.
                        if (this.dimmedHintTexture.HitTest(Input.GetTouch(touchIndex).position))
                        {
                            // These tag checks are independent ifs, but the ray hits one collider
                            // with one tag, and every tag in this list is different, so at most
                            // one of them matches per pass.
                            if (hit.collider.gameObject.tag == "phonograph")
                            {
                                this.textPhonograph_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // fountain1 pauses and locks movement like the other text tags.
                            if (hit.collider.gameObject.tag == "fountain1")
                            {
                                this.textfountain_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // All three trash cans set the same texttrash_on, so the panel cannot
                            // tell which can was tapped.
                            if (hit.collider.gameObject.tag == "trash_can1")
                            {
                                this.texttrash_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            if (hit.collider.gameObject.tag == "trash_can2")
                            {
                                this.texttrash_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            if (hit.collider.gameObject.tag == "trash_can3")
                            {
                                this.texttrash_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // The two outside doors have separate panels, textdoor1_on and
                            // textdoor2_on.
                            if (hit.collider.gameObject.tag == "dooroutside1")
                            {
                                this.textdoor1_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            if (hit.collider.gameObject.tag == "dooroutside2")
                            {
                                this.textdoor2_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // sculpture opens text only; its hint above has no pick-up paired with
                            // it.
                            if (hit.collider.gameObject.tag == "sculpture")
                            {
                                this.textsculpture_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // The rice tap repeats the magRice check of its hint. While magRice is
                            // visible, rice neither hints nor opens textRice_on.
                            if (hit.collider.gameObject.tag == "rice")
                                if (this.magRice.color == new Color(0.5f, 0.5f, 0.5f, 0f))
                                {
                                    this.textRice_on = true;
                                    FirstPersonControl.move_off = true;
                                    Time.timeScale = 0;
                                }

                            // The quiz booth sets two flags, dialogue1_on and dialogue_txt,
                            // instead of one text flag, and then pauses like the others.
                            if (hit.collider.gameObject.tag == "quiz_booth")
                            {
                                this.dialogue1_on = true;
                                this.dialogue_txt = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // cauldron opens textCauldron_on with the usual lock and pause.
                            if (hit.collider.gameObject.tag == "cauldron")
                            {
                                this.textCauldron_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // key_form opens textKeyPress_on; the flag name differs from the tag.
                            if (hit.collider.gameObject.tag == "key_form")
                            {
                                this.textKeyPress_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // jackalope opens textJackalope_on; tapping it does not touch the
                            // jackalope5 or random-line sequences.
                            if (hit.collider.gameObject.tag == "jackalope")
                            {
                                this.textJackalope_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // coffin opens textCoffin_on.
                            if (hit.collider.gameObject.tag == "coffin")
                            {
                                this.textCoffin_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // The power panel only sets textPower_on. power_off, which pauses the
                            // audio at the top, is not changed here.
                            if (hit.collider.gameObject.tag == "power")
                            {
                                this.textPower_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // box opens textSarc_on.
                            if (hit.collider.gameObject.tag == "box")
                            {
                                this.textSarc_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // register opens textRegister_on.
                            if (hit.collider.gameObject.tag == "register")
                            {
                                this.textRegister_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // torch1 opens its own panel, textTorch1_on.
                            if (hit.collider.gameObject.tag == "torch1")
                            {
                                this.textTorch1_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // torch2 opens textTorch2_on.
                            if (hit.collider.gameObject.tag == "torch2")
                            {
                                this.textTorch2_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // booth1 opens textBooth_on.
                            if (hit.collider.gameObject.tag == "booth1")
                            {
                                this.textBooth_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // ticket1 opens textTicket_on.
                            if (hit.collider.gameObject.tag == "ticket1")
                            {
                                this.textTicket_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // meteor is the last text tag. No panel is closed, and Time.timeScale
                            // is not restored, in this method.
                            if (hit.collider.gameObject.tag == "meteor")
                            {
                                this.textMeteor_on = true;
                                FirstPersonControl.move_off = true;
                                Time.timeScale = 0;
                            }

                            // The hammer is the one item whose pick sits under the dimmed-hint tap
                            // test. Picking sets picked_up1 and tapTimer, locks movement and opens
                            // textHammer_on. It leaves Time.timeScale alone, so the tapTimer
                            // countdown keeps running. No transform is changed by the pick.
                            if (!this.picked_up1)
                                if (hit.collider.gameObject.tag == "hammer")
                                    if (!this.count_on)
                                    {
                                        this.picked_up1 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textHammer_on = true;
                                    }
                        }

                        // Every other carryable item is picked and dropped under this
                        // HighlightTexture tap test. Each item has its own picked flag. With that
                        // flag clear the pick branch can run; with it set and tapTimer clear the
                        // drop branch can run. Both test the item's tag against the current ray
                        // hit, so the held object must be under the crosshair to be dropped.
                        if (this.HighlightTexture.HitTest(Input.GetTouch(touchIndex).position))
                        {
                            // The hammer is dropped through HighlightTexture but picked through
                            // dimmedHintTexture, so the two taps are tested against different hint
                            // textures. The drop hands the hammer back to physics, then updates
                            // the HUD and flags.
                            if (this.picked_up1)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "hammer")
                                    {
                                        this.hammer.rigidbody.isKinematic = false;
                                        // Setting parent to null keeps the world position, so the
                                        // item falls from where it was held.
                                        this.hammer.parent = null;
                                        this.picked_up1 = false;
                                        // Color is a struct, so the material colour is copied,
                                        // edited and written back; assigning .a on the property
                                        // itself does not compile. Reading renderer.material gives
                                        // this renderer its own material instance, so only the
                                        // hammer changes.
                                        Color color = this.hammer.renderer.material.color;
                                        color.a = 1;
                                        this.hammer.renderer.material.color = color;
                                        // Layer 0 is Unity's Default layer, and every drop puts
                                        // the item there.
                                        this.hammer.gameObject.layer = 0;
                                        // Vector3.back is world -z, so the push ignores which way
                                        // the camera faces. With the default ForceMode.Force, 50
                                        // units for one 0.02 s physics step give a body of mass 1
                                        // about 1 unit per second.
                                        this.hammer.rigidbody.AddForce(Vector3.back * 50);
                                        // The highlight is hidden at once and stays hidden until a
                                        // hint branch above sets it again, since the top of Update
                                        // does not reset it.
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        // pick_sound_on is only set in this method, never read
                                        // here.
                                        this.pick_sound_on = true;
                                        // count_on starts the 1.5 s wait at the top of the next
                                        // frame.
                                        this.count_on = true;
                                        // shader1 replaces the item's shader on every drop except
                                        // the two step keys.
                                        this.hammer.renderer.material.shader = this.shader1;
                                        // item_picked is a single flag for all items. Any drop
                                        // clears it even if another item's picked flag is still
                                        // set, and the hint code reads it on the next frame.
                                        item_picked = false;
                                    }

                            // The water_jar pick sets picked_up2 and tapTimer and opens
                            // textWater_on. Like every pick it needs count_on clear, so it is
                            // refused for about 1.5 s after any drop, not only a jar drop.
                            if (!this.picked_up2)
                                if (hit.collider.gameObject.tag == "water_jar")
                                    if (!this.count_on)
                                    {
                                        this.picked_up2 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textWater_on = true;
                                    }

                            // The jar drop can run only on a tap after tapTimer has cleared, so a
                            // quick second tap after picking the jar does nothing. It then follows
                            // the hammer's release steps.
                            if (this.picked_up2)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "water_jar")
                                    {
                                        this.jar.rigidbody.isKinematic = false;
                                        this.jar.parent = null;
                                        this.picked_up2 = false;
                                        Color color = this.jar.renderer.material.color;
                                        color.a = 1;
                                        this.jar.renderer.material.color = color;
                                        this.jar.gameObject.layer = 0;
                                        this.jar.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.jar.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The sword pick sets picked_up4 and opens textSword_on. move_off is
                            // set true by every pick and text tap and is never set false in this
                            // method.
                            if (!this.picked_up4)
                                if (hit.collider.gameObject.tag == "sword")
                                    if (!this.count_on)
                                    {
                                        this.picked_up4 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textSword_on = true;
                                    }

                            // Item drops sit in the outside-zone part of the loop. A held sword1
                            // is therefore dropped only while the ray is on a sword-tagged
                            // collider within 6 units, with CubePos outside zone one.
                            if (this.picked_up4)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "sword")
                                    {
                                        this.sword1.rigidbody.isKinematic = false;
                                        this.sword1.parent = null;
                                        this.picked_up4 = false;
                                        Color color = this.sword1.renderer.material.color;
                                        color.a = 1;
                                        this.sword1.renderer.material.color = color;
                                        this.sword1.gameObject.layer = 0;
                                        this.sword1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.sword1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The venom pick only records state through picked_up5 and
                            // textVenom_on; the venom transform is left as it is.
                            if (!picked_up5)
                                if (hit.collider.gameObject.tag == "venom")
                                    if (!this.count_on)
                                    {
                                        picked_up5 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textVenom_on = true;
                                    }

                            // Releasing venom turns isKinematic off, so from the next physics step
                            // its rigidbody responds to forces and collisions again.
                            if (picked_up5)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "venom")
                                    {
                                        this.venom.rigidbody.isKinematic = false;
                                        this.venom.parent = null;
                                        picked_up5 = false;
                                        Color color = this.venom.renderer.material.color;
                                        color.a = 1;
                                        this.venom.renderer.material.color = color;
                                        this.venom.gameObject.layer = 0;
                                        this.venom.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.venom.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // bigfoot_blood picks through picked_up6 and opens textBlood_on. Each
                            // pick checks only its own flag and count_on, so several items can be
                            // picked in turn.
                            if (!this.picked_up6)
                                if (hit.collider.gameObject.tag == "bigfoot_blood")
                                    if (!this.count_on)
                                    {
                                        this.picked_up6 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textBlood_on = true;
                                    }

                            // The bigfoot_blood drop keeps the material's RGB values and only sets
                            // alpha to 1.
                            if (this.picked_up6)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bigfoot_blood")
                                    {
                                        this.bigfoot_blood.rigidbody.isKinematic = false;
                                        this.bigfoot_blood.parent = null;
                                        this.picked_up6 = false;
                                        Color color = this.bigfoot_blood.renderer.material.color;
                                        color.a = 1;
                                        this.bigfoot_blood.renderer.material.color = color;
                                        this.bigfoot_blood.gameObject.layer = 0;
                                        this.bigfoot_blood.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.bigfoot_blood.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The head pick sets picked_up7 and opens textHead_on.
                            if (!this.picked_up7)
                                if (hit.collider.gameObject.tag == "head")
                                    if (!this.count_on)
                                    {
                                        this.picked_up7 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textHead_on = true;
                                    }

                            // Both the pick and the drop sit inside the raycast block, so with
                            // ray_on false a held head1 cannot be dropped by tapping.
                            if (this.picked_up7)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "head")
                                    {
                                        this.head1.rigidbody.isKinematic = false;
                                        this.head1.parent = null;
                                        this.picked_up7 = false;
                                        Color color = this.head1.renderer.material.color;
                                        color.a = 1;
                                        this.head1.renderer.material.color = color;
                                        this.head1.gameObject.layer = 0;
                                        this.head1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.head1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The key pick sets picked_up10 and opens textKey_on.
                            if (!picked_up10)
                                if (hit.collider.gameObject.tag == "key")
                                    if (!this.count_on)
                                    {
                                        picked_up10 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textKey_on = true;
                                    }

                            // Dropping the key releases the key transform, and its layer goes to 0
                            // whatever it was while held.
                            if (picked_up10)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "key")
                                    {
                                        this.key.rigidbody.isKinematic = false;
                                        this.key.parent = null;
                                        picked_up10 = false;
                                        Color color = this.key.renderer.material.color;
                                        color.a = 1;
                                        this.key.renderer.material.color = color;
                                        this.key.gameObject.layer = 0;
                                        this.key.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.key.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The gold pick sets picked_up11 and opens textGold_on. If tapTimer is
                            // already running from an earlier pick, it is simply set true again.
                            if (!this.picked_up11)
                                if (hit.collider.gameObject.tag == "gold")
                                    if (!this.count_on)
                                    {
                                        this.picked_up11 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textGold_on = true;
                                    }

                            // tapTimer is one flag for all items, so a gold drop also waits for a
                            // countdown started by any other pick.
                            if (this.picked_up11)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "gold")
                                    {
                                        this.gold.rigidbody.isKinematic = false;
                                        this.gold.parent = null;
                                        this.picked_up11 = false;
                                        Color color = this.gold.renderer.material.color;
                                        color.a = 1;
                                        this.gold.renderer.material.color = color;
                                        this.gold.gameObject.layer = 0;
                                        this.gold.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.gold.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The bone1 pick sets picked_up12 and opens textBone1_on; the object
                            // released later is the skull transform.
                            if (!picked_up12)
                                if (hit.collider.gameObject.tag == "bone1")
                                    if (!this.count_on)
                                    {
                                        picked_up12 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textBone1_on = true;
                                    }

                            // The skull drop tests the bone1 tag, so the collider under the
                            // crosshair must carry bone1.
                            if (picked_up12)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bone1")
                                    {
                                        this.skull.rigidbody.isKinematic = false;
                                        this.skull.parent = null;
                                        picked_up12 = false;
                                        Color color = this.skull.renderer.material.color;
                                        color.a = 1;
                                        this.skull.renderer.material.color = color;
                                        this.skull.gameObject.layer = 0;
                                        this.skull.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.skull.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // step_key2 records only picked_key2 and tapTimer, so no text opens
                            // and movement stays free. It has no hint branch above, so the
                            // crosshair stays visible while the ray is on it.
                            if (!picked_key2)
                                if (hit.collider.gameObject.tag == "step_key2")
                                    if (!this.count_on)
                                    {
                                        picked_key2 = true;
                                        this.tapTimer = true;
                                    }

                            // The stepkey2 drop releases and pushes it and sets count_on like the
                            // others, but it keeps its shader and leaves item_picked unchanged.
                            if (picked_key2)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "step_key2")
                                    {
                                        this.stepkey2.rigidbody.isKinematic = false;
                                        this.stepkey2.parent = null;
                                        picked_key2 = false;
                                        Color color = this.stepkey2.renderer.material.color;
                                        color.a = 1;
                                        this.stepkey2.renderer.material.color = color;
                                        this.stepkey2.gameObject.layer = 0;
                                        this.stepkey2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                    }

                            // The bone2 pick sets picked_up13 and opens textBone2_on; the object
                            // released later is the arm transform.
                            if (!picked_up13)
                                if (hit.collider.gameObject.tag == "bone2")
                                    if (!this.count_on)
                                    {
                                        picked_up13 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textBone2_on = true;
                                    }

                            // Releasing arm does not touch booth_arm, whose slide is driven by
                            // arm1_on and arm2_on above.
                            if (picked_up13)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bone2")
                                    {
                                        this.arm.rigidbody.isKinematic = false;
                                        this.arm.parent = null;
                                        picked_up13 = false;
                                        Color color = this.arm.renderer.material.color;
                                        color.a = 1;
                                        this.arm.renderer.material.color = color;
                                        this.arm.gameObject.layer = 0;
                                        this.arm.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.arm.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The wheel pick sets picked_up14 and opens textWheel_on.
                            if (!this.picked_up14)
                                if (hit.collider.gameObject.tag == "wheel")
                                    if (!this.count_on)
                                    {
                                        this.picked_up14 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textWheel_on = true;
                                    }

                            // The wheel drop clears picked_up14, so the next tap on the wheel
                            // reaches the pick branch again once count_on clears.
                            if (this.picked_up14)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "wheel")
                                    {
                                        this.wheel.rigidbody.isKinematic = false;
                                        this.wheel.parent = null;
                                        this.picked_up14 = false;
                                        Color color = this.wheel.renderer.material.color;
                                        color.a = 1;
                                        this.wheel.renderer.material.color = color;
                                        this.wheel.gameObject.layer = 0;
                                        this.wheel.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.wheel.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The four chunks use picked_up15 to picked_up18 and textChunk1_on to
                            // textChunk4_on, one pair per tag.
                            if (!picked_up15)
                                if (hit.collider.gameObject.tag == "chunk1")
                                    if (!this.count_on)
                                    {
                                        picked_up15 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textChunk1_on = true;
                                    }

                            // After this drop, chunk1 shows the crosshair for about 1.5 s, then
                            // the dimmed hint again if the ray is still on it.
                            if (picked_up15)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "chunk1")
                                    {
                                        this.chunk1.rigidbody.isKinematic = false;
                                        this.chunk1.parent = null;
                                        picked_up15 = false;
                                        Color color = this.chunk1.renderer.material.color;
                                        color.a = 1;
                                        this.chunk1.renderer.material.color = color;
                                        this.chunk1.gameObject.layer = 0;
                                        this.chunk1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.chunk1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // A tap on chunk2 while picked_up16 already holds skips this pick and
                            // tries the drop instead.
                            if (!picked_up16)
                                if (hit.collider.gameObject.tag == "chunk2")
                                    if (!this.count_on)
                                    {
                                        picked_up16 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textChunk2_on = true;
                                    }

                            // The chunk2 push is applied only in this frame; no force is added on
                            // later frames.
                            if (picked_up16)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "chunk2")
                                    {
                                        this.chunk2.rigidbody.isKinematic = false;
                                        this.chunk2.parent = null;
                                        picked_up16 = false;
                                        Color color = this.chunk2.renderer.material.color;
                                        color.a = 1;
                                        this.chunk2.renderer.material.color = color;
                                        this.chunk2.gameObject.layer = 0;
                                        this.chunk2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.chunk2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The chunk3 pick sets picked_up17 and opens textChunk3_on.
                            if (!picked_up17)
                                if (hit.collider.gameObject.tag == "chunk3")
                                    if (!this.count_on)
                                    {
                                        picked_up17 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textChunk3_on = true;
                                    }

                            // With its parent cleared, chunk3 no longer moves with the transform
                            // it was attached to.
                            if (picked_up17)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "chunk3")
                                    {
                                        this.chunk3.rigidbody.isKinematic = false;
                                        this.chunk3.parent = null;
                                        picked_up17 = false;
                                        Color color = this.chunk3.renderer.material.color;
                                        color.a = 1;
                                        this.chunk3.renderer.material.color = color;
                                        this.chunk3.gameObject.layer = 0;
                                        this.chunk3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.chunk3.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The chunk4 pick sets picked_up18 and opens textChunk4_on.
                            if (!picked_up18)
                                if (hit.collider.gameObject.tag == "chunk4")
                                    if (!this.count_on)
                                    {
                                        picked_up18 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textChunk4_on = true;
                                    }

                            // The chunk4 drop uses the same release steps and sets count_on, which
                            // blocks every pick for about 1.5 s.
                            if (picked_up18)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "chunk4")
                                    {
                                        this.chunk4.rigidbody.isKinematic = false;
                                        this.chunk4.parent = null;
                                        picked_up18 = false;
                                        Color color = this.chunk4.renderer.material.color;
                                        color.a = 1;
                                        this.chunk4.renderer.material.color = color;
                                        this.chunk4.gameObject.layer = 0;
                                        this.chunk4.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.chunk4.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // step_key3 mirrors step_key2 through picked_key3: no text opens,
                            // movement is not locked, and no hint is shown above.
                            if (!picked_key3)
                                if (hit.collider.gameObject.tag == "step_key3")
                                    if (!this.count_on)
                                    {
                                        picked_key3 = true;
                                        this.tapTimer = true;
                                    }

                            // The stepkey3 drop also keeps its shader and leaves item_picked as it
                            // was.
                            if (picked_key3)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "step_key3")
                                    {
                                        this.stepkey3.rigidbody.isKinematic = false;
                                        this.stepkey3.parent = null;
                                        picked_key3 = false;
                                        Color color = this.stepkey3.renderer.material.color;
                                        color.a = 1;
                                        this.stepkey3.renderer.material.color = color;
                                        this.stepkey3.gameObject.layer = 0;
                                        this.stepkey3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                    }

                            // The two T-shirts use picked_up31 and picked_up32, with
                            // textTshirt1_on and textTshirt2_on.
                            if (!this.picked_up31)
                                if (hit.collider.gameObject.tag == "tshirt1")
                                    if (!this.count_on)
                                    {
                                        this.picked_up31 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTshirt1_on = true;
                                    }

                            // The hint code ran earlier in this frame, so the cleared item_picked
                            // affects the hint only from the next frame. The HighlightTexture
                            // write here takes effect at once.
                            if (this.picked_up31)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tshirt1")
                                    {
                                        this.tshirt1.rigidbody.isKinematic = false;
                                        this.tshirt1.parent = null;
                                        this.picked_up31 = false;
                                        Color color = this.tshirt1.renderer.material.color;
                                        color.a = 1;
                                        this.tshirt1.renderer.material.color = color;
                                        this.tshirt1.gameObject.layer = 0;
                                        this.tshirt1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tshirt1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tshirt2 pick sets picked_up32 and opens textTshirt2_on.
                            if (!this.picked_up32)
                                if (hit.collider.gameObject.tag == "tshirt2")
                                    if (!this.count_on)
                                    {
                                        this.picked_up32 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTshirt2_on = true;
                                    }

                            // The tshirt2 drop follows the shared release steps.
                            if (this.picked_up32)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tshirt2")
                                    {
                                        this.tshirt2.rigidbody.isKinematic = false;
                                        this.tshirt2.parent = null;
                                        this.picked_up32 = false;
                                        Color color = this.tshirt2.renderer.material.color;
                                        color.a = 1;
                                        this.tshirt2.renderer.material.color = color;
                                        this.tshirt2.gameObject.layer = 0;
                                        this.tshirt2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tshirt2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The four mugs use picked_up33 to picked_up36 and textMug1_on to
                            // textMug4_on.
                            if (!this.picked_up33)
                                if (hit.collider.gameObject.tag == "mug1")
                                    if (!this.count_on)
                                    {
                                        this.picked_up33 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textMug1_on = true;
                                    }

                            // The mug1 drop needs the ray on a mug1-tagged collider; a tap while
                            // looking elsewhere leaves the mug held.
                            if (this.picked_up33)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "mug1")
                                    {
                                        this.mug1.rigidbody.isKinematic = false;
                                        this.mug1.parent = null;
                                        this.picked_up33 = false;
                                        Color color = this.mug1.renderer.material.color;
                                        color.a = 1;
                                        this.mug1.renderer.material.color = color;
                                        this.mug1.gameObject.layer = 0;
                                        this.mug1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.mug1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The mug2 pick sets picked_up34 and opens textMug2_on.
                            if (!this.picked_up34)
                                if (hit.collider.gameObject.tag == "mug2")
                                    if (!this.count_on)
                                    {
                                        this.picked_up34 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textMug2_on = true;
                                    }

                            // The mug2 drop follows the shared release steps.
                            if (this.picked_up34)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "mug2")
                                    {
                                        this.mug2.rigidbody.isKinematic = false;
                                        this.mug2.parent = null;
                                        this.picked_up34 = false;
                                        Color color = this.mug2.renderer.material.color;
                                        color.a = 1;
                                        this.mug2.renderer.material.color = color;
                                        this.mug2.gameObject.layer = 0;
                                        this.mug2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.mug2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The mug3 pick sets picked_up35 and opens textMug3_on.
                            if (!this.picked_up35)
                                if (hit.collider.gameObject.tag == "mug3")
                                    if (!this.count_on)
                                    {
                                        this.picked_up35 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textMug3_on = true;
                                    }

                            // The mug3 drop follows the shared release steps.
                            if (this.picked_up35)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "mug3")
                                    {
                                        this.mug3.rigidbody.isKinematic = false;
                                        this.mug3.parent = null;
                                        this.picked_up35 = false;
                                        Color color = this.mug3.renderer.material.color;
                                        color.a = 1;
                                        this.mug3.renderer.material.color = color;
                                        this.mug3.gameObject.layer = 0;
                                        this.mug3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.mug3.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The mug4 pick sets picked_up36 and opens textMug4_on.
                            if (!this.picked_up36)
                                if (hit.collider.gameObject.tag == "mug4")
                                    if (!this.count_on)
                                    {
                                        this.picked_up36 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textMug4_on = true;
                                    }

                            // The mug4 drop follows the shared release steps.
                            if (this.picked_up36)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "mug4")
                                    {
                                        this.mug4.rigidbody.isKinematic = false;
                                        this.mug4.parent = null;
                                        this.picked_up36 = false;
                                        Color color = this.mug4.renderer.material.color;
                                        color.a = 1;
                                        this.mug4.renderer.material.color = color;
                                        this.mug4.gameObject.layer = 0;
                                        this.mug4.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.mug4.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The screwd2 tag drives the sdriver transform; the pick sets
                            // picked_up37 and opens textScrew_on.
                            if (!this.picked_up37)
                                if (hit.collider.gameObject.tag == "screwd2")
                                    if (!this.count_on)
                                    {
                                        this.picked_up37 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textScrew_on = true;
                                    }

                            // The sdriver drop pushes along world -z with the same 50-unit force
                            // as every other drop.
                            if (this.picked_up37)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "screwd2")
                                    {
                                        this.sdriver.rigidbody.isKinematic = false;
                                        this.sdriver.parent = null;
                                        this.picked_up37 = false;
                                        Color color = this.sdriver.renderer.material.color;
                                        color.a = 1;
                                        this.sdriver.renderer.material.color = color;
                                        this.sdriver.gameObject.layer = 0;
                                        this.sdriver.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.sdriver.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The gun pick sets picked_up38 and opens textGun_on.
                            if (!this.picked_up38)
                                if (hit.collider.gameObject.tag == "gun")
                                    if (!this.count_on)
                                    {
                                        this.picked_up38 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textGun_on = true;
                                    }

                            // The gun drop follows the shared release steps.
                            if (this.picked_up38)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "gun")
                                    {
                                        this.gun.rigidbody.isKinematic = false;
                                        this.gun.parent = null;
                                        this.picked_up38 = false;
                                        Color color = this.gun.renderer.material.color;
                                        color.a = 1;
                                        this.gun.renderer.material.color = color;
                                        this.gun.gameObject.layer = 0;
                                        this.gun.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.gun.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The scope2 pick repeats the magRice check from its hint. The drop
                            // below does not, so a held scope2 can be dropped whatever magRice
                            // shows.
                            if (!this.picked_up39)
                                if (hit.collider.gameObject.tag == "scope2")
                                    if (!this.count_on)
                                        if (this.magRice.color == new Color(0.5f, 0.5f, 0.5f, 0f))
                                        {
                                            this.picked_up39 = true;
                                            this.tapTimer = true;
                                            FirstPersonControl.move_off = true;
                                            this.textScope_on = true;
                                        }

                            // The scope2 drop follows the shared release steps.
                            if (this.picked_up39)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "scope2")
                                    {
                                        this.scope2.rigidbody.isKinematic = false;
                                        this.scope2.parent = null;
                                        this.picked_up39 = false;
                                        Color color = this.scope2.renderer.material.color;
                                        color.a = 1;
                                        this.scope2.renderer.material.color = color;
                                        this.scope2.gameObject.layer = 0;
                                        this.scope2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.scope2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The bottle tags use picked_up40, 41, 42 and 48, in that order, with
                            // textDrink1_on to textDrink4_on.
                            if (!this.picked_up40)
                                if (hit.collider.gameObject.tag == "bottle1")
                                    if (!this.count_on)
                                    {
                                        this.picked_up40 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textDrink1_on = true;
                                    }

                            // The bottle1 drop follows the shared release steps.
                            if (this.picked_up40)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bottle1")
                                    {
                                        this.bottle1.rigidbody.isKinematic = false;
                                        this.bottle1.parent = null;
                                        this.picked_up40 = false;
                                        Color color = this.bottle1.renderer.material.color;
                                        color.a = 1;
                                        this.bottle1.renderer.material.color = color;
                                        this.bottle1.gameObject.layer = 0;
                                        this.bottle1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.bottle1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The bottle2 pick sets picked_up41 and opens textDrink2_on.
                            if (!this.picked_up41)
                                if (hit.collider.gameObject.tag == "bottle2")
                                    if (!this.count_on)
                                    {
                                        this.picked_up41 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textDrink2_on = true;
                                    }

                            // The bottle2 drop follows the shared release steps.
                            if (this.picked_up41)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bottle2")
                                    {
                                        this.bottle2.rigidbody.isKinematic = false;
                                        this.bottle2.parent = null;
                                        this.picked_up41 = false;
                                        Color color = this.bottle2.renderer.material.color;
                                        color.a = 1;
                                        this.bottle2.renderer.material.color = color;
                                        this.bottle2.gameObject.layer = 0;
                                        this.bottle2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.bottle2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The bottle3 pick sets picked_up42 and opens textDrink3_on.
                            if (!picked_up42)
                                if (hit.collider.gameObject.tag == "bottle3")
                                    if (!this.count_on)
                                    {
                                        picked_up42 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textDrink3_on = true;
                                    }

                            // The bottle3 drop follows the shared release steps.
                            if (picked_up42)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bottle3")
                                    {
                                        this.bottle3.rigidbody.isKinematic = false;
                                        this.bottle3.parent = null;
                                        picked_up42 = false;
                                        Color color = this.bottle3.renderer.material.color;
                                        color.a = 1;
                                        this.bottle3.renderer.material.color = color;
                                        this.bottle3.gameObject.layer = 0;
                                        this.bottle3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.bottle3.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The bottle4 pick uses picked_up48 and opens textDrink4_on.
                            if (!this.picked_up48)
                                if (hit.collider.gameObject.tag == "bottle4")
                                    if (!this.count_on)
                                    {
                                        this.picked_up48 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textDrink4_on = true;
                                    }

                            // The bottle4 drop follows the shared release steps.
                            if (this.picked_up48)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "bottle4")
                                    {
                                        this.bottle4.rigidbody.isKinematic = false;
                                        this.bottle4.parent = null;
                                        this.picked_up48 = false;
                                        Color color = this.bottle4.renderer.material.color;
                                        color.a = 1;
                                        this.bottle4.renderer.material.color = color;
                                        this.bottle4.gameObject.layer = 0;
                                        this.bottle4.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.bottle4.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The book pick sets picked_up43 and opens textBook_on.
                            if (!this.picked_up43)
                                if (hit.collider.gameObject.tag == "book")
                                    if (!this.count_on)
                                    {
                                        this.picked_up43 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textBook_on = true;
                                    }

                            // The book drop follows the shared release steps.
                            if (this.picked_up43)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "book")
                                    {
                                        this.book.rigidbody.isKinematic = false;
                                        this.book.parent = null;
                                        this.picked_up43 = false;
                                        Color color = this.book.renderer.material.color;
                                        color.a = 1;
                                        this.book.renderer.material.color = color;
                                        this.book.gameObject.layer = 0;
                                        this.book.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.book.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The thermo tags use picked_up44 to picked_up47 and
                            // textThermometer1_on to textThermometer4_on.
                            if (!picked_up44)
                                if (hit.collider.gameObject.tag == "thermo1")
                                    if (!this.count_on)
                                    {
                                        picked_up44 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textThermometer1_on = true;
                                    }

                            // The thermo1 drop follows the shared release steps.
                            if (picked_up44)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "thermo1")
                                    {
                                        this.thermo1.rigidbody.isKinematic = false;
                                        this.thermo1.parent = null;
                                        picked_up44 = false;
                                        Color color = this.thermo1.renderer.material.color;
                                        color.a = 1;
                                        this.thermo1.renderer.material.color = color;
                                        this.thermo1.gameObject.layer = 0;
                                        this.thermo1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.thermo1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The thermo2 pick sets picked_up45 and opens textThermometer2_on.
                            if (!picked_up45)
                                if (hit.collider.gameObject.tag == "thermo2")
                                    if (!this.count_on)
                                    {
                                        picked_up45 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textThermometer2_on = true;
                                    }

                            // The thermo2 drop follows the shared release steps.
                            if (picked_up45)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "thermo2")
                                    {
                                        this.thermo2.rigidbody.isKinematic = false;
                                        this.thermo2.parent = null;
                                        picked_up45 = false;
                                        Color color = this.thermo2.renderer.material.color;
                                        color.a = 1;
                                        this.thermo2.renderer.material.color = color;
                                        this.thermo2.gameObject.layer = 0;
                                        this.thermo2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.thermo2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The thermo3 pick sets picked_up46 and opens textThermometer3_on.
                            if (!picked_up46)
                                if (hit.collider.gameObject.tag == "thermo3")
                                    if (!this.count_on)
                                    {
                                        picked_up46 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textThermometer3_on = true;
                                    }

                            // The thermo3 drop follows the shared release steps.
                            if (picked_up46)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "thermo3")
                                    {
                                        this.thermo3.rigidbody.isKinematic = false;
                                        this.thermo3.parent = null;
                                        picked_up46 = false;
                                        Color color = this.thermo3.renderer.material.color;
                                        color.a = 1;
                                        this.thermo3.renderer.material.color = color;
                                        this.thermo3.gameObject.layer = 0;
                                        this.thermo3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.thermo3.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The thermo4 pick sets picked_up47 and opens textThermometer4_on.
                            if (!picked_up47)
                                if (hit.collider.gameObject.tag == "thermo4")
                                    if (!this.count_on)
                                    {
                                        picked_up47 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textThermometer4_on = true;
                                    }

                            // The thermo4 drop follows the shared release steps.
                            if (picked_up47)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "thermo4")
                                    {
                                        this.thermo4.rigidbody.isKinematic = false;
                                        this.thermo4.parent = null;
                                        picked_up47 = false;
                                        Color color = this.thermo4.renderer.material.color;
                                        color.a = 1;
                                        this.thermo4.renderer.material.color = color;
                                        this.thermo4.gameObject.layer = 0;
                                        this.thermo4.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.thermo4.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // cube_false1, cube_false2, cube_top, cube_right and cube_left map to
                            // cube1 to cube5 through picked_up49 to picked_up53, and open
                            // textCube1_on to textCube5_on in that order.
                            if (!this.picked_up49)
                                if (hit.collider.gameObject.tag == "cube_false1")
                                    if (!this.count_on)
                                    {
                                        this.picked_up49 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textCube1_on = true;
                                    }

                            // The cube1 drop follows the shared release steps.
                            if (this.picked_up49)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "cube_false1")
                                    {
                                        this.cube1.rigidbody.isKinematic = false;
                                        this.cube1.parent = null;
                                        this.picked_up49 = false;
                                        Color color = this.cube1.renderer.material.color;
                                        color.a = 1;
                                        this.cube1.renderer.material.color = color;
                                        this.cube1.gameObject.layer = 0;
                                        this.cube1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.cube1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The cube_false2 pick sets picked_up50 and opens textCube2_on.
                            if (!this.picked_up50)
                                if (hit.collider.gameObject.tag == "cube_false2")
                                    if (!this.count_on)
                                    {
                                        this.picked_up50 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textCube2_on = true;
                                    }

                            // The cube2 drop follows the shared release steps.
                            if (this.picked_up50)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "cube_false2")
                                    {
                                        this.cube2.rigidbody.isKinematic = false;
                                        this.cube2.parent = null;
                                        this.picked_up50 = false;
                                        Color color = this.cube2.renderer.material.color;
                                        color.a = 1;
                                        this.cube2.renderer.material.color = color;
                                        this.cube2.gameObject.layer = 0;
                                        this.cube2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.cube2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The cube_top pick sets picked_up51 and opens textCube3_on.
                            if (!this.picked_up51)
                                if (hit.collider.gameObject.tag == "cube_top")
                                    if (!this.count_on)
                                    {
                                        this.picked_up51 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textCube3_on = true;
                                    }

                            // The cube3 drop follows the shared release steps.
                            if (this.picked_up51)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "cube_top")
                                    {
                                        this.cube3.rigidbody.isKinematic = false;
                                        this.cube3.parent = null;
                                        this.picked_up51 = false;
                                        Color color = this.cube3.renderer.material.color;
                                        color.a = 1;
                                        this.cube3.renderer.material.color = color;
                                        this.cube3.gameObject.layer = 0;
                                        this.cube3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.cube3.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The cube_right pick sets picked_up52 and opens textCube4_on.
                            if (!this.picked_up52)
                                if (hit.collider.gameObject.tag == "cube_right")
                                    if (!this.count_on)
                                    {
                                        this.picked_up52 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textCube4_on = true;
                                    }

                            // The cube4 drop follows the shared release steps.
                            if (this.picked_up52)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "cube_right")
                                    {
                                        this.cube4.rigidbody.isKinematic = false;
                                        this.cube4.parent = null;
                                        this.picked_up52 = false;
                                        Color color = this.cube4.renderer.material.color;
                                        color.a = 1;
                                        this.cube4.renderer.material.color = color;
                                        this.cube4.gameObject.layer = 0;
                                        this.cube4.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.cube4.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The cube_left pick sets picked_up53 and opens textCube5_on.
                            if (!this.picked_up53)
                                if (hit.collider.gameObject.tag == "cube_left")
                                    if (!this.count_on)
                                    {
                                        this.picked_up53 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textCube5_on = true;
                                    }

                            // The cube5 drop follows the shared release steps.
                            if (this.picked_up53)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "cube_left")
                                    {
                                        this.cube5.rigidbody.isKinematic = false;
                                        this.cube5.parent = null;
                                        this.picked_up53 = false;
                                        Color color = this.cube5.renderer.material.color;
                                        color.a = 1;
                                        this.cube5.renderer.material.color = color;
                                        this.cube5.gameObject.layer = 0;
                                        this.cube5.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.cube5.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // tray1 to tray7 use picked_up54 to picked_up60 and textTray1_on to
                            // textTray7_on.
                            if (!this.picked_up54)
                                if (hit.collider.gameObject.tag == "tray1")
                                    if (!this.count_on)
                                    {
                                        this.picked_up54 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray1_on = true;
                                    }

                            // The tray1 drop follows the shared release steps.
                            if (this.picked_up54)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray1")
                                    {
                                        this.tray1.rigidbody.isKinematic = false;
                                        this.tray1.parent = null;
                                        this.picked_up54 = false;
                                        Color color = this.tray1.renderer.material.color;
                                        color.a = 1;
                                        this.tray1.renderer.material.color = color;
                                        this.tray1.gameObject.layer = 0;
                                        this.tray1.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray1.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tray2 pick sets picked_up55 and opens textTray2_on.
                            if (!this.picked_up55)
                                if (hit.collider.gameObject.tag == "tray2")
                                    if (!this.count_on)
                                    {
                                        this.picked_up55 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray2_on = true;
                                    }

                            // The tray2 drop follows the shared release steps.
                            if (this.picked_up55)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray2")
                                    {
                                        this.tray2.rigidbody.isKinematic = false;
                                        this.tray2.parent = null;
                                        this.picked_up55 = false;
                                        Color color = this.tray2.renderer.material.color;
                                        color.a = 1;
                                        this.tray2.renderer.material.color = color;
                                        this.tray2.gameObject.layer = 0;
                                        this.tray2.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray2.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tray3 pick sets picked_up56 and opens textTray3_on.
                            if (!this.picked_up56)
                                if (hit.collider.gameObject.tag == "tray3")
                                    if (!this.count_on)
                                    {
                                        this.picked_up56 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray3_on = true;
                                    }

                            // The tray3 drop follows the shared release steps.
                            if (this.picked_up56)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray3")
                                    {
                                        this.tray3.rigidbody.isKinematic = false;
                                        this.tray3.parent = null;
                                        this.picked_up56 = false;
                                        Color color = this.tray3.renderer.material.color;
                                        color.a = 1;
                                        this.tray3.renderer.material.color = color;
                                        this.tray3.gameObject.layer = 0;
                                        this.tray3.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray3.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tray4 pick sets picked_up57 and opens textTray4_on.
                            if (!this.picked_up57)
                                if (hit.collider.gameObject.tag == "tray4")
                                    if (!this.count_on)
                                    {
                                        this.picked_up57 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray4_on = true;
                                    }

                            // The tray4 drop follows the shared release steps.
                            if (this.picked_up57)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray4")
                                    {
                                        this.tray4.rigidbody.isKinematic = false;
                                        this.tray4.parent = null;
                                        this.picked_up57 = false;
                                        Color color = this.tray4.renderer.material.color;
                                        color.a = 1;
                                        this.tray4.renderer.material.color = color;
                                        this.tray4.gameObject.layer = 0;
                                        this.tray4.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray4.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tray5 pick sets picked_up58 and opens textTray5_on.
                            if (!this.picked_up58)
                                if (hit.collider.gameObject.tag == "tray5")
                                    if (!this.count_on)
                                    {
                                        this.picked_up58 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray5_on = true;
                                    }

                            // The tray5 drop follows the shared release steps.
                            if (this.picked_up58)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray5")
                                    {
                                        this.tray5.rigidbody.isKinematic = false;
                                        this.tray5.parent = null;
                                        this.picked_up58 = false;
                                        Color color = this.tray5.renderer.material.color;
                                        color.a = 1;
                                        this.tray5.renderer.material.color = color;
                                        this.tray5.gameObject.layer = 0;
                                        this.tray5.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray5.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tray6 pick sets picked_up59 and opens textTray6_on.
                            if (!this.picked_up59)
                                if (hit.collider.gameObject.tag == "tray6")
                                    if (!this.count_on)
                                    {
                                        this.picked_up59 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray6_on = true;
                                    }

                            // The tray6 drop follows the shared release steps.
                            if (this.picked_up59)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray6")
                                    {
                                        this.tray6.rigidbody.isKinematic = false;
                                        this.tray6.parent = null;
                                        this.picked_up59 = false;
                                        Color color = this.tray6.renderer.material.color;
                                        color.a = 1;
                                        this.tray6.renderer.material.color = color;
                                        this.tray6.gameObject.layer = 0;
                                        this.tray6.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray6.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }

                            // The tray7 pick sets picked_up60 and opens textTray7_on.
                            if (!this.picked_up60)
                                if (hit.collider.gameObject.tag == "tray7")
                                    if (!this.count_on)
                                    {
                                        this.picked_up60 = true;
                                        this.tapTimer = true;
                                        FirstPersonControl.move_off = true;
                                        this.textTray7_on = true;
                                    }

                            // tray7 is the last check in the loop body, so a tap whose tag matched
                            // nothing in either list changes no state.
                            if (this.picked_up60)
                                if (!this.tapTimer)
                                    if (hit.collider.gameObject.tag == "tray7")
                                    {
                                        this.tray7.rigidbody.isKinematic = false;
                                        this.tray7.parent = null;
                                        this.picked_up60 = false;
                                        Color color = this.tray7.renderer.material.color;
                                        color.a = 1;
                                        this.tray7.renderer.material.color = color;
                                        this.tray7.gameObject.layer = 0;
                                        this.tray7.rigidbody.AddForce(Vector3.back * 50);
                                        this.HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
                                        this.pick_sound_on = true;
                                        this.count_on = true;
                                        this.tray7.renderer.material.shader = this.shader1;
                                        item_picked = false;
                                    }
                        }
                    }
        }
    }
}
