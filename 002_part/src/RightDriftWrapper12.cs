/*
 * Moves the object along local x at 12 units per second. Once world x exceeds 45 it is sent back
 * to x = -45, given y = 4 if its old z lies strictly between 55 and 70, and assigned a new depth
 * in that range.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper12 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The int 12 multiplies a float, so the product is a float and the speed is 12 units per
        // second.
        transform.Translate(Time.deltaTime * 12, 0, 0);
        if (transform.position.x > 45)
        {
            int restartX = -45;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // The test uses the depth from before the random draw below, which is the lane the
            // object just crossed.
            if (transform.position.z > 55 && transform.position.z < 70)
            {
                float height = 4f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            float randomDepth = UnityEngine.Random.Range(55f, 70f);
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
