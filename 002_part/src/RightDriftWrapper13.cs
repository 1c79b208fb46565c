/*
 * Drifts the object along local x at 13 units per second and wraps it from beyond world x 53 to x
 * = -53. It sets y to 1 when its earlier z is strictly between 0 and 50, then picks a new depth
 * from 0 to 50.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper13 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 13, 0, 0);
        if (transform.position.x > 53)
        {
            int restartX = -53;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // With an old z of 25 the object gets y = 1. With z exactly 0, which the draw below
            // can return, y is left unchanged.
            if (transform.position.z > 0 && transform.position.z < 50)
            {
                float height = 1f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // This is the float overload, so both 0 and 50 can be returned.
            float randomDepth = UnityEngine.Random.Range(0, 50f);
            float newDepth = randomDepth;
            Vector3 depthPosition = transform.position;
            depthPosition.z = newDepth;
            transform.position = depthPosition;
        }
    }

    public virtual void Main()
    {
    }
}
