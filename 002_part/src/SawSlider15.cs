/*
 * Moves the object along local x at 15 units per second. Once world x exceeds 40 it is put back at
 * x = -40, with y and z unchanged.
 */
using System;


[Serializable]
public class SawSlider15 : UnityEngine.MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // With local and world x aligned, each 80-unit loop takes about 5.3 seconds.
        transform.Translate(UnityEngine.Time.deltaTime * 15, 0, 0);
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
