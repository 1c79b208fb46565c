/// <summary>
/// On a collision with a Player-tagged object faster than 2 units per second relative speed, plays
/// the attached audio source.
/// </summary>
public class trigjump2 : UnityEngine.MonoBehaviour {
    public float breakVelocity;
    public UnityEngine.AudioClip hit;
    public trigjump2() {
    }
    public void OnCollisionEnter(UnityEngine.Collision collision) {
        if (collision.gameObject.tag == "Player")
            if (!(collision.relativeVelocity.magnitude <= 2))
                this.audio.Play();
    }
}
