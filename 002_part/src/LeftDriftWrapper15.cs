/*
 * Moves the object along its local x axis at 15 units per second. Once its world x falls below -52
 * it wraps to x = 52, sets y to 1 if its depth was strictly between 0 and 50, and then picks a new
 * random depth.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper15 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 15f, 0, 0);
        if (transform.position.x < -52)
        {
            int restartX = 52;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // z still holds the depth from before the draw below, so the height snaps to 1 only if
            // the object was already in the open band 0 to 50.
            if (transform.position.z > 0 && transform.position.z < 50)
            {
                float height = 1f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // The float overload of Random.Range includes both ends, so z can land exactly on 0 or
            // 50, which then fails the strict test on the next wrap.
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
