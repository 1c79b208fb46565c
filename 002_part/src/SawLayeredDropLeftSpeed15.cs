/*
 * Slides the object along local x at 15 units per second. Once world x passes 52 it wraps to -52,
 * takes a fixed height from its z band, then gets a random z in 120 to 175.
 */
using System;
using UnityEngine;

public class SawLayeredDropLeftSpeed15 : UnityEngine.MonoBehaviour {
    public SawLayeredDropLeftSpeed15() {
    }
    public void Start() {
    }
    public void Update() {
        this.transform.Translate(Time.deltaTime * 15, 0, 0);
        if (!(this.transform.position.x <= 52)) {
            this.transform.position = this.transform.position with { x = -52 };
            // The bands read z from before the wrap and exclude their ends, so a z of exactly 0,
            // 50, 90, 120 or 175 keeps the old y.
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
                // After the first wrap z lies in 120 to 175, so later wraps nearly always land in
                // the y = 12 band.
                float z = UnityEngine.Random.Range(120f, 175f);
                this.transform.position = this.transform.position with { z = z };
            }
        }
    }
}
