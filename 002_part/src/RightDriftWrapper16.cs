using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16.5f, 0, 0);
        // Crossing x 56 snaps the object to x -56; the 112 units take about 6.8 seconds at 16.5
        // units per second.
        if (transform.position.x > 56)
        {
            int rhs = -56;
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
