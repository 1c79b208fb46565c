/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor5a : MonoBehaviour {

    public GameObject drop5a;
    public AudioClip crash5a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop5a.transform.position.y < -33f)
        {
            Destroy(drop5a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash5a);

                audio_on = false;
            }

            // Ending kinematic mode lets physics move the floor, and WakeUp undoes the Sleep that
            // Main put on it.
            drop5a.GetComponent<Rigidbody>().isKinematic = false;
            drop5a.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop5a = GameObject.Find("dropfloor5a");
        drop5a.GetComponent<Rigidbody>().Sleep();
    }
}
