using UnityEngine;

public class jacktrig1 : MonoBehaviour
{
public Transform  jackalope1_camera;
	
	public Transform  jackalope2_camera;
	
	public Transform  jackalope3_camera;
	
	public Transform  jackalope4_camera;
	
	public Transform  jackalope5_camera;
	
	
	public GUITexture  gui;
	
	public Transform  trig1;
	
	public Transform  moveObject;
	
	
	public GameObject  fountain1;
	
	public GameObject  fountain2;
	
	public GameObject  smoke3;
	
	
	public AudioClip vo23;
	
	public float x2;
	public float num;
	
	public bool jackTalk_on;
	
	public bool audio_on;
	
	public bool trigHit_on;
	
	public AudioClip whoosh;
	
	public jacktrig1()
	{
	}

	// Use this for initialization
	public virtual void Start ()
	{
	jackTalk_on = false;
	trigHit_on = false;
	x2 = 0;
		
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	
	
	
	
		if ( jackTalk_on )
		{
		
		//move animator off screen
		moveObject.transform.position = new Vector3(0, 500, 0);
		
		// x2 counts the seconds since the trigger, and it drives a timeline of events.
		x2 += 1 * Time.deltaTime;
		
		
		// When x2 is between 2 and 3 seconds, the smoke stops and the voice line plays once,
		// guarded by audio_on.
		if(!( x2 <= 2 ) && !( x2 >= 3 ))
		{
		smoke3.particleEmitter.emit = false;	
		
		if( audio_on==false )
		{
		audio.PlayOneShot(vo23);
		audio_on = true;
		}
		}
		
		
		
		//jack disappear
		if(!( x2 <= 7 ))
		{
		jackalope1_camera.renderer.enabled = false;
		jackalope2_camera.renderer.enabled = false;
		jackalope3_camera.renderer.enabled = false;
		jackalope4_camera.renderer.enabled = false;
		jackalope5_camera.renderer.enabled = false;
		smoke3.particleEmitter.emit = true;
		}
		
		
		// After 8 seconds the state is restored, the GUI texture is shown again, and the component
		// destroys itself, so the sequence never runs twice.
		if(!( x2 <= 8 ))
		{
		jackTalk_on = false;
		//animation off
		moveObject.transform.position = new Vector3(0, 0, 0);
		
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		gui.enabled = true;
		x2 = 0;
		smoke3.particleEmitter.emit = false;
		
		
		//script off
		Destroy(this);
		}
		
		}
		
	}
	
	
	
	public virtual void OnTriggerEnter ( Collider  other  )
	{
		// trigHit_on blocks re-entry. The trigger object is also moved to y = 5000, so it cannot
		// be touched again.
		if ( other.gameObject.tag  ==  "Player"  &&  trigHit_on==false )
		{
		
		jackalope1_camera.renderer.enabled = true;
		jackalope2_camera.renderer.enabled = true;
		jackalope3_camera.renderer.enabled = true;
		jackalope4_camera.renderer.enabled = true;
		jackalope5_camera.renderer.enabled = true;
		
		jackTalk_on = true;
		
		// The GUI texture is hidden while the character speaks, and it is made visible again at
		// the 8-second mark.
		gui.color = new Color(0.5f, 0.5f, 0.5f, 0.0f);
		gui.enabled = false;
		
		smoke3.particleEmitter.emit = true;
		
		Vector3 position;
		position =  trig1.transform.position;
		
		float  height;
		height =  5000f;
		position.y = height;
		trig1.transform.position = position;
		
		trigHit_on = true;
		
		
		fountain1.renderer.enabled = false;
		fountain2.renderer.enabled = false;
		
		
		audio.PlayOneShot(whoosh);
		
		
		}
	}
	
	
	
	public virtual void Main ()
	{
	}
}
