using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper14 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 14, 0, 0);
        // The wrap target -40 is not the mirror of the edge 55, so each pass covers 95 units,
        // about 6.8 seconds at 14 units per second.
        if (transform.position.x > 55)
        {
            int rhs = -40;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 70 && transform.position.z < 85)
            {
                float val = 7.5f;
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
