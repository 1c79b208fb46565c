/*
 * While the player stays inside this trigger, each stay callback subtracts the assigned health
 * controller's hit damage from its health and prints the frame's delta time.
 */
using UnityEngine;

public class trigtest8 : MonoBehaviour
{
	
	public GameObject player;
	public HealthController healthcontroller;
	public float x;
	
	// Use this for initialization
	void Start ()
	{
		player = GameObject.Find("Player");
		x = 0;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	
	
	void OnTriggerStay(Collider other)
	
    {


        if (other.gameObject.tag == "Player")
		
        {
			print (Time.deltaTime);
           
			// Nothing throttles this, so damage repeats on every stay callback. healthcontroller
			// must be set in the inspector because Start does not look it up.
			healthcontroller.health = healthcontroller.health - healthcontroller.hitDamage;
			
			}
					
	}
}
