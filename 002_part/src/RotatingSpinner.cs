/*
 * Turns the object about its local z axis by -133 degrees each second, scaled by frame time.
 */
using System;

[Serializable]
public class RotatingSpinner : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update() => transform.Rotate(0, 0, -UnityEngine.Time.deltaTime * 133);

    public virtual void Main()
    {
    }
}
