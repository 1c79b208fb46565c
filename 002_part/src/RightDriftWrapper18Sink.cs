/*
 * Slides the object along local x at 18 units per second. Beyond world x 56 it returns to x = -56,
 * gets y = 1 if its old z is strictly between 0 and 50, then takes a new depth from 0 to 50.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper18Sink : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // At 18 units per second, a full 112-unit crossing takes about 6.2 seconds when local x
        // lines up with world x.
        transform.Translate(Time.deltaTime * 18, 0, 0);
        if (transform.position.x > 56)
        {
            int restartX = -56;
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

            // This is the float overload, so both 0 and 50 can be returned.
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
