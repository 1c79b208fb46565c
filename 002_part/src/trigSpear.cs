/// <summary>
/// Looks up the scene object named Player once at Start and keeps it in the player field.
/// </summary>
public class trigSpear : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject player;
    public trigSpear() {
    }
    public void Start() => this.player = UnityEngine.GameObject.Find("Player");
    public void Update() {
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
        }
    }
}
