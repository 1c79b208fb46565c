/*
 * Spins the object about local z at -133 degrees per second, scaled by frame time.
 */
using UnityEngine;

public class SawSpinnerSpeed133 : UnityEngine.MonoBehaviour {
    public SawSpinnerSpeed133() {
    }
    public void Start() {
    }
    public void Update() => this.transform.Rotate(new UnityEngine.Vector3(0, 0, (-Time.deltaTime) * 133));
}
