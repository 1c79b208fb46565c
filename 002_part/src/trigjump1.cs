/// <summary>
/// Plays its audio source when a Player-tagged object hits it with a relative speed above 2 units
/// per second.
/// </summary>
public class trigjump1 : UnityEngine.MonoBehaviour {
    public float breakVelocity;
    public UnityEngine.AudioClip hit;
    public trigjump1() {
    }
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        if (collision.gameObject.tag == "Player")
            if (!(collision.relativeVelocity.magnitude <= 2))
                this.audio.Play();
    }
}
