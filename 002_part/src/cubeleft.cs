/*
 * Holds a static flag, shared by all instances and read by cubeTop, that is true while a
 * cube_left-tagged collider stays in this trigger.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class cubeleft : MonoBehaviour
{
    [NonSerialized]
    public static Boolean leftCube_on;

    public void Start() => leftCube_on = false;

    public void Update()
    {
    }

    public void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "cube_left") leftCube_on = true;
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "cube_left") leftCube_on = false;
    }
}
