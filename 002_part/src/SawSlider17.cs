using System;


[Serializable]
public class SawSlider17 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Moves along local x at 17 units per second. Only x wraps, never height or depth.
        transform.Translate(UnityEngine.Time.deltaTime * 17, 0, 0);
        if (transform.position.x > 40)
        {
            int rhs = -40;
            UnityEngine.Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
        }
    }

    public virtual void Main()
    {
    }
}
