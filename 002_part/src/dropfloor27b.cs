/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor27b : MonoBehaviour {

    public GameObject drop27b;
    public AudioClip crash27b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop27b.transform.position.y < -33f)
        {
            Destroy(drop27b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash27b);

                audio_on = false;
            }

            // Ending kinematic mode lets physics move the floor, and WakeUp undoes the Sleep that
            // Main put on it.
            drop27b.GetComponent<Rigidbody>().isKinematic = false;
            drop27b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop27b = GameObject.Find("dropfloor27b");
        drop27b.GetComponent<Rigidbody>().Sleep();
    }
}
