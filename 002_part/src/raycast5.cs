/*
 * Lets the player grab and throw two physics spheres by tapping an on-screen texture while the ray
 * from the centre of the screen points at them. Update first advances a short tap timer, then
 * snaps any held sphere to CubePos, then casts the ray, which shows or hides the texture and gates
 * all touch handling. One tap picks a sphere up and starts the timer. A later tap throws it, once
 * the timer has cleared. The picked_up flags, tapTimer and timeLeft carry this state between
 * frames.
 */
using UnityEngine;

[System.Serializable]
public class raycast5 : MonoBehaviour {

	public GUIStyle customGuiStyle;
	public Font myFont;
	public bool torchTxt_on;
	public string torchTxt = "This torch is one of the Tower of Mystery's exclusive artifacts from Atlantis. When all six torches are burning, it was believed it would ward off evil spirits.";
	public bool inventory_on;

	public Transform cameraTransform;
	public bool picked_up1;
	public bool picked_up2;
	public bool tapTimer;

	public Transform redSphere;
	public Transform blueSphere;
	public Transform CubePos;
	public GUITexture gui;

	private Texture oldTexture;

	public float endTime;
	public int timeLeft;

	public void  Start (){
		if (cameraTransform == null) {
			cameraTransform = Camera.main.transform;
		}
		gui.color = new Color (0.5f, 0.5f, 0.5f, 0);
		oldTexture = gui.texture;
		// endTime is set only here and never moved by a later tap, so the timer below always
		// measures against this moment.
		endTime = (Time.time + 1.00f);
	}

	public void  Update (){
		if (tapTimer == true) {
			// The cast truncates toward zero, so both 0.4 s left and 0.7 s past endTime give 0.
			// Only from a full second past endTime does timeLeft reach -1, which clears tapTimer.
			timeLeft = (int)(endTime - Time.time);
		}

		if (timeLeft < 0) {
			tapTimer = false;
			timeLeft = 0;
		}

		// A held sphere is snapped to CubePos and reparented every frame, and being kinematic
		// keeps physics from moving it. Alpha 0.4 and layer 11 stay until the throw restores alpha
		// 1 and layer 0.
		if (picked_up1 == true) {
			(redSphere).transform.position = CubePos.transform.position;
			redSphere.parent = CubePos;
			redSphere.rigidbody.isKinematic = true;

			float	redAlpha = 0.4f;
			Color redColor = (redSphere).renderer.material.color;
			redColor.a = redAlpha;
			(redSphere).renderer.material.color = redColor;

			(redSphere).gameObject.layer = 11;
			gui.color = new Color (0.5f, 0.5f, 0.5f, 1);
		}

		if (picked_up2 == true) {
			(blueSphere).transform.position = CubePos.transform.position;
			blueSphere.parent = CubePos;
			blueSphere.rigidbody.isKinematic = true;

			float	blueAlpha = 0.4f;
			Color blueColor = (blueSphere).renderer.material.color;
			blueColor.a = blueAlpha;
			(blueSphere).renderer.material.color = blueColor;
			
			(blueSphere).gameObject.layer = 11;
			gui.color = new Color (0.5f, 0.5f, 0.5f, 1);
		}

		
		Ray ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width/2, Screen.height/2, 10));
		RaycastHit hit = new RaycastHit();
		// The texture is hidden every frame and shown again only while a red or blue sphere is
		// within 12.5 units at screen centre.
		gui.color = new Color (0.5f, 0.5f, 0.5f, 0);

		// Touch handling is nested inside this test, so a tap does nothing when the ray hits
		// nothing, and hit.collider below is never null.
		if (Physics.Raycast(ray, out hit, 12.5f)){
			if (hit.collider.gameObject.tag == "red_sphere" || hit.collider.gameObject.tag == "blue_sphere") {
				gui.color = new Color (0.5f, 0.5f, 0.5f, 1);
			}

		// Each touch is read once, so a second finger resting on the screen does not handle the
		// same began-tap again and pick the thrown sphere back up.
		for(var i = 0; i < Input.touchCount; i++) {
			if(Input.touchCount > 0) {
			if(Input.GetTouch(i).phase == TouchPhase.Began) {
						if (gui.HitTest(Input.GetTouch(i).position)) {

					if (!picked_up1) {
					if (hit.collider.gameObject.tag == "red_sphere") {
						picked_up1 = true;
						tapTimer = true;
							}
						}

					// This runs right after the pick-up in the same tap, and the pick-up has just
					// set tapTimer, so a sphere is not thrown on the tap that grabbed it.
					if (picked_up1 == true) {
						if (tapTimer == false) {
							(redSphere).rigidbody.isKinematic = false;
							redSphere.parent = null;
							picked_up1 = false;

							float	redAlpha = 1;
							Color redColor = (redSphere).renderer.material.color;
							redColor.a = redAlpha;
							(redSphere).renderer.material.color = redColor;

							(redSphere).gameObject.layer = 0;
							(redSphere).rigidbody.AddForce(Camera.main.transform.forward * 500);
							(redSphere).rigidbody.AddForce(Camera.main.transform.up * 700);
							gui.color = new Color (0.5f, 0.5f, 0.5f, 0);
							}
						}

					// Blue is handled after red in the same tap. One tap can throw a held red
					// sphere and, if the ray is on blue, also pick blue up.
					if (!picked_up2) {
						if (hit.collider.gameObject.tag == "blue_sphere") {
							picked_up2 = true;
							tapTimer = true;
							}
						}
					
					if (picked_up2 == true) {
						if (tapTimer == false) {
							(blueSphere).rigidbody.isKinematic = false;
							blueSphere.parent = null;
							picked_up2 = false;

							float	blueAlpha = 1;
							Color blueColor = (blueSphere).renderer.material.color;
							blueColor.a = blueAlpha;
							(blueSphere).renderer.material.color = blueColor;

							(blueSphere).gameObject.layer = 0;
							(blueSphere).rigidbody.AddForce(Camera.main.transform.forward * 500);
							(blueSphere).rigidbody.AddForce(Camera.main.transform.up * 700);
							gui.color = new Color (0.5f, 0.5f, 0.5f, 0);
							}
						}
					}
				}
			}
		}
		}

	}
}
