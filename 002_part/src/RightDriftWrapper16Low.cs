using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16Low : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16.4f, 0, 0);
        // The edge at 52 and the restart at -40 are asymmetric, so each pass covers 92 units,
        // about 5.6 seconds at 16.4 units per second.
        if (transform.position.x > 52)
        {
            int rhs = -40;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 90 && transform.position.z < 110)
            {
                float val = 9f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(90f, 110f);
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
