/*
 * Casts a centre-screen ray of length rayWidth each frame, and shows the GUITexture button when it
 * hits a tagged step or floor tile, or the "End" object while drink_on is false. A touch that
 * begins on the button while the ray is on "End" starts a fade-out that loads "level4b" and
 * disables the ray. While FovOn is set, fov widens the camera each frame and starts the same
 * fade-out past 140 degrees. Start fades in from a full overlay, and Update counts timeLeft down
 * towards endTime while tapTimer is set.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class raycast17 : MonoBehaviour {

public GUIStyle customGuiStyle;
public Font myFont;
public bool torchTxt_on;
public bool inventory_on;

public Transform cameraTransform;
public float rayWidth;

public bool tapTimer;
public bool FovOn;
public bool drink_on;

public Transform CubePos;
public AudioClip pickup_sound;
public bool pick_sound_on;
public AudioClip sip_sound;

public GUITexture gui;
private Texture oldTexture;
public float endTime;
public int timeLeft;

public float fade;
public Texture2D theTexture;
public bool RayOn;

public raycast17() {
pick_sound_on = true;
}

void Awake () {
cameraTransform = Camera.main.transform;
}


void Start () {
oldTexture = gui.texture;
// The countdown target is one second after Start.
endTime = Time.time + 1;
rayWidth = 6f;
RayOn = true;
fade = 1;
StartCoroutine(FadeCoroutine());
}

void Update () {
if (FovOn) { fov(); }
// The cast truncates toward zero, so 0.7 seconds left gives 0 and 0.5 seconds past gives 0. The
// reset below fires only when the result reaches -1, for example 1.5 seconds past endTime.
if (tapTimer) { timeLeft = (int)(endTime - Time.time); }
if (timeLeft < 0) {
tapTimer = false;
timeLeft = 0;
}
Ray ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width / 2, Screen.height / 2, 10));
RaycastHit hit;

hit = new RaycastHit();
// Alpha is reset each frame, so the button shows only while the ray rests on a listed tag.
gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
// rayWidth serves as the ray's length, 6 units after Start.
if (Physics.Raycast (ray, out hit, rayWidth) && RayOn) {
if (hit.collider.gameObject.tag == "End" && drink_on == false) {
gui.color = new Color(0.5f, 0.5f, 0.5f, 1);}
// The tile tags only light the button. In this class only "End" reacts to a tap.
if (hit.collider.gameObject.tag == "step_cube1" || hit.collider.gameObject.tag == "step_cube2" || hit.collider.gameObject.tag == "step_cube3" || hit.collider.gameObject.tag == "step_cube4" || hit.collider.gameObject.tag == "step_cube5" || hit.collider.gameObject.tag == "step_cube6" || hit.collider.gameObject.tag == "step_key1") {
gui.color = new Color(0.5f, 0.5f, 0.5f, 1);}
if (hit.collider.gameObject.tag == "step_cube7" || hit.collider.gameObject.tag == "step_cube8" || hit.collider.gameObject.tag == "step_cube9" || hit.collider.gameObject.tag == "step_cube10" || hit.collider.gameObject.tag == "step_cube11" || hit.collider.gameObject.tag == "step_cube12" || hit.collider.gameObject.tag == "step_key2") {
gui.color = new Color(0.5f, 0.5f, 0.5f, 1);}
if (hit.collider.gameObject.tag == "step_cube13" || hit.collider.gameObject.tag == "step_cube14" || hit.collider.gameObject.tag == "step_cube15" || hit.collider.gameObject.tag == "step_cube16" || hit.collider.gameObject.tag == "step_cube17" || hit.collider.gameObject.tag == "step_cube18" || hit.collider.gameObject.tag == "step_key3") {
gui.color = new Color(0.5f, 0.5f, 0.5f, 1);}
if (hit.collider.gameObject.tag == "floor_cube1" || hit.collider.gameObject.tag == "floor_cube2" || hit.collider.gameObject.tag == "floor_cube3" || hit.collider.gameObject.tag == "floor_cube4" || hit.collider.gameObject.tag == "floor_cube5" || hit.collider.gameObject.tag == "floor_cube6" || hit.collider.gameObject.tag == "floor_cube7" || hit.collider.gameObject.tag == "floor_cube8" || hit.collider.gameObject.tag == "floor_cube9" || hit.collider.gameObject.tag == "floor_cube10" || hit.collider.gameObject.tag == "floor_cube11" || hit.collider.gameObject.tag == "floor_cube12") {
gui.color = new Color(0.5f, 0.5f, 0.5f, 1);}
for(int i=0;i<Input.touchCount;++i) {
if (Input.touchCount > 0) {
if (Input.GetTouch(i).phase == TouchPhase.Began) {
// The same drink_on check as the highlight, so a tap works only when the button was shown for
// "End".
if (gui.HitTest(Input.GetTouch(i).position) && hit.collider.gameObject.tag == "End" && drink_on == false) {
StartCoroutine(FadeCoroutine2());
// Disabling the ray stops a second tap from starting another fade.
RayOn = false;
}
}
}
}
}
}

IEnumerator FadeCoroutine() {
float time = 0;
while (time < 3) {
yield return null;
fade -= Time.deltaTime/3;
time += Time.deltaTime;
}
}

IEnumerator FadeCoroutine2() {
fade = 0;
float time = 0;
while (time < 3) {
yield return null;
fade += Time.deltaTime/3;
time += Time.deltaTime;
}
if (time > 3) {
Application.LoadLevel("level4b");
}
}

void fov () {
	// The field of view grows 6 degrees per second, so going from 60 to 140 takes about 13
	// seconds.
	if (Camera.main.fieldOfView < 178) {
	Camera.main.fieldOfView = Camera.main.fieldOfView + 6*Time.deltaTime;}
	// camera fov limited
	if (Camera.main.fieldOfView > 140 && FovOn) {
	StartCoroutine(FadeCoroutine2());
	FovOn = false;}
}

void OnGUI() {
// The overlay's alpha follows fade, and GUI.color is set back to white after drawing.
if (fade > 0) {
GUI.color = Color.white;
var fadeAlpha = this.fade;
var guiColor = GUI.color;
guiColor.a = fadeAlpha;
GUI.color = guiColor;
GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
GUI.color = Color.white;
}
}
}
