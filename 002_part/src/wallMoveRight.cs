/*
 * Moves the rigidbody along -x at 0.12 units per second until x is at most 0.6, repeating its
 * sound while it moves.
 */
using UnityEngine;

public class wallMoveRight : UnityEngine.MonoBehaviour {
    private UnityEngine.Vector3 speed;
    public float x;
    public wallMoveRight() => this.speed = new UnityEngine.Vector3(-0.12f, 0, 0);
    public void Start() {
        this.x = 0;
        this.audio.Play();
    }
    public void FixedUpdate() {
        if (!(this.rigidbody.position.x <= 0.6f)) {
            this.rigidbody.MovePosition(this.rigidbody.position + this.speed * Time.deltaTime);
            this.WaitAndSound();
        }
    }
    public void WaitAndSound() {
        this.x += 1 * Time.deltaTime;
        // x counts seconds, so with 0.02 s steps it exceeds 0.85 on the 43rd step and the clip
        // replays.
        if (!(this.x <= 0.85f)) {
            this.audio.Play();
            this.x = 0;
        }
    }
}
