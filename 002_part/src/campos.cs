using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class campos : MonoBehaviour
{
    public Transform player1;

    public void Start()
    {
    }

    public void Update()
    {
        // Matches the player's position each frame, with the camera 1.6 units above the player's
        // y.
        Single num = player1.transform.position.x;
        Vector3 position = transform.position;
        position.x = num;
        transform.position = position;
        float num5 = player1.transform.position.y + 1.6f;
        Vector3 position2 = transform.position;
        position2.y = num5;
        transform.position = position2;
        float num8 = player1.transform.position.z;
        Vector3 position3 = transform.position;
        position3.z = num8;
        transform.position = position3;
    }
}
