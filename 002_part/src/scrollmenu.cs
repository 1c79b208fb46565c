/*
 * Raises object1 by 0.65 units per second. Once its y passes -85 it goes back to -131.35, so each
 * 46.35-unit cycle takes about 71 seconds.
 */
using UnityEngine;

public class scrollmenu : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject object1;
    public scrollmenu() {
    }
    public void Update() {
        float y = this.object1.transform.position.y + 0.65f * Time.deltaTime;
        this.object1.transform.position = this.object1.transform.position with { y = y };
        if (!(this.object1.transform.position.y <= (-85))) {
            float resetY = -131.35f;
            this.object1.transform.position = this.object1.transform.position with { y = resetY };
        }
    }
}
