public class sphere_destroy : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject red;
    public UnityEngine.GameObject blue;
    public sphere_destroy() {
    }
    public void Start() {
    }
    public void Update() {
        // The component is fetched on every frame, but the result is never read.
        PlayerController script = this.GetComponent<PlayerController>();
    }
}
