using UnityEngine;

//Functions various aspects of a trap / door / wall section of the level.  Needs to know the positions of several
//assets - thus finding other objects is neccessary.
public class trigtest7 : MonoBehaviour
{
	public GameObject player;
	public GameObject walldropPos;
    public AudioClip door;
	
	// Use this for initialization
	void Start ()
	{
		// Both objects are looked up by name once at start, so a renamed or missing object leaves
		// the field null.
		player = GameObject.Find("Player");
		walldropPos = GameObject.Find("walldrop");
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	//when the player enters this, the door sound plays, the wall drop animation starts and the trigger is moved out of the way.
	void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            audio.PlayOneShot(door);
			walldropPos.animation.Play();
			// Moving the trigger far out of reach ends the stay, so the sound and animation start
			// once instead of restarting every physics step.
			transform.position = new Vector3(1.53f,500,1049.28f);
			}
					
	}
}
