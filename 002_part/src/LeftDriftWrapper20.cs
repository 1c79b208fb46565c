using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper20 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 20.2f, 0, 0);
        // The edge at -45 and the restart at 45 are world x, while motion follows local x at 20.2
        // units per second; a 90-unit pass takes about 4.5 seconds.
        if (transform.position.x < -45)
        {
            int rhs = 45;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 70 && transform.position.z < 90)
            {
                float val = 7f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(70f, 90f);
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
