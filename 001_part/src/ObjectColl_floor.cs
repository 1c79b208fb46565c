using UnityEngine;

/// <summary>
/// Has no behaviour of its own; every method body is empty.
/// </summary>
public class ObjectColl_floor : MonoBehaviour 
{
    public ObjectColl_floor()
    {

    }

	// Use this for initialization
	void Start () 
    {

    }
	
	// Update is called once per frame
	void Update () 
    {
	
	}
}
