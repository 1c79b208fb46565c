using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper12 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 12, 0, 0);
        // Crossing x 45 snaps the object to x -45; the 90 units take 7.5 seconds at 12 units per
        // second.
        if (transform.position.x > 45)
        {
            int rhs = -45;
            Vector3 vector3 = transform.position;
            vector3.x = rhs;
            transform.position = vector3;
            if (transform.position.z > 55 && transform.position.z < 70)
            {
                float val = 4f;
                float num = val;
                Vector3 position = transform.position;
                position.y = num;
                transform.position = position;
            }

            float val1 = UnityEngine.Random.Range(55f, 70f);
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
