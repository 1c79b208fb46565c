using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper13 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 13, 0, 0);
        // Crossing x 53 snaps the object to x -53; the 106 units take about 8.2 seconds at 13
        // units per second.
        if (transform.position.x > 53)
        {
            int rhs = -53;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 0 && transform.position.z < 50)
            {
                float val = 1f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(0, 50f);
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
