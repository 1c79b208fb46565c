/*
 * While x is below -0.6, each physics step moves the rigidbody along +x at 0.112 units per second
 * and adds the moving time to MoveTimer. WaitAndSound zeroes MoveTimer once it exceeds waitTime.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class WallMoveLeft : MonoBehaviour
{
    private Vector3 speed;
    public Single MoveTimer;

    public WallMoveLeft() => speed = new Vector3(0.112f, 0f, 0f);

    public void Start() => MoveTimer = 0;

    public void FixedUpdate()
    {
        if (!(rigidbody.position.x >= -0.6f))
        {
            rigidbody.MovePosition(rigidbody.position + speed * Time.deltaTime);
            MoveTimer += 1 * Time.deltaTime;
        }
    }

    public void WaitAndSound(float waitTime)
    {
        if (!(MoveTimer <= waitTime)) MoveTimer = 0;
    }
}
