/// <summary>
/// While a Player-tagged collider stays inside this trigger, each physics step moves jumpCube to y
/// -5000 and leaves its x and z unchanged.
/// </summary>
public class trigjump_off : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform jumpCube;
    public trigjump_off() {
    }
    public void Update() {
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            float y = -5000f;
            this.jumpCube.transform.position = this.jumpCube.transform.position with { y = y };
        }
    }
}
