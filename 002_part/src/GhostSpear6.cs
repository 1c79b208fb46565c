using UnityEngine;

/// <summary>
/// Spear button logic for the ghost tagged "ghost6". Once the hit count reaches num, the ghost
/// screams and is destroyed.
/// </summary>
public class GhostSpear6 : MonoBehaviour {
	
	public GUIStyle customGuiStyle;
	public Font myFont;
	public bool torchTxt_on;
	public bool inventory_on;
	public Transform cameraTransform;
	public Transform CubePos;
	public AudioClip swing_sound;
	public AudioClip scream_sound;
	public bool pick_sound_on=true;
	public GUISkin newSkin;
	public GUITexture gui;
	private Texture oldTexture;
	public float endTime;
    public int timeLeft;
	
	public bool spear_on;
	public GameObject spearAnim;
	public GameObject player;
	
	public int x;
	public int num;
	public float timer;
	public float timer2f;
	
	public bool destroyTrig_on;
	public bool count_on;
	public bool destroyed;
	public bool anim_on6;

	public Transform target;

	void Awake ()
	{
		// Lookups run in Awake, so a main camera and a "spear"-tagged object must
		// already exist when the component wakes.
		cameraTransform = Camera.main.transform;
		spearAnim = GameObject.FindWithTag("spear");
	}

void Start()
	{
		
		spear_on = false;
		player = GameObject.Find("Player");		
		x = 0;
		
		// The int overload of Random.Range excludes the max, so num is 2, 3 or 4 hits.
		num = Random.Range(2, 5);
		timer = 0;
		timer2f = 0;
		
		spearAnim.animation.Stop();
		
		count_on = false;
		destroyTrig_on = false;
		destroyed = false;
		anim_on6 = false;
		gui.color = new Color(0.5f,0.5f,0.5f,0f);
	}

void Update()
{
	
		 
	float distanceToDestroy = Vector3.Distance (target.position, transform.position);
			
	// Checked every frame, so the destroy delay keeps running even after the player walks away.
	if (destroyTrig_on) //eğer heyal düştükten sonra destroy sinyali verilmişşse
	 WaitAndDestroy();
	
	
	// Under 2 units the button is shown and armed. The destroyed check keeps it hidden after the
	// kill.
	if(distanceToDestroy < 2 && destroyed == false)
		{
	                gui.color = new Color(0.5f,0.5f,0.5f,1.0f);
					spear_on = true;
			
			
		}
	// Only the 2 to 2.5 band hides the button. Beyond 2.5 the state is left as is, and
	// OnTriggerExit hides it instead.
	if(distanceToDestroy > 2 && distanceToDestroy < 2.5)
		{
	                gui.color = new Color(0.5f,0.5f,0.5f,0f);
					spear_on = false;
			
			
		}
	
	       // Cooldown: a new swing is ignored until 1.1 s have passed since the last one.
	       if (anim_on6)
		 {
			 timer2f += 1 * Time.deltaTime;

             if (timer2f <= (1.1))
             {
         		/* Do nothing. */
             }
             else
             {
		        anim_on6 = false;
				timer2f = 0;
			 }
		}
	
	
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width/2,Screen.height/2,10));
		if (Input.touchCount > 0)
	   {

	    for (int i = 0; i < Input.touchCount; ++i) 
	    {

	    if(Input.touchCount > 0)
        {	  
            // Each finger is read in turn, by the loop index.
            Touch touch = Input.GetTouch(i); //specifies the finger touch
            switch(touch.phase)
            {
                case TouchPhase.Began:
                     // Start your action code

				
	if( gui.HitTest( Input.GetTouch(i).position ) )// if the object that player clicks on is gameObject to which script attached to		
	   {
	                // A tap counts only while the button is armed and no swing is in progress.
	                if (spear_on && anim_on6 == false)
			    {
			        spearAnim.animation.Play();
                    count();
				    count_on = true;
				    anim_on6 = true;
					
										
                    audio.PlayOneShot(swing_sound);
						
			    }
	   }         break;
			
			 
			
	}		
		}
	
	}
   }
		
	
}
	
    void OnTriggerExit (Collider other)
	{
			// Hides and disarms the button when the player leaves this trigger.
			if(other.gameObject.tag == "Player")
			{
				spear_on = false;
				gui.color = new Color(0.5f,0.5f,0.5f,0f);
				
				
			}
	}
	
	
	
	/// <summary>
	/// Counts a hit only while count_on is set. When x equals num, the kill is latched and the
	/// button is hidden.
	/// </summary>
	public void count()
		{
			
			if (count_on)
			{
					x += 1;
			if (x == num)
			 {
		      destroyTrig_on = true;
              spear_on = false;		
              destroyed = true;
		      gui.color = new Color(0.5f,0.5f,0.5f,0f);
			 }
			 count_on = false;
			}
		
		}
		/// <summary>
		/// Waits about 1.1 s of frame time, then destroys the ghost, screams once and clears the
		/// trigger so this runs one time.
		/// </summary>
		void WaitAndDestroy()
        {
             // Wait until our timer has reached the wait time, keep doing...
             timer += 1 * Time.deltaTime;

             if (timer <= (1.1))
             {
         	 /* Do nothing. */
             }
             else
             {
		      Destroy(GameObject.FindWithTag("ghost6"));
			  
			  audio.PlayOneShot(scream_sound); //sound
              timer = 0;
		      destroyTrig_on = false;
			  
		      gui.color = new Color(0.5f,0.5f,0.5f,0f);
		
			 }

        }
	
	 	
}
