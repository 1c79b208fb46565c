using UnityEngine;

/// <summary>
/// Turns the camera by a swipe on the screen. xSpeed and ySpeed are the look sensitivity that the
/// menus' slider sets (10 to 260); invert_on turns the vertical look the other way; nothing turns
/// while rotate_off is set.
/// </summary>
public class CameraMove2 : MonoBehaviour {

	public static bool rotate_off;
	public static bool invert_on;
	public static float xSpeed = 40f;
	public static float ySpeed = 40f;

	public float x;
	public float y;

	void Start ()
	{
		// The menus hand the slider's value on only when BACK is pressed, so a saved one is taken here.
		if (PlayerPrefs.GetFloat("CamSlide") != 0)
		{
			xSpeed = PlayerPrefs.GetFloat("CamSlide");
			ySpeed = PlayerPrefs.GetFloat("CamSlide");
		}
		x = transform.eulerAngles.y;
		y = transform.eulerAngles.x;
	}

	void Update ()
	{
		if (rotate_off || Input.touchCount != 1 || Input.GetTouch(0).phase != TouchPhase.Moved)
			return;
		Vector2 swipe = Input.GetTouch(0).deltaPosition;
		// A swipe of one pixel turns the camera by a four-hundredth of the speed in degrees.
		x += swipe.x * xSpeed / 400f;
		y += (invert_on ? swipe.y : -swipe.y) * ySpeed / 400f;
		transform.rotation = Quaternion.Euler(y, x, 0);
	}
}
