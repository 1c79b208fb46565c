/*
 * Turns this object toward target and moves it forward, gated by distance and by trig1's height.
 * Update faces target with LookAt within lookAtDistance and calls attack within attackRange, but
 * only once trig1 is above y 1000.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class ChaseAndAttack : MonoBehaviour
{
    public Transform target;
    public float lookAtDistance;
    public float attackRange;
    public float moveSpeed;
    public float damping;
    private Boolean isItAttacking;
    public AudioClip spirit;
    public Boolean audio_on;
    public float totalTime;
    public Transform door;
    public Transform trig1;

    public ChaseAndAttack()
    {
        lookAtDistance = 15f;
        attackRange = 10f;
        moveSpeed = 5f;
        damping = 6f;
        audio_on = true;
    }

    public void Update()
    {
        Single distance = Vector3.Distance(target.position, transform.position);
        totalTime += Time.deltaTime;
        if (!(distance >= lookAtDistance))
        {
            isItAttacking = false;
            lookAt();
        }

        // Both tests are strict, so at exactly y 1000 or exactly attackRange nothing moves.
        if (!(distance >= attackRange)) if (!(trig1.transform.position.y <= 1000)) attack();
        // This runs after attack, so the speed applies from the next frame: distance 4 stops the
        // object, and distance 8 moves it at 3 units per second.
        if (!(distance >= 6)) moveSpeed = 0; else moveSpeed = 3;
    }

    public void lookAt() => transform.LookAt(target);

    public void attack()
    {
        isItAttacking = true;
        transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
    }
}
