/*
 * Drifts the object along local x at 16.4 units per second. Past world x 52 it is placed at x =
 * -40, sets y to 9 when its earlier z lies strictly between 90 and 110, and draws a new depth from
 * 90 to 110.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16Low : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16.4f, 0, 0);
        // The exit at 52 and the re-entry at -40 are not mirror images, giving a 92-unit run of
        // about 5.6 seconds if local and world x match.
        if (transform.position.x > 52)
        {
            int restartX = -40;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            if (transform.position.z > 90 && transform.position.z < 110)
            {
                float height = 9f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            float randomDepth = UnityEngine.Random.Range(90f, 110f);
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
