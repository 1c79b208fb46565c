/*
 * Moves the object along local x at 17.5 units per second. After world x passes below -45 it goes
 * to x = 45, sets y to 10 when its old z is strictly inside 90 to 120, and picks a new depth.
 */
using System;
using UnityEngine;

[Serializable]
public class LeftDriftWrapper17Mid : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * 17.5f, 0, 0);
        if (transform.position.x < -45)
        {
            int restartX = 45;
            Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
            // z here is still the value from before this wrap, so an object first placed outside
            // 90 to 120 keeps its y on its first wrap.
            if (transform.position.z > 90 && transform.position.z < 120)
            {
                float height = 10f;
                float newHeight = height;
                Vector3 position = transform.position;
                position.y = newHeight;
                transform.position = position;
            }

            // This is the inclusive float range, and a result of exactly 90 or 120 skips the
            // height reset next time.
            float randomDepth = UnityEngine.Random.Range(90f, 120f);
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
