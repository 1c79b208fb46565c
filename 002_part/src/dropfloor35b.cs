/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor35b : MonoBehaviour {

    public GameObject drop35b;
    public AudioClip crash35b;
    /// <summary>
    /// Set to false after the first sound, so repeat entries drop the floor silently.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop35b.transform.position.y < -33f)
        {
            Destroy(drop35b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash35b);

                audio_on = false;
            }

            drop35b.GetComponent<Rigidbody>().isKinematic = false;
            drop35b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop35b = GameObject.Find("dropfloor35b");
        drop35b.GetComponent<Rigidbody>().Sleep();
    }
}
