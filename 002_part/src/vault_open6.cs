/// <summary>
/// Plays a one-time machine sequence the first time a Player-tagged collider is inside this
/// trigger. Awake finds both machines and the step_key1 object by tag, and Start clears play_anm.
/// The trigger handler plays the door and crank clips, starts both machine animations and places
/// machine_r at a fixed world position.
/// </summary>
public class vault_open6 : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject gkey1;
    public UnityEngine.GameObject machine_r;
    public UnityEngine.GameObject machine_l;
    public bool play_anm;
    public UnityEngine.AudioClip door;
    public UnityEngine.AudioClip crank;
    public void Awake() {
        this.gkey1 = UnityEngine.GameObject.FindWithTag("step_key1");
        this.machine_r = UnityEngine.GameObject.FindWithTag("machine_r");
        this.machine_l = UnityEngine.GameObject.FindWithTag("machine_l");
    }
    public void Start() => this.play_anm = false;
    public void Update() {
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        // This runs on every physics step while the player is inside, so play_anm keeps the sounds
        // and animations from restarting.
        if (other.gameObject.tag == "Player" && !this.play_anm) {
            this.play_anm = true;
            this.audio.PlayOneShot(this.door);
            this.audio.PlayOneShot(this.crank);
            this.machine_r.animation.Play();
            this.machine_l.animation.Play();
            this.machine_r.transform.position = new UnityEngine.Vector3(-280.11f, -158, 529.8f);
        }
    }
}
