/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor44a : MonoBehaviour {

    public GameObject drop44a;
    public AudioClip crash44a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop44a.transform.position.y < -33f)
        {
            Destroy(drop44a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash44a);

                audio_on = false;
            }

            // Ending kinematic mode hands the floor to physics, and WakeUp undoes the Sleep set in
            // Main.
            drop44a.GetComponent<Rigidbody>().isKinematic = false;
            drop44a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop44a = GameObject.Find("dropfloor44a");
        drop44a.GetComponent<Rigidbody>().Sleep();
    }
}
