using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16Slow : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16, 0, 0);
        // Crossing x 45 snaps the object to x -45, a span of 90 units, which takes about 5.6
        // seconds at 16 units per second.
        if (transform.position.x > 45)
        {
            int rhs = -45;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 60 && transform.position.z < 75)
            {
                float val = 3f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(60f, 75f);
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
