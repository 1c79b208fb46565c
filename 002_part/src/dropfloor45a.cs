/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor45a : MonoBehaviour {

    public GameObject drop45a;
    public AudioClip crash45a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop45a.transform.position.y < -33f)
        {
            Destroy(drop45a);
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
                GetComponent<AudioSource>().PlayOneShot(crash45a);

                audio_on = false;
            }

            drop45a.GetComponent<Rigidbody>().isKinematic = false;
            drop45a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop45a = GameObject.Find("dropfloor45a");
        drop45a.GetComponent<Rigidbody>().Sleep();
    }
}
