/*
 * Opens gate one when an object tagged step_key1 stays in this trigger. Awake finds the gate and
 * key by tag. OnTriggerStay moves the gate to y -140, releases the key, sets its alpha to 1,
 * destroys it and plays two clips. Update then keeps raycast15.picked_key1 false.
 */
using System;

public class vault_open2 : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gatedoor1;
    public UnityEngine.GameObject gkey1;
    public bool destroy_key1;
    public UnityEngine.AudioClip door;
    public UnityEngine.AudioClip crank;
    public void Awake() {
        this.gatedoor1 = UnityEngine.GameObject.FindWithTag("gate_door1");
        this.gkey1 = UnityEngine.GameObject.FindWithTag("step_key1");
    }
    public void Update() {
        // Nothing here resets destroy_key1, so after the key is used the flag is cleared again on
        // every frame.
        if (this.destroy_key1)
            raycast15.picked_key1 = false;
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "step_key1") {
            int y = -140;
            this.gatedoor1.transform.position = this.gatedoor1.transform.position with { y = y };
            this.gkey1.rigidbody.isKinematic = false;
            this.gkey1.transform.parent = null;
            int alpha = 1;
            UnityEngine.Color changeColor = this.gkey1.renderer.material.color;
            changeColor.a = alpha;
            this.gkey1.renderer.material.color = changeColor;
            this.gkey1.gameObject.layer = 0;
            this.destroy_key1 = true;
            UnityEngine.Object.Destroy(this.gkey1);
            this.audio.PlayOneShot(this.door);
            this.audio.PlayOneShot(this.crank);
        }
    }
}
