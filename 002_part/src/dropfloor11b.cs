/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor11b : MonoBehaviour {

    public GameObject drop11b;
    public AudioClip crash11b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop11b.transform.position.y < -33f)
        {
            Destroy(drop11b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash11b);

                audio_on = false;
            }

            // Ending kinematic mode lets physics move the floor, and WakeUp undoes the Sleep that
            // Main put on it.
            drop11b.GetComponent<Rigidbody>().isKinematic = false;
            drop11b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop11b = GameObject.Find("dropfloor11b");
        drop11b.GetComponent<Rigidbody>().Sleep();
    }
}
