/*
 * Spins the object about its local z axis at 133 degrees per second, in the negative direction.
 */
using System;


[Serializable]
public class RotatingSawBlade : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update() => transform.Rotate(0, 0, -UnityEngine.Time.deltaTime * 133);

    public virtual void Main()
    {
    }
}
