/*
 * Moves the object along local x at 18.4 units per second and wraps it from beyond world x 55 to
 * -55. It sets y to 12 when its earlier depth lies strictly inside 120 to 155, and draws a new
 * depth in that band.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper18 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 18.4f, 0, 0);
        if (transform.position.x > 55)
        {
            int restartX = -55;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // z is read before the draw below, so only an object already between 120 and 155 gets
            // y = 12 on this wrap.
            if (transform.position.z > 120 && transform.position.z < 155)
            {
                float height = 12f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // Both ends are inclusive, so a depth of exactly 120 or 155 skips the height set next
            // time.
            float randomDepth = UnityEngine.Random.Range(120f, 155f);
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
