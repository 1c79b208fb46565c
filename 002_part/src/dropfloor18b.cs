/*
 * Drops the linked floor and plays a crash sound on every Player entry into this trigger. Update
 * destroys the floor once its y falls below -33.
 */
using UnityEngine;

public class dropfloor18b : MonoBehaviour {

    public GameObject drop18b;
    public AudioClip crash18b;
	
	// Update is called once per frame
	void Update () {
        if (drop18b.transform.position.y < -33f)
        {
            Destroy(drop18b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        // The tag match is exact and case-sensitive, so any other collider leaves the floor held.
        if (other.gameObject.tag == "Player")
        {
            GetComponent<AudioSource>().PlayOneShot(crash18b);

            drop18b.GetComponent<Rigidbody>().isKinematic = false;
            drop18b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        drop18b = GameObject.Find("dropfloor18b");
        drop18b.GetComponent<Rigidbody>().Sleep();
    }
}
