/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor10b : MonoBehaviour {

    public GameObject drop10b;
    public AudioClip crash10b;
    /// <summary>
    /// Cleared after the first sound, so later Player entries still release the floor but stay
    /// silent.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop10b.transform.position.y < -33f)
        {
            Destroy(drop10b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash10b);

                audio_on = false;
            }

            drop10b.GetComponent<Rigidbody>().isKinematic = false;
            drop10b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop10b = GameObject.Find("dropfloor10b");
        drop10b.GetComponent<Rigidbody>().Sleep();
    }
}
