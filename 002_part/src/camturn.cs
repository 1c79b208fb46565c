/*
 * Faces this object toward target on the horizontal plane only, keeping its own height so it never
 * tilts.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class camturn : MonoBehaviour
{
    public Transform target;

    public void Start()
    {
    }

    public void Update() => transform.LookAt(new Vector3(target.position.x, transform.position.y, target.position.z));
}
