/*
 * While a Player-tagged collider stays in this armed trigger, x accumulates seconds: in the first
 * 0.2 s each physics step subtracts hitDamage from health, and in the first 0.1 s audio restarts.
 * Past 0.2 s, x resets, the box moves to y -5000 and disarms.
 */
using UnityEngine;

public class trig_jump : MonoBehaviour {

    public GameObject player;
    public HealthController healthcontroller;
    public float x;
    public AudioClip spirit;
    public  Transform target;

    public bool jumpbox_on;

    void Start()
    {
        player = GameObject.Find("Player");

        x = 0;

        jumpbox_on = false;

    }

	// Update is called once per frame
	void Update () 
    {
        // Re-arms whenever the box sits above y -6, e.g. after it is moved back from -5000.
        if (transform.position.y > -6)
        {
            jumpbox_on = false;
        }
	}

    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player" && jumpbox_on == false)
        {

        x += 1 * Time.deltaTime;  		// timer

               

             if (x > 0 && x < .2f)
             {
				healthcontroller.health -= healthcontroller.hitDamage;
             }
             if (x > 0 && x < .1f)
             {
                audio.Play();
             }

             // wait for timer, then reset
             if (x > .2f)
             {
                 x = 0;
  
                transform.position = new Vector3(0,-5000,0);

                 jumpbox_on = true;

             }
         }

    }
}
