using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper16Sink : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16f, 0, 0);
        // The edge at -50 and the restart at 50 are world x, while motion follows local x at 16
        // units per second.
        if (transform.position.x < -50)
        {
            int rhs = 50;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 50 && transform.position.z < 90)
            {
                float val = 3f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            // The mixed int and float arguments resolve to the float overload, so the depth is
            // drawn from 50 to 54, inclusive at both ends.
            float val1 = UnityEngine.Random.Range(50, 54f);
            float num1 = val1;
            Vector3 vector31 = transform.position;
            vector31.z = num1;
            transform.position = vector31;
        }
    }

    public virtual void Main()
    {
    }
}
