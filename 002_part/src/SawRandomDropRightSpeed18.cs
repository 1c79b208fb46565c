/*
 * Moves the object along local x at 18 units per second, so the wrap needs local +x to face world
 * -x. Below world x -30 it returns to 30, gets y = 12 if its old z is strictly inside 120 to 175,
 * then a random z there.
 */
using System;
using UnityEngine;

public class SawRandomDropRightSpeed18 : UnityEngine.MonoBehaviour {
    public SawRandomDropRightSpeed18() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 18, 0, 0);
        if (!(this.transform.position.x >= (-30))) {
            this.transform.position = this.transform.position with { x = 30 };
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
