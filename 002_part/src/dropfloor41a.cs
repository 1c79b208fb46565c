/*
 * Drops the linked floor when the Player enters this trigger, playing a crash sound only the first
 * time. Update destroys that floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor41a : MonoBehaviour {

    public GameObject drop41a;
    public AudioClip crash41a;
    /// <summary>
    /// Cleared after the first sound, so later Player entries still release the floor but stay
    /// silent.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop41a.transform.position.y < -33f)
        {
            Destroy(drop41a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash41a);

                audio_on = false;
            }

            drop41a.GetComponent<Rigidbody>().isKinematic = false;
            drop41a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop41a = GameObject.Find("dropfloor41a");
        drop41a.GetComponent<Rigidbody>().Sleep();
    }
}
