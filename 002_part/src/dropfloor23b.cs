/*
 * Releases the linked floor to physics when the Player enters this trigger and plays a crash sound
 * on the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor23b : MonoBehaviour {

    public GameObject drop23b;
    public AudioClip crash23b;
    public bool audio_on = true;

    // Update is called once per frame
    void Update()
    {
        if (drop23b.transform.position.y < -33f)
        {
            Destroy(drop23b);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash23b);

                audio_on = false;
            }

            // Ending kinematic mode hands the floor to physics, and WakeUp undoes the Sleep set in
            // Main.
            drop23b.GetComponent<Rigidbody>().isKinematic = false;
            drop23b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop23b = GameObject.Find("dropfloor23b");
        drop23b.GetComponent<Rigidbody>().Sleep();
    }
}
