/*
 * Opens gate three when an object tagged step_key3 stays in this trigger. Awake finds the gate and
 * key by tag. OnTriggerStay moves the gate to y -140, unparents the key, sets its alpha to 1,
 * destroys it and plays two clips. Update then keeps raycast15.picked_key3 false.
 */
using System;

public class vault_open4 : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gatedoor3;
    public UnityEngine.GameObject gkey3;
    public bool destroy_key3;
    public UnityEngine.AudioClip door;
    public UnityEngine.AudioClip crank;
    public void Awake() {
        this.gatedoor3 = UnityEngine.GameObject.FindWithTag("gate_door3");
        this.gkey3 = UnityEngine.GameObject.FindWithTag("step_key3");
    }
    public void Update() {
        // Nothing here resets destroy_key3, so once the key is used this flag is cleared on every
        // frame.
        if (this.destroy_key3)
            raycast15.picked_key3 = false;
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "step_key3") {
            int y = -140;
            this.gatedoor3.transform.position = this.gatedoor3.transform.position with { y = y };
            this.gkey3.transform.parent = null;
            int alpha = 1;
            UnityEngine.Color changeColor = this.gkey3.renderer.material.color;
            changeColor.a = alpha;
            this.gkey3.renderer.material.color = changeColor;
            this.gkey3.gameObject.layer = 0;
            this.destroy_key3 = true;
            UnityEngine.Object.Destroy(this.gkey3);
            this.audio.PlayOneShot(this.door);
            this.audio.PlayOneShot(this.crank);
        }
    }
}
