/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor31b : MonoBehaviour {

    public GameObject drop31b;
    public AudioClip crash31b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop31b.transform.position.y < -33f)
        {
            Destroy(drop31b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash31b);

                audio_on = false;
            }

            drop31b.GetComponent<Rigidbody>().isKinematic = false;
            drop31b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        // Finds the floor by its exact scene name, which overrides any value set in the Inspector.
        drop31b = GameObject.Find("dropfloor31b");
        drop31b.GetComponent<Rigidbody>().Sleep();
    }
}
