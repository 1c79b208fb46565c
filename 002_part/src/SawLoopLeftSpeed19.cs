/*
 * Moves the object along local -x at 19 units per second; a 70-unit pass from 35 to -35 takes
 * about 3.7 seconds.
 */
using UnityEngine;

public class SawLoopLeftSpeed19 : UnityEngine.MonoBehaviour {
    public SawLoopLeftSpeed19() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(new UnityEngine.Vector3((-Time.deltaTime) * 19, 0, 0));
        if (!(this.transform.position.x >= (-35)))
            this.transform.position = this.transform.position with { x = 35 };
    }
}
