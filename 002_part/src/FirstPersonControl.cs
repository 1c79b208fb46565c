using UnityEngine;

/// <summary>
/// The player's first-person touch control. A swipe on the bottom left of the screen walks the way the
/// finger has gone from where it came down; a swipe on the bottom right looks around; a double tap on
/// the bottom right jumps. No walking while move_off, no turning while rotate_off; inverty_on turns
/// the vertical look the other way and starts from the saved "Invert Y". Walking and jumping move the
/// object's CharacterController, so what the player walks into is told of it.
/// </summary>
[RequireComponent(typeof(CharacterController))]
public class FirstPersonControl : MonoBehaviour {

	public static bool move_off;
	public static bool rotate_off;
	public static bool inverty_on;

	public Transform cameraPivot;
	public float forwardSpeed = 4f;
	public float sidewaysSpeed = 4f;
	public float swipeRadius = 100f;
	public Vector2 rotationSpeed = new Vector2(0.2f, 0.1f);
	public float jumpSpeed = 8f;

	private Vector2 walkStart;
	private int walkFinger = -1;
	private bool jumping;
	private float jumpVelocity;
	private float groundHeight;
	private CharacterController controller;

	void Start ()
	{
		inverty_on = PlayerPrefs.GetInt("Invert Y") == 1;
		controller = GetComponent<CharacterController>();
		if (cameraPivot == null && Camera.main != null && Camera.main.transform.parent == transform)
			cameraPivot = Camera.main.transform;
	}

	void Update ()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			Touch touch = Input.GetTouch(i);
			bool left = touch.position.x < Screen.width / 2;
			if (touch.position.y > Screen.height / 2 && touch.fingerId != walkFinger)
				continue;
			if (left || touch.fingerId == walkFinger)
				Walk(touch);
			else
				Look(touch);
		}
		if (jumping)
		{
			jumpVelocity += Physics.gravity.y * Time.deltaTime;
			float rise = jumpVelocity * Time.deltaTime;
			if (transform.position.y + rise <= groundHeight)
			{
				rise = groundHeight - transform.position.y;
				jumping = false;
			}
			controller.Move(Vector3.up * rise);
		}
	}

	private void Walk(Touch touch)
	{
		if (touch.phase == TouchPhase.Began)
		{
			walkStart = touch.position;
			walkFinger = touch.fingerId;
			return;
		}
		if (touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
		{
			walkFinger = -1;
			return;
		}
		if (move_off)
			return;
		Vector2 swipe = touch.position - walkStart;
		if (swipe.magnitude > swipeRadius)
			swipe = swipe / swipe.magnitude * swipeRadius;
		Vector3 step = transform.forward * (swipe.y / swipeRadius * forwardSpeed) + transform.right * (swipe.x / swipeRadius * sidewaysSpeed);
		step.y = 0;
		controller.Move(step * Time.deltaTime);
	}

	private void Look(Touch touch)
	{
		if (touch.phase == TouchPhase.Began && touch.tapCount == 2 && !jumping && !move_off)
		{
			jumping = true;
			jumpVelocity = jumpSpeed;
			groundHeight = transform.position.y;
		}
		if (touch.phase != TouchPhase.Moved || rotate_off)
			return;
		transform.Rotate(new Vector3(0, touch.deltaPosition.x * rotationSpeed.x, 0), Space.World);
		float pitch = touch.deltaPosition.y * rotationSpeed.y * (inverty_on ? 1 : -1);
		if (cameraPivot != null)
			cameraPivot.Rotate(pitch, 0, 0);
		else
			transform.Rotate(pitch, 0, 0);
	}
}
