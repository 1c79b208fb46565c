using UnityEngine;

public class ignore_coll : MonoBehaviour
{
	public ignore_coll()
	{
	}

	// Use this for initialization
	public virtual void Start ()
	{
    ignoreCollision("Player");
	}
	
	//Ignore collisions with every other collider carrying the given tag
    public virtual void ignoreCollision (string tag )
    {
	GameObject[] tempX;
        tempX = GameObject.FindGameObjectsWithTag(tag);
        foreach (GameObject ua in tempX)
        {
            // The object's own collider is skipped, and only objects that carry a collider are
            // used.
            if (ua.GetComponent("Collider") && ua!=gameObject)
            Physics.IgnoreCollision(collider, ua.collider);
        }
    }
}
