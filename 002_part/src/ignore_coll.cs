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
	GameObject[] taggedObjects;
        taggedObjects = GameObject.FindGameObjectsWithTag(tag);
        foreach (GameObject taggedObject in taggedObjects)
        {
            // The object's own collider is skipped, and only objects that carry a collider are
            // used.
            if (taggedObject.GetComponent("Collider") && taggedObject!=gameObject)
            Physics.IgnoreCollision(collider, taggedObject.collider);
        }
    }
}
