using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17Mid : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        // The edge at -45 and the restart at 45 are tested on world x, while Translate moves along
        // local x at 17.5, so travel direction depends on rotation.
        if (transform.position.x < -45)
        {
            int rhs = 45;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 90 && transform.position.z < 120)
            {
                float val = 10f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(90f, 120f);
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
