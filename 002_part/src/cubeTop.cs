/*
 * Shows king1 and king2 and plays this object's audio once a cube_top-tagged collider is in this
 * trigger and the static flags on cubeleft and cuberight are also true. After 90 seconds both are
 * hidden again, and appears_on keeps the sequence from running a second time.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class cubeTop : MonoBehaviour
{
    public GameObject king1;
    public GameObject king2;
    public GameObject cubeRight;
    public GameObject cubeLeft;
    public Boolean topCube_on;
    public Single Timer;
    public Boolean king_on;
    public Boolean appears_on;
    public Boolean audio_on;

    public void Start()
    {
        king1.renderer.enabled = false;
        king2.renderer.enabled = false;
        topCube_on = false;
        Timer = 0;
        king_on = false;
        appears_on = false;
        audio_on = false;
    }

    public void Update()
    {
        // king_on makes this block run once, so later cube changes no longer affect the kings.
        if (topCube_on && cubeleft.leftCube_on && cuberight.rightCube_on && !king_on)
        {
            king_on = true;
            king1.renderer.enabled = true;
            king2.renderer.enabled = true;
            if (!audio_on)
            {
                audio.Play();
                audio_on = true;
            }
        }

        if (king_on && !appears_on)
        {
            Timer += 1 * Time.deltaTime;
            if (!(Timer <= 90))
            {
                king1.renderer.enabled = false;
                king2.renderer.enabled = false;
                Timer = 0;
                appears_on = true;
            }
        }
    }

    public void OnTriggerStay(Collider other)
    {
        // OnTriggerStay keeps setting the flag while the cube remains, and OnTriggerExit clears
        // it.
        if (other.gameObject.tag == "cube_top") topCube_on = true;
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "cube_top") topCube_on = false;
    }
}
