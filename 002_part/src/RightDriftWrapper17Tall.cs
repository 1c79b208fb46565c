using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper17Tall : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16.9f, 0, 0);
        // Crossing x 53 snaps the object to x -53, a span of 106 units, which takes about 6.3
        // seconds at 16.9 units per second.
        if (transform.position.x > 53)
        {
            int rhs = -53;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 70 && transform.position.z < 85)
            {
                float val = 7f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(70f, 85f);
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
