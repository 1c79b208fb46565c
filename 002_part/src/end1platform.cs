using UnityEngine;

public class end1platform : MonoBehaviour
{
	public end1platform()
	{
	}

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// The platform sinks steadily at 0.15 units per second, whatever the frame rate.
		transform . Translate (  new Vector3 ( 0 , -1 , 0 )  * Time . deltaTime * 0.15f ) ;
	}
}
