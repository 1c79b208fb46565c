/*
 * Slides the object along local x at 15 units per second. Past world x 30 it wraps to -40, a
 * 70-unit run of about 4.7 seconds, then sets y from its z band and picks a random z in 120 to
 * 175.
 */
using System;
using UnityEngine;

public class SawLayeredDropLeftWrap40 : UnityEngine.MonoBehaviour {
    public SawLayeredDropLeftWrap40() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 15, 0, 0);
        if (!(this.transform.position.x <= 30)) {
            this.transform.position = this.transform.position with { x = -40 };
            // Bands use the z from before the wrap and exclude their ends, so a z of exactly 0,
            // 50, 90, 120 or 175 leaves y as it was.
            if (!(this.transform.position.z <= 0))
                if (!(this.transform.position.z >= 50))
                    this.transform.position = this.transform.position with { y = 0.5923929f };
            if (!(this.transform.position.z <= 50))
                if (!(this.transform.position.z >= 90))
                    this.transform.position = this.transform.position with { y = 6.064704f };
            if (!(this.transform.position.z <= 90))
                if (!(this.transform.position.z >= 120))
                    this.transform.position = this.transform.position with { y = 11.58799f };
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
