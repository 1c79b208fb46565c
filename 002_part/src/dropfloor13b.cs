/*
 * Drops the linked floor when the Player enters this trigger and plays a crash sound only on the
 * first entry. Update destroys the floor once its y is below -33.
 */
using UnityEngine;

public class dropfloor13b : MonoBehaviour {

    public GameObject drop13b;
    public AudioClip crash13b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop13b.transform.position.y < -33f)
        {
            Destroy(drop13b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash13b);

                audio_on = false;
            }

            drop13b.GetComponent<Rigidbody>().isKinematic = false;
            drop13b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop13b = GameObject.Find("dropfloor13b");
        // Looks the floor up by its exact scene name, which replaces whatever was assigned in the
        // Inspector.
        drop13b.GetComponent<Rigidbody>().Sleep();
    }
}
