/*
 * Slides the object along local x at 20 units per second. Past world x 44 it wraps to -44, an
 * 88-unit pass of about 4.4 seconds, gets y = 12 if its old z is strictly between 120 and 175,
 * then a random z there.
 */
using System;
using UnityEngine;

public class SawRandomDropRightWrap44 : UnityEngine.MonoBehaviour {
    public SawRandomDropRightWrap44() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 20, 0, 0);
        if (!(this.transform.position.x <= 44)) {
            this.transform.position = this.transform.position with { x = -44 };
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
