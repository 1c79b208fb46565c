/*
 * Releases the linked floor to physics when the Player enters this trigger, with a crash sound on
 * the first entry only. Update destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor4a : MonoBehaviour {

    public GameObject drop4a;
    public AudioClip crash4a;
    /// <summary>
    /// Set to false after the first sound, so repeat entries drop the floor silently.
    /// </summary>
    public bool audio_on = true;
	
	// Update is called once per frame
	void Update () {
        if (drop4a.transform.position.y < -33f)
        {
            Destroy(drop4a);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash4a);

                audio_on = false;
            }

            drop4a.GetComponent<Rigidbody>().isKinematic = false;
            drop4a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop4a = GameObject.Find("dropfloor4a");
        drop4a.GetComponent<Rigidbody>().Sleep();
    }
}
