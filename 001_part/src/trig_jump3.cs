/*
 * While a Player-tagged collider stays and drop_on is false, health drops by hitDamage each
 * physics step during the first 0.2 s of accumulated stay, and audio restarts during the first 0.1
 * s. Past 0.2 s, drop_on latches true, and since only Start clears it here, the trigger then stays
 * inert.
 */
using UnityEngine;

public class trig_jump3 : MonoBehaviour {

    public GameObject player;
    public HealthController healthcontroller;
    public float x;
    public AudioClip spirit;
    public  Transform target;

    public bool drop_on;

    void Start()
    {
        player = GameObject.Find("Player");

        x = 0;

        drop_on = false;

    }

	// Update is called once per frame
	void Update () 
    {
	}

    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player" && drop_on == false)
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

                 drop_on = true;

             }
         }

    }
}
