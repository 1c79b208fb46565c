/*
 * Slides the object along local x at 16 units per second. When world x drops below -50 it jumps to
 * x = 50, sets y to 3 if its earlier depth was strictly between 50 and 90, and then draws a new
 * depth.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper16Sink : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16f, 0, 0);
        if (transform.position.x < -50)
        {
            int restartX = 50;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // New depths come from 50 to 54, so only a depth above 50, such as 52, passes this
            // test on a later wrap and raises y to 3.
            if (transform.position.z > 50 && transform.position.z < 90)
            {
                float height = 3f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // Both bounds are inclusive here, and a z of exactly 50 fails the strict test above.
            float randomDepth = UnityEngine.Random.Range(50, 54f);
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
