/*
 * Casts a ray each frame from the camera through the screen centre. If it hits an object tagged
 * "charc1" within 12.5 units while no dialogue is open, the on-screen GUITexture button shows, and
 * a touch that begins on it opens the first dialogue and freezes player movement through
 * FirstPersonControl.move_off. OnGUI draws a full-screen overlay whose alpha is fade, then
 * whichever dialogue panel's flag is set. The panels chain from the first to the second to the
 * third, and the third's answers start a fade-out that loads "level7". Start fades the overlay in
 * over about three seconds, and while moveY_on is set Update lifts king until it starts the same
 * fade-out.
 */
using System.Collections;
using UnityEngine;

[System.Serializable]
public class raycast16 : MonoBehaviour {

public Transform cameraTransform;

public bool picked_up1;
public Transform throwCube1;
public Transform CubePos;
public GUITexture gui;
private Texture oldTexture;
public GUISkin newSkin;
public Texture2D logoTexture;
public float endTime;
public int timeLeft;
public bool tapTimer;
public bool settings_on;
public bool dialogue1_on;
public bool dialogue2_on;
public bool dialogue3_on;
public AudioClip btn_click;
public bool RayOn;
public bool moveY_on;
public bool dialogue_txt;
public float fade;
public Texture2D theTexture;
public Transform king;

void Awake() {
cameraTransform = Camera.main.transform;
}

void Start() {
oldTexture = gui.texture;
moveY_on = false;
// The button starts invisible and only gains alpha on frames when the ray finds the character.
gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
RayOn = true;
// A fade of 1 makes the overlay fully opaque, and FadeCoroutine lowers it towards 0 so the scene
// fades in.
fade = 1;
StartCoroutine(FadeCoroutine());
}

void Update() {
// The ray works like a crosshair: only what sits at the centre of the screen can be picked.
Ray ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width / 2, Screen.height / 2, 10));
RaycastHit hit;

hit = new RaycastHit();
if (moveY_on) {
// King rises at 30 units per second, about 0.5 per frame at 60 fps, and moveY_on is cleared once y
// passes 30 so the fade-out starts only once.
king.transform.Translate(0, Time.deltaTime * 30, 0);
if (king.transform.position.y > 30) {
StartCoroutine(FadeCoroutine2());
moveY_on = false;
}
}

// Alpha is reset every frame, so the button disappears as soon as the ray leaves the character.
gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
int i;
// RayOn goes false after the final answer, which stops both highlighting and taps during the
// closing fade.
if (Physics.Raycast (ray, out hit, 12.5f) && RayOn) {
if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1") {
gui.color = new Color(0.5f, 0.5f, 0.5f, 1);}
for (i = 0; i < Input.touchCount; i++) {
if (Input.touchCount > 0) {
// Only the Began phase counts, so a held finger does not reopen the dialogue every frame.
if (Input.GetTouch(i).phase == TouchPhase.Began) {
// The tap opens the dialogue only on the character and only while no dialogue is open, as for
// the button lighting.
if (dialogue_txt == false && hit.collider.gameObject.tag == "charc1" && gui.HitTest(Input.GetTouch(i).position)) {
dialogue1_on = true;
dialogue_txt = true;
FirstPersonControl.move_off = true;
gameObject.audio.PlayOneShot(btn_click);
}
}
}
}
}
}

void Dialogue1() {
// The 800x520 panel is centred by subtracting half its size. On a 1920x1080 screen, for example,
// the group starts at (560, 280).
GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
GUI.Label(new Rect(80, 100, 800, 68), "After drinking the water, I could feel");
GUI.Label(new Rect(75, 150, 800, 68), "the magic from the spring making me");
GUI.Label(new Rect(100, 200, 800, 68), "more powerful. It was all worth it!");
// Both answers lead to the same next panel, so the choice changes only the wording.
if (GUI.Button(new Rect(100, 300, 600, 60), "You mean the war?")) {
dialogue1_on = false;
dialogue3_on = false;
dialogue2_on = true;
gameObject.audio.PlayOneShot(btn_click);
}
if (GUI.Button(new Rect(100, 390, 600, 60), "You mean killing the Witches?")) {
dialogue1_on = false;
dialogue3_on = false;
dialogue2_on = true;
gameObject.audio.PlayOneShot(btn_click);
}
// Closing clears every dialogue flag and gives movement back to the player.
if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
dialogue1_on = false; // close
dialogue2_on = false; 
dialogue3_on = false;
dialogue_txt = false;
FirstPersonControl.move_off = false;
gameObject.audio.PlayOneShot(btn_click);
}
GUI.EndGroup();
}

void Dialogue2() {
GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
GUI.Label(new Rect(45, 100, 800, 68), "With my victory complete, I returned to");
GUI.Label(new Rect(50, 150, 800, 68), "my castle and my beloved queen. What");
GUI.Label(new Rect(80, 200, 800, 68), "I saw next horrified and shocked me!");
if (GUI.Button(new Rect(100, 300, 600, 60), "What was it?")) {
dialogue1_on = false;
dialogue2_on = false;
dialogue3_on = true;
gameObject.audio.PlayOneShot(btn_click);
}
if (GUI.Button(new Rect(100, 390, 600, 60), "What are you talking about?")) {
dialogue1_on = false;
dialogue2_on = false;
dialogue3_on = true;
gameObject.audio.PlayOneShot(btn_click);
}
// Only dialogue2_on is set while this panel shows, so clearing it and dialogue_txt closes the
// conversation.
if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
dialogue2_on = false; // close
dialogue_txt = false;
FirstPersonControl.move_off = false;
gameObject.audio.PlayOneShot(btn_click);
}
GUI.EndGroup();
}

void Dialogue3() {
GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 260, 800, 520));
GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
GUI.Box(new Rect(0, 0, 800, 520), string.Empty);
GUI.Label(new Rect(70, 100, 800, 68), "It was the consequence of my greed");
GUI.Label(new Rect(90, 150, 800, 68), "for the power that the spring gives.");
GUI.Label(new Rect(120, 200, 800, 68), "Now see the priced I paid for it.");
// The final answers end the talk and disable the ray, so the character cannot be tapped again
// while FadeCoroutine2 runs to the level load.
if (GUI.Button(new Rect(100, 300, 600, 60), "Let's see it.")) {
dialogue1_on = false;
dialogue2_on = false;
dialogue3_on = false;
StartCoroutine(FadeCoroutine2());
dialogue_txt = false;
FirstPersonControl.move_off = false;
RayOn = false;
gameObject.audio.PlayOneShot(btn_click);
}
if (GUI.Button(new Rect(100, 390, 600, 60), "I'm ready.")) {
dialogue1_on = false;
dialogue2_on = false;
dialogue3_on = false;
StartCoroutine(FadeCoroutine2());
dialogue_txt = false;
FirstPersonControl.move_off = false;
RayOn = false;
gameObject.audio.PlayOneShot(btn_click);
}
if (GUI.Button(new Rect(710, 20, 70, 60), "X")) {
dialogue3_on = false; // close
dialogue_txt = false;
FirstPersonControl.move_off = false;
gameObject.audio.PlayOneShot(btn_click);
}
GUI.EndGroup();
}

/// <summary>
/// The coroutine yields before each step and subtracts deltaTime/3 each frame for three seconds,
/// taking fade from 1 to about 0.
/// </summary>
IEnumerator FadeCoroutine() {
float time = 0;
while (time < 3) {
yield return null;
fade -= Time.deltaTime/3;
time += Time.deltaTime;
}
}

/// <summary>
/// This starts from a clear overlay and adds about 1/180 per frame at 60 fps, reaching about 1
/// after three seconds, then loads "level7".
/// </summary>
IEnumerator FadeCoroutine2() {
fade = 0;
float time = 0;
while (time < 3) {
yield return null;
fade += Time.deltaTime/3;
time += Time.deltaTime;
}
if (time > 3) {
Application.LoadLevel("level7");
}
}

/// <summary>
/// This fades out in the same way but loads "ending1".
/// </summary>
IEnumerator FadeCoroutine3() {
fade = 0;
float time = 0;
while (time < 3) {
yield return null;
fade += Time.deltaTime/3;
time += Time.deltaTime;
}
if (time > 3) {
Application.LoadLevel("ending1");
}
}

void OnGUI() {
// The overlay is skipped once fade reaches 0. GUI.color is reset to white afterwards so the
// dialogue panels are not tinted.
if (fade > 0) {
GUI.color = Color.white;
var fadeAlpha = this.fade;
var guiColor = GUI.color;
guiColor.a = fadeAlpha;
GUI.color = guiColor;
GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
GUI.color = Color.white;
}
GUI.skin = newSkin;
if (dialogue_txt) {
// The buttons set at most one panel flag at a time, so only one panel draws per frame.
if (dialogue1_on) { Dialogue1(); }
if (dialogue2_on) { Dialogue2(); }
if (dialogue3_on) { Dialogue3(); }
}
}
}
