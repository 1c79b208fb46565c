using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper15 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 15f, 0, 0);
        // The edge at -52 and the restart at 52 are world x, while motion follows local x at 15
        // units per second; a 104-unit pass takes about 6.9 seconds.
        if (transform.position.x < -52)
        {
            int rhs = 52;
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
