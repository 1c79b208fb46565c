/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor39a : MonoBehaviour {

    public GameObject drop39a;
    public AudioClip crash39a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop39a.transform.position.y < -33f)
        {
            Destroy(drop39a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash39a);

                audio_on = false;
            }

            drop39a.GetComponent<Rigidbody>().isKinematic = false;
            drop39a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        // Looks the floor up by its exact scene name, which replaces whatever was assigned in the
        // Inspector.
        drop39a = GameObject.Find("dropfloor39a");
        drop39a.GetComponent<Rigidbody>().Sleep();
    }
}
