/*
 * Slides the object along local -x at 18 units per second, wrapping from below world x -35 back to
 * 35.
 */
using UnityEngine;

public class SawLoopLeftSpeed18 : UnityEngine.MonoBehaviour {
    public SawLoopLeftSpeed18() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(new UnityEngine.Vector3((-Time.deltaTime) * 18, 0, 0));
        if (!(this.transform.position.x >= (-35)))
            this.transform.position = this.transform.position with { x = 35 };
    }
}
