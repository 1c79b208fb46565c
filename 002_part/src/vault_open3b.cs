/// <summary>
/// Starts a one-time machine sequence when an object tagged step_key2 stays in this trigger.
/// OnTriggerStay raises lock_open. The next Update plays the door clip, plays both machine
/// animations if machine_r's x is below 23, then sets lock_on. Because Update acts only while
/// lock_on is false, later contacts can raise lock_open again but start nothing.
/// </summary>
public class vault_open3b : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gatedoor2;
    public UnityEngine.GameObject gkey2;
    public bool destroy_key2;
    public UnityEngine.GameObject machiner;
    public UnityEngine.GameObject machinel;
    public UnityEngine.AudioClip door;
    public bool lock_open;
    public bool lock_on;
    public void Awake() {
        this.gatedoor2 = UnityEngine.GameObject.FindWithTag("gate_door2");
        this.gkey2 = UnityEngine.GameObject.FindWithTag("step_key2");
        this.machiner = UnityEngine.GameObject.FindWithTag("machine_r");
        this.machinel = UnityEngine.GameObject.FindWithTag("machine_l");
    }
    public void Start() {
        this.lock_open = false;
        this.lock_on = false;
    }
    public void Update() {
        if (this.lock_open && !this.lock_on) {
            if (!(this.machiner.transform.position.x >= 23)) {
                this.machiner.animation.Play();
                this.machinel.animation.Play();
            }
            this.audio.PlayOneShot(this.door);
            this.lock_open = false;
            this.lock_on = true;
        }
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "step_key2" && !this.lock_open)
            this.lock_open = true;
    }
}
