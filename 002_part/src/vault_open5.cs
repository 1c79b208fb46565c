/*
 * Lowers the platform tagged platform_end1 along its local -y axis at 0.15 units per second.
 */
using UnityEngine;

public class vault_open5 : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject platform1;
    public void Awake() => this.platform1 = UnityEngine.GameObject.FindWithTag("platform_end1");
    public void Update() => this.platform1.transform.Translate(new UnityEngine.Vector3(0, -1, 0) * Time.deltaTime * 0.15f);
}
