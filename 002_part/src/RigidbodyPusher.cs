/*
 * Pushes non-kinematic rigidbodies that a CharacterController walks into, setting their horizontal
 * velocity from the move direction and playing a crash sound at a limited rate.
 */
using System;
using UnityEngine;

[Serializable]
public class RigidbodyPusher : MonoBehaviour
{
    public float pushPower;
    public AudioClip crash; //crash sound effects for pushing objects over
    public float pushSoundTimer;

    public RigidbodyPusher()
    {
        pushPower = 2f;
    }

    public virtual void OnControllerColliderHit(ControllerColliderHit hit)
    {
        Rigidbody body = hit.collider.attachedRigidbody;
        if (body == null || body.isKinematic)
            return;
        // Skips hits whose moveDirection.y is below -0.3, such as landing on top of a body.
        if (!(hit.moveDirection.y >= -0.3f))
            return;
        float pushX = hit.moveDirection.x;
        float pushY = 0;
        Vector3 pushDirection;
        Vector3 moveDirection = hit.moveDirection;
        pushDirection = new Vector3(pushX, pushY, moveDirection.z);
        body.velocity = pushDirection * pushPower;
        // The timer grows only on pushing hits, so the crash plays once the push time adds up past
        // 0.7 seconds.
        pushSoundTimer += (1) * Time.deltaTime;
        if (pushSoundTimer <= 0.7f) //.7 is so the sound doesn't play too often
            return;
        audio.PlayOneShot(crash); //play objects crashing
        pushSoundTimer = 0;
    }
}
