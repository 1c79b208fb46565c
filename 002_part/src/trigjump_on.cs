/// <summary>
/// While a Player-tagged collider stays inside this trigger, each physics step sets jumpCube's y to
/// -142.58 and keeps its x and z.
/// </summary>
public class trigjump_on : UnityEngine.MonoBehaviour {
    public UnityEngine.Transform jumpCube;
    public trigjump_on() {
    }
    public void Update() {
    }
    public void OnTriggerStay(UnityEngine.Collider other) {
        if (other.gameObject.tag == "Player") {
            float y = -142.58f;
            this.jumpCube.transform.position = this.jumpCube.transform.position with { y = y };
        }
    }
}
