/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor29b : MonoBehaviour {

    public GameObject drop29b;
    public AudioClip crash29b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop29b.transform.position.y < -33f)
        {
            Destroy(drop29b);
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
                GetComponent<AudioSource>().PlayOneShot(crash29b);

                audio_on = false;
            }

            drop29b.GetComponent<Rigidbody>().isKinematic = false;
            drop29b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop29b = GameObject.Find("dropfloor29b");
        drop29b.GetComponent<Rigidbody>().Sleep();
    }
}
