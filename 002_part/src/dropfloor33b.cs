/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor33b : MonoBehaviour {

    public GameObject drop33b;
    public AudioClip crash33b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop33b.transform.position.y < -33f)
        {
            Destroy(drop33b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash33b);

                audio_on = false;
            }

            // Ending kinematic mode hands the floor to physics, and WakeUp undoes the Sleep set in
            // Main.
            drop33b.GetComponent<Rigidbody>().isKinematic = false;
            drop33b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop33b = GameObject.Find("dropfloor33b");
        drop33b.GetComponent<Rigidbody>().Sleep();
    }
}
