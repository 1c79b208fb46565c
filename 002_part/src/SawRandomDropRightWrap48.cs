/*
 * Slides the object along local x at 17 units per second. Past world x 48 it wraps to -48, a
 * 96-unit pass of about 5.6 seconds, gets y = 12 if its old z is strictly between 120 and 175,
 * then a random z there.
 */
using System;
using UnityEngine;

public class SawRandomDropRightWrap48 : UnityEngine.MonoBehaviour {
    public SawRandomDropRightWrap48() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 17, 0, 0);
        if (!(this.transform.position.x <= 48)) {
            this.transform.position = this.transform.position with { x = -48 };
            if (!(this.transform.position.z <= 120))
                if (!(this.transform.position.z >= 175))
                    this.transform.position = this.transform.position with { y = 12 };
             {
                float z = UnityEngine.Random.Range(120f, 175f);
                this.transform.position = this.transform.position with { z = z };
            }
        }
    }
}
