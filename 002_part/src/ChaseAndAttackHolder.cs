/*
 * Chases like ChaseAndAttack over larger ranges, facing target within 105 and advancing within
 * 100, but it turns gradually and advances only while holderdoor1 sits above y 40. If holderdoor1
 * is unset, Awake finds it by tag before any Update reads it.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class ChaseAndAttackHolder : MonoBehaviour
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
    public GameObject holderdoor1;

    public ChaseAndAttackHolder()
    {
        lookAtDistance = 105f;
        attackRange = 100f;
        moveSpeed = 5f;
        damping = 6f;
        audio_on = true;
    }

    private void Awake()
    {
        if (holderdoor1 == null) holderdoor1 = GameObject.FindWithTag("holder1");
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

        // The door is read only inside attackRange, so holderdoor1 is not touched while the target
        // is farther away.
        if (!(distance >= attackRange)) if (!(holderdoor1.transform.position.y <= 40)) attack();
    }

    public void lookAt()
    {
        Quaternion targetRotation = Quaternion.LookRotation(target.position - transform.position);
        // The Slerp fraction is deltaTime times damping. At 60 fps, 0.0167 * 6 is about 0.1, so
        // each frame covers about a tenth of the remaining angle.
        transform.rotation = Quaternion.Slerp(transform.rotation, targetRotation, Time.deltaTime * damping);
    }

    public void attack()
    {
        isItAttacking = true;
        transform.Translate(Vector3.forward * moveSpeed * Time.deltaTime);
    }
}
