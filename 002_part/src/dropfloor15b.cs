/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor15b : MonoBehaviour {

    public GameObject drop15b;
    public AudioClip crash15b;
    /// <summary>
    /// Set to false after the first sound, so repeat entries drop the floor silently.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop15b.transform.position.y < -33f)
        {
            Destroy(drop15b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash15b);

                audio_on = false;
            }

            drop15b.GetComponent<Rigidbody>().isKinematic = false;
            drop15b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop15b = GameObject.Find("dropfloor15b");
        drop15b.GetComponent<Rigidbody>().Sleep();
    }
}
