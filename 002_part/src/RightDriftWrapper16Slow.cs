/*
 * Moves the object along local x at 16 units per second and wraps it from beyond world x 45 to
 * -45. It sets y to 3 if its old depth is strictly inside 60 to 75, then chooses a depth from 60
 * to 75.
 */
using System;
using UnityEngine;

[Serializable]
public class RightDriftWrapper16Slow : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 16, 0, 0);
        if (transform.position.x > 45)
        {
            int restartX = -45;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // For example, a wrap at z 65 sets y to 3, while an object first placed at z 20 keeps
            // its y until a later wrap finds it in the band.
            if (transform.position.z > 60 && transform.position.z < 75)
            {
                float height = 3f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // Both bounds are inclusive, so 60 or 75 can be drawn and then fail the strict test.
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
