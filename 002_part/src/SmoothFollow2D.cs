/*
 * Eases this object's x and y toward target's each frame with Mathf.SmoothDamp, reaching it in
 * roughly smoothTime seconds and leaving z unchanged. Start caches the transform that Update uses.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    public Transform target;
    public float smoothTime;
    private Transform thisTransform;
    /// <summary>
    /// SmoothDamp updates these per-axis speeds by ref, and they must carry over between frames.
    /// </summary>
    private Vector2 velocity;

    public SmoothFollow2D() => smoothTime = 0.3f;

    public void Start() => thisTransform = transform;

    public void Update()
    {
        Single smoothX = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
        Vector3 position = thisTransform.position;
        position.x = smoothX;
        thisTransform.position = position;
        float smoothY = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
        Vector3 position2 = thisTransform.position;
        position2.y = smoothY;
        thisTransform.position = position2;
    }
}
