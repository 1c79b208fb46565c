/*
 * Raises the rigidbody 0.1 units per second through MovePosition each physics step, where
 * Time.deltaTime equals the fixed timestep.
 */
using UnityEngine;

public class wallDrop : UnityEngine.MonoBehaviour {
    private UnityEngine.Vector3 speed;
    public UnityEngine.Transform player;
    public UnityEngine.Transform walldropPos;
    public wallDrop() => this.speed = new UnityEngine.Vector3(0, 0.1f, 0);
    public void FixedUpdate() => this.rigidbody.MovePosition(this.rigidbody.position + this.speed * Time.deltaTime);
}
