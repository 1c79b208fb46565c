/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor22b : MonoBehaviour {

    public GameObject drop22b;
    public AudioClip crash22b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop22b.transform.position.y < -33f)
        {
            Destroy(drop22b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                // Needs an AudioSource on this trigger's own GameObject, not on the floor being
                // dropped.
                GetComponent<AudioSource>().PlayOneShot(crash22b);

                audio_on = false;
            }

            drop22b.GetComponent<Rigidbody>().isKinematic = false;
            drop22b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop22b = GameObject.Find("dropfloor22b");
        drop22b.GetComponent<Rigidbody>().Sleep();
    }
}
