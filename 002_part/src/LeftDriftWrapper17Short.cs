using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17Short : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        // This edge is 39 rather than 42, so the span is 78 units, about 4.5 seconds at 17.5 units
        // per second in world x.
        if (transform.position.x < -39)
        {
            int rhs = 39;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 120 && transform.position.z < 175)
            {
                float val = 12f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(120f, 175f);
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
