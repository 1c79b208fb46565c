/*
 * Drops the linked floor and plays a crash sound whenever the Player enters this trigger. Update
 * destroys the floor after it falls below y = -33.
 */
using UnityEngine;

public class dropfloor17b : MonoBehaviour {

    public GameObject drop17b;
    public AudioClip crash17b;
	
	// Update is called once per frame
	void Update () {
        if (drop17b.transform.position.y < -33f)
        {
            Destroy(drop17b);
        }
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            GetComponent<AudioSource>().PlayOneShot(crash17b);

            // Ending kinematic mode hands the floor to physics, and WakeUp undoes the Sleep set in
            // Main.
            drop17b.GetComponent<Rigidbody>().isKinematic = false;
            drop17b.GetComponent<Rigidbody>().WakeUp();
        }
    }

    void Main()
    {
        drop17b = GameObject.Find("dropfloor17b");
        drop17b.GetComponent<Rigidbody>().Sleep();
    }
}
