/*
 * While target stays within 2 units, x counts seconds in one-second cycles, and health loses
 * hitDamage every frame during each cycle's first num seconds.
 */
using UnityEngine;

public class trigtest : MonoBehaviour {

	public GameObject player;
	public HealthController healthcontroller;
	public float x;
	public Transform target;
	
	public float numMax;
	public float num;
	public AudioClip spirit;
	
	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
		x = 0f;
		num = .12f;
	}
	
	// Update is called once per frame
	void Update () {
		
		
		float dist = Vector3.Distance(target.position, transform.position);
		
		if(dist < 2f){
			x = x+ 1f*Time.deltaTime;
			if(x>0f && x<num){
				healthcontroller.health -= healthcontroller.hitDamage;
				audio.Play();
			}
			if(x>1f){
				x = 0f;
				// Picks a new window between 0.1 and 0.15 seconds for the next cycle.
				num = Random.Range(.1f, .15f);
			}
		}
	}
}
