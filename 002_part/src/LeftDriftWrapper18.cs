using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper18 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 18.6f, 0, 0);
        // The edge at -47 and the restart at 47 are world x, while motion is local x at 18.6 units
        // per second; a 94-unit pass takes about 5 seconds.
        if (transform.position.x < -47)
        {
            int rhs = 47;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 60 && transform.position.z < 75)
            {
                float val = 5f;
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
