/*
 * Drifts the object along local x at 23 units per second and wraps it from beyond world x 43 to
 * -43. It sets y to 5.5 if its old depth is strictly inside 95 to 120, then chooses a new depth in
 * that band.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper23 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // At 23 units per second, the 86-unit crossing takes about 3.7 seconds if local x is
        // aligned with world x.
        transform.Translate(Time.deltaTime * 23, 0, 0);
        if (transform.position.x > 43)
        {
            int restartX = -43;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // z is still the pre-wrap depth here, so a first wrap from outside 95 to 120 keeps its
            // y.
            if (transform.position.z > 95 && transform.position.z < 120)
            {
                float height = 5.5f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            float randomDepth = UnityEngine.Random.Range(95f, 120f);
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
