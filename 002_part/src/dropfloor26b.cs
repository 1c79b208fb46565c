/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor26b : MonoBehaviour {

    public GameObject drop26b;
    public AudioClip crash26b;
    /// <summary>
    /// Set to false after the first sound, so repeat entries drop the floor silently.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop26b.transform.position.y < -33f)
        {
            Destroy(drop26b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash26b);

                audio_on = false;
            }

            drop26b.GetComponent<Rigidbody>().isKinematic = false;
            drop26b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop26b = GameObject.Find("dropfloor26b");
        drop26b.GetComponent<Rigidbody>().Sleep();
    }
}
