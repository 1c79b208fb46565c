/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor38a : MonoBehaviour {

    public GameObject drop38a;
    public AudioClip crash38a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop38a.transform.position.y < -33f)
        {
            Destroy(drop38a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash38a);

                audio_on = false;
            }

            // Ending kinematic mode lets physics move the floor, and WakeUp undoes the Sleep that
            // Main put on it.
            drop38a.GetComponent<Rigidbody>().isKinematic = false;
            drop38a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop38a = GameObject.Find("dropfloor38a");
        drop38a.GetComponent<Rigidbody>().Sleep();
    }
}
