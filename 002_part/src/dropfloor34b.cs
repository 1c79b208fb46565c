/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor34b : MonoBehaviour {

    public GameObject drop34b;
    public AudioClip crash34b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop34b.transform.position.y < -33f)
        {
            Destroy(drop34b);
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
                GetComponent<AudioSource>().PlayOneShot(crash34b);

                audio_on = false;
            }

            drop34b.GetComponent<Rigidbody>().isKinematic = false;
            drop34b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop34b = GameObject.Find("dropfloor34b");
        drop34b.GetComponent<Rigidbody>().Sleep();
    }
}
