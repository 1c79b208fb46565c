/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor1b : MonoBehaviour {

    public GameObject drop1b;
    public AudioClip crash1b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop1b.transform.position.y < -33f)
        {
            Destroy(drop1b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash1b);

                audio_on = false;
            }

            // Ending kinematic mode lets physics move the floor, and WakeUp undoes the Sleep that
            // Main put on it.
            drop1b.GetComponent<Rigidbody>().isKinematic = false;
            drop1b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop1b = GameObject.Find("dropfloor1b");
        drop1b.GetComponent<Rigidbody>().Sleep();
    }
}
