/// <summary>
/// Exposes GameObject fields red and blue; Start and Update have empty bodies.
/// </summary>
public class sphere_destroy : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject red;
    public UnityEngine.GameObject blue;
    public sphere_destroy() {
    }
    public void Start() {
    }
    public void Update() {
    }
}
