/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor25b : MonoBehaviour {

    public GameObject drop25b;
    public AudioClip crash25b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop25b.transform.position.y < -33f)
        {
            Destroy(drop25b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash25b);

                audio_on = false;
            }

            drop25b.GetComponent<Rigidbody>().isKinematic = false;
            drop25b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        // Looks the floor up by its exact scene name, which replaces whatever was assigned in the
        // Inspector.
        drop25b = GameObject.Find("dropfloor25b");
        drop25b.GetComponent<Rigidbody>().Sleep();
    }
}
