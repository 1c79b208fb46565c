/*
 * Turns the object about its local z by -163 degrees each second.
 */
using UnityEngine;

public class SawSpinnerSpeed163 : UnityEngine.MonoBehaviour {
    public SawSpinnerSpeed163() {
    }
    public void Start() {
    }
    public void Update() => this.transform.Rotate(new UnityEngine.Vector3(0, 0, (-Time.deltaTime) * 163));
}
