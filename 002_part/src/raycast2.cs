/*
 * Sets up the starting scene state for a component that holds many Inspector-assigned objects,
 * clips and textures, plus flags for pickups, on-screen texts and dialogue. Unity calls Start
 * once, before the component's first frame update. Start caches the main camera transform and
 * looks up nine objects by tag. It then halts three animations, resets some of the static flags,
 * hides the jackalope renderers and switches off the fire, smoke and leak particle emitters. It
 * also places jackalope1a at a fixed world position, hides the two hint textures, sets fade to 1
 * and starts FadeCoroutine. If a reference that Start uses is unassigned, Start throws at that
 * line and skips every step after it.
 */
using System;
using UnityEngine;

[Serializable]
public partial class raycast2 : MonoBehaviour
{
    public GUIStyle customGuiStyle;

	public Font myFont;

    public bool torchTxt_on;
    //inventory
    public bool inventory_on = false;

	/// <summary>
	/// This is set at the top of Start, so a camera tagged MainCamera must already exist then.
	/// If Camera.main is null at that point, Start throws.
	/// </summary>
	public Transform cameraTransform;
    public GUISkin newSkin;

    public Texture2D logoTexture;
    public bool picked_up1;
    public bool picked_up2;
    public bool picked_up3;
    public bool picked_up4;
    /// <summary>
    /// Static, unlike the flags around it: every raycast2 instance shares one value, and the value
    /// survives a scene reload. Unity does not serialize static fields, so the Inspector neither
    /// shows nor saves it. Start never resets it.
    /// </summary>
    public static bool picked_up5;
    public bool picked_up6;
    public GameObject fire4a;
    public GameObject fire4b;
    /// <summary>
    /// Static and never written by Start, so it keeps the default 0 until other code sets it.
    /// </summary>
    public static float rayWidth;
    /// <summary>
    /// picked_key1, picked_key2, picked_key3, power_off, music_on, music_off, ticket_taken and
    /// fire_on are static, and Start sets each of them back to false. A reloaded scene therefore
    /// starts with them cleared, even though statics otherwise keep their values.
    /// </summary>
    public static bool picked_key1;
    public static bool power_off;
    public static bool music_on;
    public static bool music_off;
    public static bool ticket_taken;
    public bool arm1_on;
    public bool arm2_on;


    public bool picked_up7;
    public bool picked_up8;
    public bool picked_up9;
    public static bool fire_on;
    /// <summary>
    /// Static like fire_on, but Start does not reset it. A value set before a scene reload carries
    /// over.
    /// </summary>
    public static bool leak_on;
    public static bool picked_up10;
    public bool picked_up11;
    public static bool picked_up12;
    public static bool picked_key2;
    public static bool picked_up13;
    public bool picked_up14;
    public static bool picked_up15;
    public static bool picked_up16;
    public static bool picked_up17;
    public static bool picked_up18;
    public static bool picked_key3;
    
    public bool gravity_on = false;
   
    public Vector2 scrollPosition = Vector2.zero;
    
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
    public static bool picked_up42;
    public bool picked_up43;
    public static bool picked_up44;
    public static bool picked_up45;
    public static bool picked_up46;
    public static bool picked_up47;
    public bool picked_up48;
    public bool picked_up49;
    public bool picked_up50;
    public bool picked_up51;
    public bool picked_up52;
    public bool picked_up53;
    public bool picked_up54;
    public bool picked_up55;
    public bool picked_up56;
    public bool picked_up57;
    public bool picked_up58;
    public bool picked_up59;
    public bool picked_up60;

    /// <summary>
    /// Static and not reset by Start, so its value is shared by all instances and persists across
    /// reloads.
    /// </summary>
    public static bool item_picked;
    public bool tapTimer;

    public bool textVenom_on;
    public bool textBlood_on;
    public bool textSword_on;
    public bool textHammer_on;
    public bool textHead_on;
    public bool textDrink1_on;
    public bool textDrink2_on;
    public bool textDrink3_on;
    public bool textDrink4_on;
    public bool textBook_on;
    public bool textWater_on;
    public bool textCauldron_on;
    public bool textKeyPress_on;
    public bool textJackalope_on;
    public bool textWheel_on;
    public bool textThermometer1_on;
    public bool textThermometer2_on;
    public bool textThermometer3_on;
    public bool textThermometer4_on;
    public bool textPainting1_on;
    public bool textPainting2_on;
    public bool textPainting3_on;
    public bool textMug1_on;
    public bool textMug2_on;
    public bool textMug3_on;
    public bool textMug4_on;
    public bool textFlag1_on;
    public bool textFlag2_on;
    public bool textFlag3_on;
    public bool textTorch1_on;
    public bool textTorch2_on;
    public bool textGold_on;
    public bool textPower_on;
    public bool textCoffin_on;
    public bool textGun_on;
    public bool textSarc_on;
    public bool textScrew_on;
    public bool textRegister_on;
    public bool textKey_on;
    public bool textBone1_on;
    public bool textBone2_on;
    public bool textChunk1_on;
    public bool textChunk2_on;
    public bool textChunk3_on;
    public bool textChunk4_on;
    public bool textBooth_on;
    public bool textTicket_on;
    public bool textLock_on;
    public bool textTshirt1_on;
    public bool textTshirt2_on;
    public bool textScope_on;
    public bool textMeteor_on;
    public bool textRice_on;
    public bool textCube1_on;
    public bool textCube2_on;
    public bool textCube3_on;
    public bool textCube4_on;
    public bool textCube5_on;
    public bool textfountain_on;
    public bool texttrash_on;
    public bool textsculpture_on;
    public bool textTray1_on;
    public bool textTray2_on;
    public bool textTray3_on;
    public bool textTray4_on;
    public bool textTray5_on;
    public bool textTray6_on;
    public bool textTray7_on;
    public bool textdoor1_on;
    public bool textdoor2_on;

    /// <summary>
    /// These tag lookups run at the top of Start. FindWithTag returns null when no active
    /// object carries the tag. Start calls animation on recordAnim, door1Anim and door2Anim, so
    /// those three tags must resolve.
    /// </summary>
    public GameObject ticket1;
    public GameObject recordAnim;
    public GameObject door2Anim;
    public GameObject door1Anim;
    public GameObject trashCan1;
    public GameObject trashCan2;
    public GameObject trashCan3;
    public GameObject foodBox1;
    public GameObject foodBox2;

    public GameObject stool1;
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

    public GameObject tableTop1;
    public GameObject tableTop2;
    public GameObject tableTop3;
    public GameObject tableTop4;
    public GameObject tableTop5;
    public GameObject tableTop6;
    public GameObject counter1;
    public GameObject counter2;
    public GameObject counter3;
    public GameObject counter4;
    public GameObject counter5;
    public GameObject counter6;
    public GameObject counter7;
    public GameObject counter8;

    public Transform tray1;
    public Transform tray2;
    public Transform tray3;
    public Transform tray4;
    public Transform tray5;
    public Transform tray6;
    public Transform tray7;
    public GameObject leak;
    public Transform healthObj;

    public int randomVO;

    public GameObject cafe_register1;
    public GameObject cafe_register2;
    public GameObject booth_arm;
    public Transform hammer;
    public Transform jar;
    public Transform rock1;
    public Transform sword1;
    public Transform venom;
    public Transform bigfoot_blood;
    public Transform head1;
    public Transform gold;
    public Transform key;
    public Transform scope;
    public Transform gun;
    public Transform skull;
    public Transform arm;
    public Transform wheel;
    public Transform stepkey2;
    public Transform chunk1;
    public Transform chunk2;
    public Transform chunk3;
    public Transform chunk4;
    public Transform tshirt1;
    public Transform tshirt2;
    public Transform stepkey3;
    public Transform mug1;
    public Transform mug2;
    public Transform mug3;
    public Transform mug4;
    public Transform sdriver;
    public Transform scope2;
    public Transform bottle1;
    public Transform bottle2;
    public Transform bottle3;
    public Transform bottle4;
    public Transform book;
    public Transform thermo1;
    public Transform thermo2;
    public Transform thermo3;
    public Transform thermo4;
    public Transform tombdoor;
    public Transform jackalope1a;
    public Transform jackalope1b;
    public Transform jackalope1c;
    public Transform jackalope1d;
    public Transform jackalope1e;
    public Transform jackalope2;
    public Transform jackalope2a;
    public Transform jackalope2b;
    public Transform jackalope2c;
    public Transform jackalope2d;
    public Transform jackalope2e;
    public GameObject smoke;
    public GameObject smoke2;
    public GameObject smoke3;
    public Transform jackalope1_camera;
    public Transform jackalope2_camera;
    public Transform jackalope3_camera;
    public Transform jackalope4_camera;
    public Transform jackalope5_camera;
    public Transform jackalope5a;
    public Transform jackalope5b;
    public Transform jackalope5c;
    public Transform jackalope5d;
    public Transform jackalope5e;
    public GameObject smoke5;

    public Transform cube1;
    public Transform cube2;
    public Transform cube3;
    public Transform cube4;
    public Transform cube5;

    public bool ray_on;
    public Transform CubePos;
    public Transform CubePos2;
    public AudioClip pickup_sound;
    /// <summary>
    /// Static, so it cannot be assigned in the Inspector. It stays null until code assigns it.
    /// </summary>
    public static AudioClip music_sound;
    public AudioClip error;
    public AudioClip btn_click;
    public AudioClip doorAudio;

    public AudioClip randomVo0;
    public AudioClip randomVo1;
    public AudioClip randomVo2;
    public AudioClip randomVo3;
    public AudioClip randomVo4;
    public AudioClip randomVo5;
    public AudioClip randomVo6;
    
    public AudioClip vo9;
    public AudioClip vo10;
    public AudioClip vo11c;
    public AudioClip vo12;
    public AudioClip vo14;
    public AudioClip vo15;
    public AudioClip vo16;
    public AudioClip vo17;
    public AudioClip vo18;
    public AudioClip vo20;
    public AudioClip vo21;
    public AudioClip vo22;
    public AudioClip vo11;
    public AudioClip vo19;
    /// <summary>
    /// This initializer only applies when the component is first added. For an existing component,
    /// the value serialized in the scene or prefab overrides it.
    /// </summary>
    public bool pick_sound_on = true;

    public float fade;
    public Texture2D theTexture;
    public GUITexture dimmedHintTexture;
    public GUITexture HighlightTexture;
    public GUITexture cross;
    public GUITexture jack;
    public GUITexture magRice;
    /// <summary>
    /// Private and not serialized, so it is empty until Start copies the texture from
    /// dimmedHintTexture into it.
    /// </summary>
    private Texture oldTexture;
    /// <summary>
    /// Start sets this to one second past its own start time. For example, if Start runs at
    /// Time.time 3.2, endTime becomes 4.2.
    /// </summary>
    public float endTime;
    public int timeLeft;
    /// <summary>
    /// Start zeroes x, x2 and num, but leaves x3 and x4 at their Inspector values.
    /// </summary>
    public float x;
    public float x2;
    public float x3;
    public float x4;
    public float num;
    public bool count_on;
    public bool jackTalk_on;
    public bool haunt_on;
    public bool armSound_on;
    public bool armSound2_on;
    public AudioClip armSound;

    public Shader shader1;
    public Shader shader2;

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
    public bool dialogue12_on;
    public bool textPhonograph_on;

    public bool jackalope_on;
    public bool fireTimer_on;
    public bool doorAudio_on;
    public bool jackalope5_on;
    public bool jackalopeAudio_on;





	/// <summary>
	/// Order matters here: the camera and tag lookups come first, and the animation calls use the
	/// lookup results. Each legacy shortcut below (animation, particleEmitter, renderer) throws if
	/// its object lacks that component or the field is unassigned.
	/// </summary>
	public virtual void Start () {
        cameraTransform = Camera.main.transform;
        ticket1 = GameObject.FindWithTag("ticket1");
        recordAnim = GameObject.FindWithTag("record");
        door2Anim = GameObject.FindWithTag("towerdoor2");
        door1Anim = GameObject.FindWithTag("towerdoor1");
        trashCan1 = GameObject.FindWithTag("trash_can1");
        trashCan2 = GameObject.FindWithTag("trash_can2");
        trashCan3 = GameObject.FindWithTag("trash_can3");
        foodBox1 = GameObject.FindWithTag("food_box1");
        foodBox2 = GameObject.FindWithTag("food_box2");
        // Stop with no clip name halts every clip on the Animation component, so a clip that plays
        // automatically on these objects is stopped at startup.
        recordAnim.animation.Stop();
        door2Anim.animation.Stop();
        door1Anim.animation.Stop();
        jackalope_on = false;
		// dimmedHintTexture must be assigned in the Inspector. Otherwise this line throws, and all
		// later setup, including the coroutine start, never runs.
		oldTexture = dimmedHintTexture.texture; // Store the Texture
		endTime = Time.time + 1;
        ray_on = true;
        // fade is set before StartCoroutine because Unity runs a coroutine immediately up to its
        // first yield. That first step therefore already sees 1.
        this.fade = 1;
        StartCoroutine(FadeCoroutine());
        x = 0;
        x2 = 0;
        num = 0;
        count_on = false;
        // Both textures keep a mid-grey tint but have alpha 0, so they start fully transparent.
        // They stay invisible until other code raises their alpha.
        dimmedHintTexture.color = new Color(0.5f, 0.5f, 0.5f, 0);
        HighlightTexture.color = new Color(0.5f, 0.5f, 0.5f, 0);
        ticket_taken = false;
        power_off = false;
        music_on = false;
        music_off = false;
        fire_on = false;
        // haunt_on is the only flag that Start turns on.
        haunt_on = true;
        picked_key1 = false;
        picked_key2 = false;
        picked_key3 = false;

        recordAnim.animation.Stop();
        // Shader.Find returns null when the named shader is not available in the build. Both
        // fields can therefore be null after these lines.
        shader1 = Shader.Find("Mobile/Diffuse Detail");
        shader2 = Shader.Find("Transparent/Diffuse");

        // Setting emit to false stops new particles from being spawned. Particles that already
        // exist live out their lifetime.
        fire4a.particleEmitter.emit = false;
        fire4b.particleEmitter.emit = false;

        // Disabling the renderer only hides the object. It stays active, so its colliders and
        // scripts still run.
        jackalope2.renderer.enabled = false;

        jackalope1a.renderer.enabled = false;
        jackalope1b.renderer.enabled = false;
        jackalope1c.renderer.enabled = false;
        jackalope1d.renderer.enabled = false;
        jackalope1e.renderer.enabled = false;

        // Each axis is written on its own, and the position is read back from the transform before
        // each write. The end result is jackalope1a at world position (0.3210163, 0.6652846,
        // 279.7110), whatever its position in the scene.
        Vector3 position = jackalope1a.transform.position;
        position.x = 0.3210163f;
        jackalope1a.transform.position = position;
        position = jackalope1a.transform.position;
        position.y = 0.6652846f;
        jackalope1a.transform.position = position;
        position = jackalope1a.transform.position;
        position.z = 279.7110f;
        jackalope1a.transform.position = position;

        smoke.particleEmitter.emit = false;
        smoke2.particleEmitter.emit = false;
        smoke3.particleEmitter.emit = false;

        // All five camera-side jackalope renderers start hidden, alongside the scene jackalopes
        // hidden above.
        jackalope1_camera.renderer.enabled = false;
        jackalope2_camera.renderer.enabled = false;
        jackalope3_camera.renderer.enabled = false;
        jackalope4_camera.renderer.enabled = false;
        jackalope5_camera.renderer.enabled = false;

        doorAudio_on = false;

        armSound_on = false;
        armSound2_on = false;

        // The leak emitter is switched off here, but the static leak_on flag is left as it was.
        leak.particleEmitter.emit = false;

    }
 
}
