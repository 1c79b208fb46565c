/*
 * While this object's own y is strictly between -30 and 120, each frame slides cube1 and cube2
 * apart along their local x at 1.62 units per second, and the door clip plays once because open_on
 * is cleared after the first play.
 */
using UnityEngine;

public class vault_open : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject cube1;
    public UnityEngine.GameObject cube2;
    public bool open_on;
    public UnityEngine.AudioClip door;
    public vault_open() => this.open_on = true;
    public void Update() {
        if (!(this.transform.position.y >= 120))
            if (!(this.transform.position.y <= (-30)))
            {
                // The slide also stops once this object's own z reaches 1100, though the sound
                // check still runs.
                if (!(this.transform.position.z >= 1100)) {
                    this.cube1.transform.Translate(new UnityEngine.Vector3(-1, 0, 0) * Time.deltaTime * 1.62f);
                    this.cube2.transform.Translate(new UnityEngine.Vector3(1, 0, 0) * Time.deltaTime * 1.62f);
                }
                if (this.open_on) {
                    this.audio.PlayOneShot(this.door);
                    this.open_on = false;
                }
            }
    }
}
