/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor40a : MonoBehaviour {

    public GameObject drop40a;
    public AudioClip crash40a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop40a.transform.position.y < -33f)
        {
            Destroy(drop40a);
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
                GetComponent<AudioSource>().PlayOneShot(crash40a);

                audio_on = false;
            }

            drop40a.GetComponent<Rigidbody>().isKinematic = false;
            drop40a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop40a = GameObject.Find("dropfloor40a");
        drop40a.GetComponent<Rigidbody>().Sleep();
    }
}
