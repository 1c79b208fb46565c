/*
 * Moves the object along local x at 20 units per second, so the wrap needs local +x to face world
 * -x. Below world x -40 it jumps to 40, gets y = 12 if its old z is strictly inside 120 to 175,
 * then a random z there.
 */
using System;
using UnityEngine;

public class SawRandomDropRightSpeed20 : UnityEngine.MonoBehaviour {
    public SawRandomDropRightSpeed20() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 20, 0, 0);
        if (!(this.transform.position.x >= (-40))) {
            this.transform.position = this.transform.position with { x = 40 };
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
