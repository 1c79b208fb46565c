/*
 * Moves the object along local x at 14 units per second. When world x passes 55 it restarts at x =
 * -40, sets y to 7.5 if its former depth is strictly between 70 and 85, and draws a new depth in
 * that band.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper14 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 14, 0, 0);
        // The exit point 55 and the restart point -40 differ, so each pass covers 95 units of x.
        // That takes about 6.8 seconds at this speed if local x is aligned with world x.
        if (transform.position.x > 55)
        {
            int restartX = -40;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            if (transform.position.z > 70 && transform.position.z < 85)
            {
                float height = 7.5f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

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
