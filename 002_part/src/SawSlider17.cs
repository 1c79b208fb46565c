/*
 * Moves the object along local x at 17 units per second. After world x exceeds 40 it resets x to
 * -40 and leaves y and z as they were.
 */
using System;


[Serializable]
public class SawSlider17 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // With local and world x aligned, each 80-unit loop takes about 4.7 seconds.
        transform.Translate(UnityEngine.Time.deltaTime * 17, 0, 0);
        if (transform.position.x > 40)
        {
            int restartX = -40;
            UnityEngine.Vector3 restartPosition = transform.position;
            restartPosition.x = restartX;
            transform.position = restartPosition;
        }
    }

    public virtual void Main()
    {
    }
}
