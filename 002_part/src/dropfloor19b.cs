/*
 * Drops the linked floor and plays a crash sound whenever the Player enters this trigger. Update
 * destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor19b : MonoBehaviour {

    public GameObject drop19b;
    public AudioClip crash19b;
	
	// Update is called once per frame
	void Update () {
        if (drop19b.transform.position.y < -33f)
        {
            Destroy(drop19b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            GetComponent<AudioSource>().PlayOneShot(crash19b);

            drop19b.GetComponent<Rigidbody>().isKinematic = false;
            drop19b.GetComponent<Rigidbody>().WakeUp();
        }
    }
    void Main()
    {
        // Finds the floor by its exact scene name, which overrides any value set in the Inspector.
        drop19b = GameObject.Find("dropfloor19b");
        drop19b.GetComponent<Rigidbody>().Sleep();
    }
}
