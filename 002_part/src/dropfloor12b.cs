/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor12b : MonoBehaviour {

    public GameObject drop12b;
    public AudioClip crash12b;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop12b.transform.position.y < -33f)
        {
            Destroy(drop12b);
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
                GetComponent<AudioSource>().PlayOneShot(crash12b);

                audio_on = false;
            }

            drop12b.GetComponent<Rigidbody>().isKinematic = false;
            drop12b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop12b = GameObject.Find("dropfloor12b");
        drop12b.GetComponent<Rigidbody>().Sleep();
    }
}
