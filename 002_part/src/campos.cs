/*
 * Places this object at player1's position, raised 1.6 units on y, every frame.
 */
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
        // Each axis goes through a copied Vector3 because transform.position returns a copy that
        // has to be assigned back whole.
        Single playerX = player1.transform.position.x;
        Vector3 position = transform.position;
        position.x = playerX;
        transform.position = position;
        float cameraY = player1.transform.position.y + 1.6f;
        Vector3 position2 = transform.position;
        position2.y = cameraY;
        transform.position = position2;
        float playerZ = player1.transform.position.z;
        Vector3 position3 = transform.position;
        position3.z = playerZ;
        transform.position = position3;
    }
}
