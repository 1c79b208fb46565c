/*
 * Drifts the object along local x at 17.5 units per second and wraps it from below world x -39 to
 * x = 39. It raises y to 12 when its earlier depth is strictly between 120 and 175, and then picks
 * a random depth in that same band.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17Short : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The step scales with Time.deltaTime, so the speed stays at 17.5 units per second
        // whatever the frame rate.
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        if (transform.position.x < -39)
        {
            int restartX = 39;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // z is the depth before the draw below, so the band test applies to where the object
            // was, not where it is going.
            if (transform.position.z > 120 && transform.position.z < 175)
            {
                float height = 12f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            float randomDepth = UnityEngine.Random.Range(120f, 175f);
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
