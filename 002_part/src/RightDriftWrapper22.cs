using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper22 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 22, 0, 0);
        // Crossing x 51 snaps the object to x -51; the 102 units take about 4.6 seconds at 22
        // units per second.
        if (transform.position.x > 51)
        {
            int rhs = -51;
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
