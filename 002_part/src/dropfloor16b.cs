/*
 * Drops the linked floor and plays a crash sound on every Player entry into this trigger. Update
 * destroys the floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor16b : MonoBehaviour {

    public GameObject drop16b;
    public AudioClip crash16b;
	
	// Update is called once per frame
	void Update () {
        if (drop16b.transform.position.y < -33f)
        {
            Destroy(drop16b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            // With no once-only flag here, the sound replays each time the Player enters.
            GetComponent<AudioSource>().PlayOneShot(crash16b);

            drop16b.GetComponent<Rigidbody>().isKinematic = false;
            drop16b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop16b = GameObject.Find("dropfloor16b");
        drop16b.GetComponent<Rigidbody>().Sleep();
    }
}
