/*
 * Moves the object along local x at 17.5 units per second and wraps it from below world x -42 to x
 * = 42. It then sets y to 12 when its old z lies strictly inside 120 to 175, and chooses a fresh
 * depth in that band.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        if (transform.position.x < -42)
        {
            int restartX = 42;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // The test reads z before the new depth is drawn, so on a first wrap from a depth
            // outside this band y keeps its scene value.
            if (transform.position.z > 120 && transform.position.z < 175)
            {
                float height = 12f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // Draws from 120 to 175 inclusive, so later wraps pass the height test unless z lands
            // exactly on a bound.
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
