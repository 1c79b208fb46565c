using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        // The edge is tested on world x, while Translate moves along local x at 17.5 units per
        // second, so the sign of travel depends on rotation.
        if (transform.position.x < -42)
        {
            int rhs = 42;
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
