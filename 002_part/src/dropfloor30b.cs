/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor30b : MonoBehaviour {

    public GameObject drop30b;
    public AudioClip crash30b;
    /// <summary>
    /// Cleared after the first sound, so later Player entries still release the floor but stay
    /// silent.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop30b.transform.position.y < -33f)
        {
            Destroy(drop30b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash30b);

                audio_on = false;
            }

            drop30b.GetComponent<Rigidbody>().isKinematic = false;
            drop30b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop30b = GameObject.Find("dropfloor30b");
        drop30b.GetComponent<Rigidbody>().Sleep();
    }
}
