using UnityEngine;

/// <summary>
/// Damages the player every frame while they are before a fixed z line and the left wall has moved
/// in.
/// </summary>
public class trigtest4 : MonoBehaviour {

	public GameObject player;
	public HealthController healthcontroller;
	public float x;
	public Transform wallLeftPos;
	
	// Use this for initialization
	void Start () {
		player = GameObject.Find ("Player");
		x = 0f;
	}
	
	// Update is called once per frame
	void Update () {

		// Only player positions with z below 1048.89 count, so the area this covers depends on the
		// scene layout.
		if(player.transform.position.z < 1048.89f){
			// The wall counts as closed once its x passes -0.6.
			if(wallLeftPos.position.x > -.6f){
				healthcontroller.health -= healthcontroller.hitDamage;
			}
		}
	}
}
