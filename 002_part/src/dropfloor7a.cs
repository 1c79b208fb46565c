/*
 * Releases the linked floor when the Player enters this trigger, with a crash sound on the first
 * entry only. Update destroys the floor below y = -33, and a dead_cube contact removes this
 * script.
 */
using UnityEngine;

public class dropfloor7a : MonoBehaviour {

    public GameObject drop7a;
    public AudioClip crash7a;
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop7a.transform.position.y < -33f)
        {
            Destroy(drop7a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash7a);

                audio_on = false;
            }

            drop7a.GetComponent<Rigidbody>().isKinematic = false;
            drop7a.GetComponent<Rigidbody>().WakeUp();
        }

        // This is checked separately from the Player branch. Destroy(this) removes only this
        // component, so the floor is no longer released or destroyed by it.
        if (other.gameObject.tag == "dead_cube")
        {
            Destroy(this);
        }
    }
    void Main()
    {
        drop7a = GameObject.Find("dropfloor7a");
        drop7a.GetComponent<Rigidbody>().Sleep();
    }
}
