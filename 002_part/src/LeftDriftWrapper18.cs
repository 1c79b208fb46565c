/*
 * Moves the object along local x at 18.6 units per second. When world x goes below -47 it restarts
 * at x = 47, sets y to 5 if its former z is strictly inside 60 to 75, and takes a new random depth
 * in that range.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper18 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 18.6f, 0, 0);
        if (transform.position.x < -47)
        {
            int restartX = 47;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // For example, a wrap at z 68 gives y 5, while an object placed at z 80 in the scene
            // keeps its y on its first wrap.
            if (transform.position.z > 60 && transform.position.z < 75)
            {
                float height = 5f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // Both ends are included, so z may equal 60 or 75 and then fail the strict test.
            float randomDepth = UnityEngine.Random.Range(60f, 75f);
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
