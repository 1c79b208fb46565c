/*
 * Slides the object along local x at 16.5 units per second and wraps it from beyond world x 56 to
 * -56. It raises y to 12 when its earlier z is strictly inside 120 to 175, and chooses a new depth
 * from that range.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16.5f, 0, 0);
        // With local x aligned to world x, one crossing of 112 units takes about 6.8 seconds at
        // 16.5 units per second.
        if (transform.position.x > 56)
        {
            int restartX = -56;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            if (transform.position.z > 120 && transform.position.z < 175)
            {
                float height = 12f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // The float bounds are inclusive, and landing on 120 or 175 skips the height set on
            // the next wrap.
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
