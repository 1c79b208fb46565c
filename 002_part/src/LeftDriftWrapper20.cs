/*
 * Drifts the object along local x at 20.2 units per second and, once world x is below -45, returns
 * it to x = 45. It fixes y at 7 if its old depth is strictly between 70 and 90, then draws a new
 * depth from 70 to 90.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper20 : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Translate with no Space argument moves in local space, while the test below reads world
        // x, so the wrap relies on the object's rotation carrying it toward negative world x.
        transform.Translate(Time.deltaTime * 20.2f, 0, 0);
        if (transform.position.x < -45)
        {
            int restartX = 45;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            if (transform.position.z > 70 && transform.position.z < 90)
            {
                float height = 7f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // The bounds are inclusive, and a draw of exactly 70 or 90 falls outside the open test
            // above.
            float randomDepth = UnityEngine.Random.Range(70f, 90f);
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
