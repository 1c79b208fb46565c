/*
 * Moves the object along local x at 22 units per second. Beyond world x 51 it returns to x = -51,
 * takes y = 1 if its earlier z was strictly between 0 and 50, and draws a new depth from 0 to 50.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper22 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // At 22 units per second, the 102-unit crossing takes about 4.6 seconds when local and
        // world x match.
        transform.Translate(Time.deltaTime * 22, 0, 0);
        if (transform.position.x > 51)
        {
            int restartX = -51;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // This tests the depth from before the draw below, so y is reset only for objects
            // already in the 0 to 50 lane.
            if (transform.position.z > 0 && transform.position.z < 50)
            {
                float height = 1f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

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
