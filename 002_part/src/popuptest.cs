/*
 * Runs a cauldron recipe. OnCollisionEnter records which of four ingredient groups have touched
 * this collider: the water jar, any chunk tag, any thermo tag and venom. It also destroys thermo
 * and chunk items that land and clears their raycast2 pickup flags. Once all four groups are
 * recorded, Update starts a single timed show of fire, fireworks and the revealed rock. Setting
 * cauldron_hit_on on the first timed frame closes both the collision handler and the start
 * condition, so the show cannot run twice.
 */
using UnityEngine;

public class popuptest : MonoBehaviour {

////////////////////// 

public GameObject cauldron1;
public GameObject venom1;
public GameObject water1;
public GameObject chunk1;
public GameObject chunk2;
public GameObject chunk3;
public GameObject chunk4;
public GameObject chunk5;
public GameObject chunk6;
public GameObject themo1;
public GameObject themo2;
public GameObject themo3;
public GameObject themo4;
public GUITexture ItemGuiTexture;
public AudioClip VoiceClip;
public AudioClip water;
public AudioClip rockSound;
public AudioClip themoSound;
/// <summary>
/// Seconds since the show began, built up from Time.deltaTime; nothing here resets it, so the 2 to
/// 4 second window can happen only once.
/// </summary>
public float GoldTimer;
public Transform rock;
public GameObject fire3;
public GameObject fireworks;
/// <summary>
/// Once true, OnCollisionEnter ignores every hit and Update can no longer restart the timer.
/// </summary>
public bool cauldron_hit_on;
/// <summary>
/// Each of these audio flags guards one PlayOneShot, so that clip sounds once however many frames
/// or collisions reach it.
/// </summary>
public bool audio_on = false;
public bool audio2_on = false;
public bool venom_used= false;
public bool water_used = false;
public bool meteor_used = false;
public bool themo_used = false;
public bool waterAudio_on = false;
public bool venomAudio_on = false;
public bool rockAudio_on = false;
public bool themoAudio_on = false;
public bool gold_timer_on = false;

public AudioClip fire;
public AudioClip magic;
	
	public void Start () {
	// FindWithTag returns a single active object, so if a tag marks several objects only one of
	// them is stored.
	cauldron1 = GameObject.FindWithTag("cauldron");
	venom1 = GameObject.FindWithTag("venom");
	water1 = GameObject.FindWithTag("water_jar");
	chunk1 = GameObject.FindWithTag("chunk1");
	chunk2 = GameObject.FindWithTag("chunk2");
	chunk3 = GameObject.FindWithTag("chunk3");
	chunk4 = GameObject.FindWithTag("chunk4");
	chunk5 = GameObject.FindWithTag("chunk5");
	chunk6 = GameObject.FindWithTag("chunk6");
	themo1 = GameObject.FindWithTag("thermo1");
	themo2 = GameObject.FindWithTag("thermo2");
	themo3 = GameObject.FindWithTag("thermo3");
	themo4 = GameObject.FindWithTag("thermo4");
	// Both emitters and the rock stay off until the timed show turns them on.
	fire3.particleEmitter.emit = false;
	fireworks.particleEmitter.emit = false;
	rock.renderer.enabled = false;//REWARD FOR REBUILDING HEADQUARTER
          venom_used = false;
          water_used = false;
          meteor_used = false;
          themo_used = false;
          
          //play audio
    	   audio_on = false;
    	  audio2_on = false;
          
           waterAudio_on = false;
          venomAudio_on = false;
          rockAudio_on = false;
          themoAudio_on = false;
          gold_timer_on = false;
	
	
	}
	
	public void Update () {
	
	 // All four groups must have landed; the cauldron_hit_on check keeps this from firing again
	 // once the show has started.
	 if (venom_used && water_used && meteor_used && themo_used && cauldron_hit_on==false)
        {
        gold_timer_on=true;
        }
        
	if (gold_timer_on)
	{
        // Example: at 60 frames per second this adds about 0.0167 per frame, so the fireworks
        // window opens after roughly 120 frames and closes near 240.
        GoldTimer+=1*Time.deltaTime;
        fire3.particleEmitter.emit = true;
        if (audio_on == false)//play sound once
    {
    //sound
    audio.PlayOneShot(fire);//gas shot coming out of mouth holder
		 audio.PlayOneShot(VoiceClip);
     audio_on=true;}
                  // Set inside the running timer, so from the first timed frame on no collision is
                  // counted.
                  cauldron_hit_on = true;
                  // The bounds are strict, so at exactly 2 or 4 seconds this block does nothing;
                  // the rock stays shown after 4 because nothing hides it again.
                  if (GoldTimer>2 && GoldTimer<4){
                  fireworks.particleEmitter.emit = true;
                  rock.renderer.enabled=true;
                 if (audio2_on == false)
        {
        //sound
        audio.PlayOneShot(magic);//portal burst
        audio2_on=true;}}
               // Stops both emitters and the timer, and GoldTimer keeps its value above 4.
               if (GoldTimer>4){
                  fireworks.particleEmitter.emit = false;
          			gold_timer_on = false;
                 fire3.particleEmitter.emit = false;
                 }
     
         }//if gold
	
	}//function update

	//collision script for items dropped into the cauldron
		
		public void OnCollisionEnter(Collision collision) {
		if (cauldron_hit_on == false)
		{
		// Each tag is tested separately, and a hit whose tag matches none of the checks leaves
		// every flag unchanged.
		if (collision.gameObject.tag == ("water_jar"))
		{
		water_used = true;//check condition for reset in update
			if (waterAudio_on == false)
			{
			waterAudio_on = true;
			audio.PlayOneShot(water);
			}
		}
		// Any of the six chunk tags counts as the meteor ingredient.
		if (collision.gameObject.tag == ("chunk1") ||
		collision.gameObject.tag == ("chunk2") ||
		collision.gameObject.tag == ("chunk3") ||
		collision.gameObject.tag == ("chunk4") ||
		collision.gameObject.tag == ("chunk5") ||
		collision.gameObject.tag == ("chunk6"))
		{
		meteor_used = true;
		}
		// Any of the four thermo tags counts as the themo ingredient.
		if (collision.gameObject.tag == ("thermo1") ||
		collision.gameObject.tag == ("thermo2") ||
		collision.gameObject.tag == ("thermo3") ||
		collision.gameObject.tag == ("thermo4"))
		{
		themo_used = true;
		}
		if (collision.gameObject.tag == ("venom"))
		{
		venom_used = true;
		if (venomAudio_on == false)
			{
			audio.PlayOneShot(fire);//sizzle spit
			venomAudio_on = true;
			}
		}
		
		
		
		// Destroy removes the object only at the end of the frame, so the lines after it can still
		// change its collider, rigidbody, colour and layer.
		if (collision.gameObject.tag == ("thermo1"))
		{
		Destroy(themo1);
		themo1.collider.isTrigger = false;
        themo1.rigidbody.isKinematic = false;
        // Each destroy block clears its own raycast2 flag, 44 to 47 for thermo1 to thermo4 and 15
        // to 18 for chunk1 to chunk4, plus the shared item_picked.
        raycast2.picked_up44 = false;
        raycast2.item_picked = false;
        // Restores full opacity on the item's material and keeps its other colour channels.
        var alpha=1;
            var color= themo1.renderer.material.color;
            color.a = alpha;
            themo1.renderer.material.color = color;
            // Layer 0 is Unity's Default layer.
            themo1.gameObject.layer = 0;
            // An alpha of 0 makes the held-item GUI texture invisible.
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            // All four thermo blocks share themoAudio_on, so themoSound plays only for the first
            // thermo that lands.
            if (themoAudio_on == false)
			{
			audio.PlayOneShot(themoSound);
			themoAudio_on = true;
			}
		}
		if (collision.gameObject.tag == ("thermo2"))
		{
        Destroy(themo2);
		themo2.collider.isTrigger = false;
        themo2.rigidbody.isKinematic = false;
        raycast2.picked_up45 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= themo2.renderer.material.color;
            color.a = alpha;
            themo2.renderer.material.color = color;
            themo2.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            if (themoAudio_on == false)
			{
			audio.PlayOneShot(themoSound);
			themoAudio_on = true;
			}
		}
		if (collision.gameObject.tag == ("thermo3"))
		{
        Destroy(themo3);
		themo3.collider.isTrigger = false;
        themo3.rigidbody.isKinematic = false;
        raycast2.picked_up46 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= themo3.renderer.material.color;
            color.a = alpha;
            themo3.renderer.material.color = color;
            themo3.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            if (themoAudio_on == false)
			{
			audio.PlayOneShot(themoSound);
			themoAudio_on = true;
			}
		}
		if (collision.gameObject.tag == ("thermo4"))
		{
        Destroy(themo4);
		themo4.collider.isTrigger = false;
        themo4.rigidbody.isKinematic = false;
        raycast2.picked_up47 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= themo4.renderer.material.color;
            color.a = alpha;
            themo4.renderer.material.color = color;
            themo4.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            if (themoAudio_on == false)
			{
			audio.PlayOneShot(themoSound);
			themoAudio_on = true;
			}
		}
		// The chunk blocks repeat the thermo steps for chunk1 to chunk4, and they share
		// rockAudio_on in the same way, so rockSound plays once.
		if (collision.gameObject.tag == ("chunk1"))
		{
        Destroy(chunk1);
		chunk1.collider.isTrigger = false;
        chunk1.rigidbody.isKinematic = false;
        raycast2.picked_up15 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= chunk1.renderer.material.color;
            color.a = alpha;
            chunk1.renderer.material.color = color;
            chunk1.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            if (rockAudio_on == false)
			{
			audio.PlayOneShot(rockSound);
			rockAudio_on = true;
			}
		}
		if (collision.gameObject.tag == ("chunk2"))
		{
        Destroy(chunk2);
		chunk2.collider.isTrigger = false;
        chunk2.rigidbody.isKinematic = false;
        raycast2.picked_up16 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= chunk2.renderer.material.color;
            color.a = alpha;
            chunk2.renderer.material.color = color;
            chunk2.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            if (rockAudio_on == false)
			{
			audio.PlayOneShot(rockSound);
			rockAudio_on = true;
			}
		}
		if (collision.gameObject.tag == ("chunk3"))
		{
        Destroy(chunk3);
		chunk3.collider.isTrigger = false;
        chunk3.rigidbody.isKinematic = false;
        raycast2.picked_up17 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= chunk3.renderer.material.color;
            color.a = alpha;
            chunk3.renderer.material.color = color;
            chunk3.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
           if (rockAudio_on == false)
			{
			audio.PlayOneShot(rockSound);
			rockAudio_on = true;
			}
		}
		if (collision.gameObject.tag == ("chunk4"))
		{
        Destroy(chunk4);
		chunk4.collider.isTrigger = false;
        chunk4.rigidbody.isKinematic = false;
        raycast2.picked_up18 = false;
        raycast2.item_picked = false;
        var alpha=1;
            var color= chunk4.renderer.material.color;
            color.a = alpha;
            chunk4.renderer.material.color = color;
            chunk4.gameObject.layer = 0;
            ItemGuiTexture.color = new Color(0.5f, 0.5f, 0.5f, 0f);
            if (rockAudio_on == false)
			{
			audio.PlayOneShot(rockSound);
			rockAudio_on = true;
			}
		}
		
		}//cauldron_hit_on usage
		}//function OnCollisionEnter
		
		
}//script
