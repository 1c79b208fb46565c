/*
 * Moves the object along local x at 16.5 units per second. Beyond world x 49 it goes back to x =
 * -49, gets y = 1 if its old depth was strictly between 0 and 50, and receives a new depth from 0
 * to 50.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16Edge : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16.5f, 0, 0);
        if (transform.position.x > 49)
        {
            int restartX = -49;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // The depth here is still the value from before the wrap. For example, z 30 gives y =
            // 1, while z 50 leaves y alone.
            if (transform.position.z > 0 && transform.position.z < 50)
            {
                float height = 1f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // The float overload includes both 0 and 50.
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
