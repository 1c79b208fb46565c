using UnityEngine;
/// <summary>
/// Fire trap: while the fire emitter is emitting, the audio source on this game object plays and the
/// player's health is lowered once per second.  A separate game object with a sound attached is
/// needed as an audio source cannot be attached to the particle emission itself.
/// </summary>
public class trigtest9 : MonoBehaviour
{
    public GameObject player;
    public HealthController healthcontroller;
    public float x;
    public GameObject fire4a;
    public bool audio_on;
    // Use this for initialization
	void Start ()
    {
        player = GameObject.Find("Player");
        audio_on = false;
	}
	
	// Update is called once per frame
	void Update ()
    {
        //while the fire is emitting - lower the health bar slowly.
        if (fire4a.particleEmitter.emit)
        {
            //the audio has to be turned on this way else it doesn't loop.
            if (audio_on == false)
            {
                // Play is called only on the first frame of emission. Calling it every frame would
                // restart the clip.
                this.audio.Play();
                audio_on = true;
            }
            // This accumulates seconds. At 60 fps x passes 1 after about 61 frames. Resetting to 0
            // drops the overshoot, so 1.01 becomes 0.
            x = x + 1f * Time.deltaTime;//time counter as Time.deltatime is very sensitive (ie, too much)
            if (x > 1)
            {
                healthcontroller.health = (healthcontroller.health - healthcontroller.hitDamage);//as per healthcontroller
                x = 0; //reset timer
            }
          
        }
        //if the fire has stopped emitting - turn off the audio.
        else
        {
            // This runs every frame without emission, and clearing the flag lets the sound start
            // again on the next burst.
            this.audio.Stop();
            audio_on = false;
        }
	}

    void OnTriggerStay(Collider other)

    {


        if (other.gameObject.tag == "Player")
        {

        }
					
	}
}
