/*
 * Moves the object along local x at 18 units per second, so the wrap needs local +x to face world
 * -x. Below world x -30 it jumps to 32, gets y = 9 if its old z is strictly between 95 and 120,
 * then a random z in 95 to 120.
 */
using System;
using UnityEngine;

public class SawRandomDropRightWrap32 : UnityEngine.MonoBehaviour {
    public SawRandomDropRightWrap32() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 18, 0, 0);
        if (!(this.transform.position.x >= (-30))) {
            this.transform.position = this.transform.position with { x = 32 };
            if (!(this.transform.position.z <= 95))
                if (!(this.transform.position.z >= 120))
                    this.transform.position = this.transform.position with { y = 9 };
             {
                float z = UnityEngine.Random.Range(95f, 120f);
                this.transform.position = this.transform.position with { z = z };
            }
        }
    }
}
