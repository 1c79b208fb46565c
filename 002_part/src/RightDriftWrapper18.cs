using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper18 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 18.4f, 0, 0);
        // Crossing x 55 snaps the object to x -55, a span of 110 units, which takes about 6
        // seconds at 18.4 units per second.
        if (transform.position.x > 55)
        {
            int rhs = -55;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 120 && transform.position.z < 155)
            {
                float val = 12f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(120f, 155f);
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
