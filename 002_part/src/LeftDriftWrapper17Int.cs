using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17Int : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        // The edge at -55 and the restart at 55 are world x, while motion follows local x at 17.5
        // units per second.
        if (transform.position.x < -55)
        {
            int rhs = 55;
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

            // The integer overload of Random.Range excludes the maximum, so the depth is a whole
            // number from 0 to 49, unlike the float draws elsewhere.
            int val1 = UnityEngine.Random.Range(0, 50);
            int num1 = val1;
            Vector3 vector31 = transform.position;
            vector31.z = num1;
            transform.position = vector31;
        }
    }

    public virtual void Main()
    {
    }
}
