/// <summary>
/// Plays this object's audio source whenever a collision arrives with a nonzero relative velocity.
/// </summary>
public class sphereSound : UnityEngine.MonoBehaviour {
    public sphereSound() {
    }
    public void Start() {
    }
    public void Update() {
    }
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        if (!(collision.relativeVelocity.magnitude <= 0))
            this.audio.Play();
    }
}
