/*
 * Opens gate two when an object tagged step_key2 stays in this trigger. Awake finds the gate and
 * key by tag. OnTriggerStay moves the gate to y -140, releases the key, sets its alpha to 1,
 * destroys it and plays two clips. Update then keeps raycast15.picked_key2 false.
 */
using System;

public class vault_open3 : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gatedoor2;
    public UnityEngine.GameObject gkey2;
    public bool destroy_key2;
    public UnityEngine.AudioClip door;
    public UnityEngine.AudioClip crank;
    public void Awake() {
        this.gatedoor2 = UnityEngine.GameObject.FindWithTag("gate_door2");
        this.gkey2 = UnityEngine.GameObject.FindWithTag("step_key2");
    }
    public void Update() {
        // Nothing here resets destroy_key2, so once the key is used the flag is cleared again on
        // every frame.
        if (this.destroy_key2)
            raycast15.picked_key2 = false;
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "step_key2") {
            int y = -140;
            this.gatedoor2.transform.position = this.gatedoor2.transform.position with { y = y };
            this.gkey2.rigidbody.isKinematic = false;
            this.gkey2.transform.parent = null;
            int alpha = 1;
            UnityEngine.Color changeColor = this.gkey2.renderer.material.color;
            changeColor.a = alpha;
            this.gkey2.renderer.material.color = changeColor;
            this.gkey2.gameObject.layer = 0;
            this.destroy_key2 = true;
            UnityEngine.Object.Destroy(this.gkey2);
            this.audio.PlayOneShot(this.door);
            this.audio.PlayOneShot(this.crank);
        }
    }
}
