/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor21b : MonoBehaviour {

    public GameObject drop21b;
    public AudioClip crash21b;
    /// <summary>
    /// Cleared after the first sound, so later Player entries still release the floor but stay
    /// silent.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop21b.transform.position.y < -33f)
        {
            Destroy(drop21b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash21b);

                audio_on = false;
            }

            drop21b.GetComponent<Rigidbody>().isKinematic = false;
            drop21b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop21b = GameObject.Find("dropfloor21b");
        drop21b.GetComponent<Rigidbody>().Sleep();
    }
}
