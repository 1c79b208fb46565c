/*
 * Drifts the object along local x at 16.9 units per second. Once world x goes past 53 it moves to
 * x = -53, takes y = 7 if its earlier z was strictly between 70 and 85, and gets a new depth in
 * that range.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper17Tall : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Scaling by Time.deltaTime holds the rate at 16.9 units per second; at 60 frames per
        // second each step is about 0.28 units.
        transform.Translate(Time.deltaTime * 16.9f, 0, 0);
        if (transform.position.x > 53)
        {
            int restartX = -53;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            if (transform.position.z > 70 && transform.position.z < 85)
            {
                float height = 7f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // This is an inclusive float draw, and a z of 70 or 85 fails the strict test on the
            // next wrap.
            float randomDepth = UnityEngine.Random.Range(70f, 85f);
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
