/*
 * Drifts the object along local x at 17.5 units per second. Below world x -55 it restarts at x =
 * 55, takes y = 1 if its earlier z was strictly between 0 and 50, and gets a new whole-number
 * depth.
 */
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
        if (transform.position.x < -55)
        {
            int restartX = 55;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            if (transform.position.z > 0 && transform.position.z < 50)
            {
                float height = 1f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // The int overload of Random.Range leaves out its maximum, so depths run from 0
            // through 49. A depth of 0 fails the strict z > 0 test on the next wrap, so y is left
            // unchanged.
            int randomDepth = UnityEngine.Random.Range(0, 50);
            int newDepth = randomDepth;
            Vector3 depthPosition = transform.position;
            depthPosition.z = newDepth;
            transform.position = depthPosition;
        }
    }

    public virtual void Main()
    {
    }
}
