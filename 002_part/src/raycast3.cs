using System;
using UnityEngine;

[Serializable]
public class raycast3 : MonoBehaviour
{
	public GUIStyle customGuiStyle;

	public Font myFont;

	public bool torchTxt_on;

	public string torchTxt;

	public bool inventory_on;

	public Transform cameraTransform;

	/// <summary>
	/// One flag per cube, each paired with the same-numbered puzCube; while a flag is true, Update
	/// keeps that cube at CubePos every frame, and the tap handling sets the flag on pickup and
	/// clears it on drop.
	/// </summary>
	public bool picked_up1;

	public bool picked_up2;

	public bool picked_up3;

	public bool picked_up4;

	public bool picked_up5;

	public bool picked_up6;

	public bool tapTimer;

	public Transform puzCube1;

	public Transform puzCube2;

	public Transform puzCube3;

	public Transform puzCube4;

	public Transform puzCube5;

	public Transform puzCube6;

	/// <summary>
	/// Held cubes are moved to this anchor's position each frame, and because they are also
	/// parented to cameraTransform, they follow the view.
	/// </summary>
	public Transform CubePos;

	/// <summary>
	/// On-screen button: a touch counts only when HitTest places its position inside this texture.
	/// </summary>
	public GUITexture gui;

	private Texture oldTexture;

	public float endTime;

	/// <summary>
	/// Whole seconds from now until endTime, truncated toward zero; it only matters here once it
	/// goes negative and ends the tap lock.
	/// </summary>
	public int timeLeft;

	public raycast3()
	{
		// Default text; a value saved on the component in the editor replaces it when Unity
		// deserializes the object.
		this.torchTxt = "This torch is one of the Tower of Mystery's exclusive artifacts from Atlantis. When all six torches are burning, it was believed it would ward off evil spirits.";
	}

	public virtual void Start()
	{
		if (this.cameraTransform == null)
		{
			// Falls back to the main camera when none was assigned, so held cubes have a parent to
			// follow.
			this.cameraTransform = Camera.main.transform;
		}
		this.oldTexture = this.gui.texture;
		// endTime is set only here, one second after Start, and the pickup code never moves it, so
		// every lock is measured against this one moment.
		this.endTime = Time.time + 1;
	}

	public virtual void Update()
	{
		if (this.tapTimer)
		{
			// Example: endTime = 3. At Time.time 3.5 the cast truncates -0.5 toward zero to 0, so
			// the lock stays on; from Time.time 4 on it gives -1 or less and the next check clears
			// tapTimer.
			this.timeLeft = (int)(this.endTime - Time.time);
		}
		// A negative value ends the lock and is clamped to 0, so this check stays quiet until
		// tapTimer recomputes it.
		if (this.timeLeft < 0)
		{
			this.tapTimer = false;
			this.timeLeft = 0;
		}
		// A held cube is placed again every frame rather than once, which keeps it at CubePos
		// whatever else tries to move it.
		if (this.picked_up1)
		{
			this.puzCube1.transform.position = this.CubePos.transform.position;
			this.puzCube1.parent = this.cameraTransform;
			// A kinematic body is not moved by gravity or collisions while carried; the drop code
			// turns this back off.
			this.puzCube1.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = this.puzCube1.renderer.material.color;
			// Alpha 0.4 makes the held cube partly transparent; dropping it sets alpha back to 1.
			color.a = alpha;
			this.puzCube1.renderer.material.color = color;
			// Layer 11 while held; dropping returns the cube to layer 0.
			this.puzCube1.gameObject.layer = 11;
		}
		// Cubes 2 to 6 repeat the cube 1 handling with their own flag and transform.
		if (this.picked_up2)
		{
			this.puzCube2.transform.position = this.CubePos.transform.position;
			this.puzCube2.parent = this.cameraTransform;
			this.puzCube2.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = this.puzCube2.renderer.material.color;
			color.a = alpha;
			this.puzCube2.renderer.material.color = color;
			this.puzCube2.gameObject.layer = 11;
		}
		if (this.picked_up3)
		{
			this.puzCube3.transform.position = this.CubePos.transform.position;
			this.puzCube3.parent = this.cameraTransform;
			this.puzCube3.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = this.puzCube3.renderer.material.color;
			color.a = alpha;
			this.puzCube3.renderer.material.color = color;
			this.puzCube3.gameObject.layer = 11;
		}
		if (this.picked_up4)
		{
			this.puzCube4.transform.position = this.CubePos.transform.position;
			this.puzCube4.parent = this.cameraTransform;
			this.puzCube4.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = this.puzCube4.renderer.material.color;
			color.a = alpha;
			this.puzCube4.renderer.material.color = color;
			this.puzCube4.gameObject.layer = 11;
		}
		if (this.picked_up5)
		{
			this.puzCube5.transform.position = this.CubePos.transform.position;
			this.puzCube5.parent = this.cameraTransform;
			this.puzCube5.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = this.puzCube5.renderer.material.color;
			color.a = alpha;
			this.puzCube5.renderer.material.color = color;
			this.puzCube5.gameObject.layer = 11;
		}
		if (this.picked_up6)
		{
			this.puzCube6.transform.position = this.CubePos.transform.position;
			this.puzCube6.parent = this.cameraTransform;
			this.puzCube6.rigidbody.isKinematic = true;
			float alpha = 0.4f;
			Color color = this.puzCube6.renderer.material.color;
			color.a = alpha;
			this.puzCube6.renderer.material.color = color;
			this.puzCube6.gameObject.layer = 11;
		}
		// The ray runs from the camera through the centre of the screen, so only the object under
		// the middle of the view can be picked up.
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width / 2, Screen.height / 2, 10));
		RaycastHit raycastHit = default(RaycastHit);
		// If nothing is hit within 12.5 units, taps are ignored for this frame, for both pickup
		// and drop.
		if (Physics.Raycast(ray, out raycastHit, 12.5f))
		{
			for (int i = 0; i < Input.touchCount; i++)
			{
				// Only touches that begin this frame and land on the gui button count.
				if (Input.touchCount > 0 && Input.GetTouch(i).phase == TouchPhase.Began && this.gui.HitTest(Input.GetTouch(i).position))
				{
					// Pickup needs the hit collider to carry this cube's tag; setting tapTimer at
					// once stops the drop check just below from undoing the pickup with the same
					// touch.
					if (!this.picked_up1 && raycastHit.collider.gameObject.tag == "carryable_cube1")
					{
						this.picked_up1 = true;
						this.tapTimer = true;
					}
					// Dropping needs no particular tag, only a button tap while the ray hits
					// something in range and the lock has expired.
					if (this.picked_up1 && !this.tapTimer)
					{
						this.puzCube1.rigidbody.isKinematic = false;
						this.puzCube1.parent = null;
						this.picked_up1 = false;
						int alpha = 1;
						Color color = this.puzCube1.renderer.material.color;
						// The int 1 converts to alpha 1.0, making the cube opaque again.
						color.a = alpha;
						this.puzCube1.renderer.material.color = color;
						this.puzCube1.gameObject.layer = 0;
						// A push of 50 along world -z (Vector3.back, not the camera's facing)
						// nudges the released cube.
						this.puzCube1.rigidbody.AddForce(Vector3.back * 50f);
					}
					// Checks run in cube order for one touch, so order matters: with cube 1 held
					// and the tap on cube 2, cube 1 drops first and then cube 2 is picked up; with
					// cube 2 held and the tap on cube 1, picking up cube 1 sets the lock first, so
					// cube 2 stays held.
					if (!this.picked_up2 && raycastHit.collider.gameObject.tag == "carryable_cube2")
					{
						this.picked_up2 = true;
						this.tapTimer = true;
					}
					if (this.picked_up2 && !this.tapTimer)
					{
						this.puzCube2.rigidbody.isKinematic = false;
						this.puzCube2.parent = null;
						this.picked_up2 = false;
						int alpha = 1;
						Color color = this.puzCube2.renderer.material.color;
						color.a = alpha;
						this.puzCube2.renderer.material.color = color;
						this.puzCube2.gameObject.layer = 0;
						this.puzCube2.rigidbody.AddForce(Vector3.back * 50f);
					}
					if (!this.picked_up3 && raycastHit.collider.gameObject.tag == "carryable_cube3")
					{
						this.picked_up3 = true;
						this.tapTimer = true;
					}
					if (this.picked_up3 && !this.tapTimer)
					{
						this.puzCube3.rigidbody.isKinematic = false;
						this.puzCube3.parent = null;
						this.picked_up3 = false;
						int alpha = 1;
						Color color = this.puzCube3.renderer.material.color;
						color.a = alpha;
						this.puzCube3.renderer.material.color = color;
						this.puzCube3.gameObject.layer = 0;
						this.puzCube3.rigidbody.AddForce(Vector3.back * 50f);
					}
					if (!this.picked_up4 && raycastHit.collider.gameObject.tag == "carryable_cube4")
					{
						this.picked_up4 = true;
						this.tapTimer = true;
					}
					if (this.picked_up4 && !this.tapTimer)
					{
						this.puzCube4.rigidbody.isKinematic = false;
						this.puzCube4.parent = null;
						this.picked_up4 = false;
						int alpha = 1;
						Color color = this.puzCube4.renderer.material.color;
						color.a = alpha;
						this.puzCube4.renderer.material.color = color;
						this.puzCube4.gameObject.layer = 0;
						this.puzCube4.rigidbody.AddForce(Vector3.back * 50f);
					}
					if (!this.picked_up5 && raycastHit.collider.gameObject.tag == "carryable_cube5")
					{
						this.picked_up5 = true;
						this.tapTimer = true;
					}
					if (this.picked_up5 && !this.tapTimer)
					{
						this.puzCube5.rigidbody.isKinematic = false;
						this.puzCube5.parent = null;
						this.picked_up5 = false;
						int alpha = 1;
						Color color = this.puzCube5.renderer.material.color;
						color.a = alpha;
						this.puzCube5.renderer.material.color = color;
						this.puzCube5.gameObject.layer = 0;
						this.puzCube5.rigidbody.AddForce(Vector3.back * 50f);
					}
					if (!this.picked_up6 && raycastHit.collider.gameObject.tag == "carryable_cube6")
					{
						this.picked_up6 = true;
						this.tapTimer = true;
					}
					// Because tapTimer is shared, a pickup of any cube earlier in this touch also
					// blocks this drop.
					if (this.picked_up6 && !this.tapTimer)
					{
						this.puzCube6.rigidbody.isKinematic = false;
						this.puzCube6.parent = null;
						this.picked_up6 = false;
						int alpha = 1;
						Color color = this.puzCube6.renderer.material.color;
						color.a = alpha;
						this.puzCube6.renderer.material.color = color;
						this.puzCube6.gameObject.layer = 0;
						this.puzCube6.rigidbody.AddForce(Vector3.back * 50f);
					}
				}
			}
		}
	}
}
