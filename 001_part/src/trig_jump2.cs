/*
 * While a Player-tagged collider stays and the box is armed, each physics step in the first 0.2 s
 * of accumulated stay subtracts hitDamage from health and restarts the audio. Past 0.2 s, x resets
 * and the box disarms.
 */
using UnityEngine;

public class trig_jump2 : MonoBehaviour {

    public GameObject player;
    public HealthController healthcontroller;
    public float x;
    public AudioClip spirit;
    public Transform target;
    public GameObject jumpbox;

    public bool jumpbox_on;

    public float jumpbox_num;

    void Start()
    {
        player = GameObject.Find("Player");

        x = 0;

        jumpbox_on = false;
       
    }

	// Update is called once per frame
	void Update () 
    {

        jumpbox_num = jumpbox.transform.position.y;

        // Re-arms only while the jumpbox object sits below y -4900, e.g. when parked at -5000.
        if (jumpbox_num < -4900)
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
                audio.Play();
            }
          
            // wait for timer, then reset
            if (x > .2f)
            {
                x = 0;
                jumpbox_on = true;

            }
        }
        
        
    }
}
