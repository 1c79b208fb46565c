/*
 * Rotates this object partway toward the Player-tagged object, found in Start, each frame. With
 * rotationSpeed 3 at 50 fps, the Slerp fraction is 3 * 0.02 = 0.06 of the remaining turn.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class char_turn : MonoBehaviour
{
    public Transform target;
    public Int32 rotationSpeed;
    public Transform myTransform;

    public char_turn() => rotationSpeed = 3;

    public void Awake() => myTransform = transform;

    public void Start() => target = GameObject.FindWithTag("Player").transform;

    public void Update() => myTransform.rotation = Quaternion.Slerp(myTransform.rotation, Quaternion.LookRotation(target.position - myTransform.position), rotationSpeed * Time.deltaTime);
}
