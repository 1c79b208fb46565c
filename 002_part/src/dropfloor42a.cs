/*
 * Drops the linked floor when the Player enters this trigger and plays a crash sound only the
 * first time. With no Update here, this script never destroys the floor after it falls.
 */
using UnityEngine;

public class dropfloor42a : MonoBehaviour {

    public GameObject drop42a;
    public AudioClip crash42a;
    public bool audio_on = true;

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (audio_on)
            {
                GetComponent<AudioSource>().PlayOneShot(crash42a);

                audio_on = false;
            }

            drop42a.GetComponent<Rigidbody>().isKinematic = false;
            drop42a.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop42a = GameObject.Find("dropfloor42a");

        drop42a.GetComponent<Rigidbody>().Sleep();
    }
}
