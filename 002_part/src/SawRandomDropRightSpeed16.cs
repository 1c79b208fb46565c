/*
 * Slides the object along local x at 16 units per second. Past world x 45 it wraps to -45, gets y
 * = 12 if its old z lies strictly between 120 and 175, then takes a random z in that range.
 */
using System;
using UnityEngine;

public class SawRandomDropRightSpeed16 : UnityEngine.MonoBehaviour {
    public SawRandomDropRightSpeed16() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 16, 0, 0);
        if (!(this.transform.position.x <= 45)) {
            this.transform.position = this.transform.position with { x = -45 };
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
