/*
 * Moves this object among ten fixed spots. It jumps to a randomly chosen spot and stays pinned
 * there, and about every five seconds picks again and plays its AudioSource, until randomkey_off
 * is set.
 */
using UnityEngine;

public class rndmKey : MonoBehaviour
{
public int num;
public float x;
public bool randomkey_off;
	// Use this for initialization

	
	
	void Start () {
		// Integer Random.Range excludes its upper bound, so num is 1 to 10, one value for each
		// branch below.
		num = Random.Range(1,11);
		randomkey_off = false;
	}
	
	// Update is called once per frame
	void Update ()
	{
		bool off = false;
	if (randomkey_off == off)
	{
		
		x += 1 * Time.deltaTime;

        if (num == 1)
            transform.position = new Vector3(0f, 36.07f, 30.22f);
        else if (num == 2)
			transform.position = new Vector3(-13.03f, 36.07f, 23.14f);
        else if (num == 3)
			transform.position = new Vector3(-13.03f, 36.07f, 38f);
        else if (num == 4)
			transform.position = new Vector3(-13.03f, 36.07f, 53.08f);
        else if (num == 5)
			transform.position = new Vector3(-13.03f, 36.07f, 68.18f);
        else if (num == 6)
            transform.position = new Vector3(0f, 36.07f, 60.31f);
        else if (num == 7)
            transform.position = new Vector3(12.56f, 36.07f, 20.33f);
        else if (num == 8)
			transform.position = new Vector3(12.56f, 36.07f, 38f);
        else if (num == 9)
			transform.position = new Vector3(12.56f, 36.07f, 53.08f);
        else if (num == 10)
			transform.position = new Vector3(12.56f, 36.07f, 68.18f);
		
		
		
		
		
		// A new draw may repeat the old number; the sound still plays, but the object stays put.
		if (x > 5)
		{
			num = Random.Range(1,11);
			audio.Play();
	 		x = 0;
		}
	}
	}
}
