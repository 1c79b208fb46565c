/*
 * When a Player-tagged collider enters the trigger, drops bookScale to y -39.944 and plays door
 * once through this object's AudioSource. bookScale comes from the inspector or, if unset, from a
 * tag lookup in Start.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class book_trig : MonoBehaviour
{
    public GameObject bookScale;
    public AudioClip door;
    public Boolean doorSound_on;

    public book_trig() { }

    public void Start()
    {
        if (bookScale == null) bookScale = GameObject.FindWithTag("book_scale");
    }

    public void Update()
    {
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            Single droppedY = -39.944f;
            Vector3 position = bookScale.transform.position;
            position.y = droppedY;
            bookScale.transform.position = position;
            // The flag latches, so later entries only reposition bookScale.
            if (!doorSound_on)
            {
                audio.PlayOneShot(door);
                doorSound_on = true;
            }
        }
    }
}
