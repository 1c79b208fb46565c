using UnityEngine;

public class drop_coll1 : MonoBehaviour
{
public GameObject  dFloor1;


public GameObject go;
	
	public virtual void Awake()
	{
	go=GameObject.Find("dropfloor1a");
	}

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
	}
	
	/// <summary>
	/// The falling tile named dropfloor1a is removed as soon as it reaches this collider, matched
	/// by name and not by tag.
	/// </summary>
	public virtual void OnTriggerStay ( Collider  other  )
	{
		if ( other.gameObject.name  ==  "dropfloor1a" )
		{
			Destroy(go);
		}
	}
}
