/*
 * Turns the object about its local z by -133 degrees each second.
 */
using UnityEngine;

public class SawSpinnerAltSpeed133 : UnityEngine.MonoBehaviour {
    public SawSpinnerAltSpeed133() {
    }
    public void Start() {
    }
    public void Update() => this.transform.Rotate(new UnityEngine.Vector3(0, 0, (-Time.deltaTime) * 133));
}
