using UnityEngine;
using System.Collections;

/// <summary>
/// Covers the screen with a colour, loads a level under it and uncovers the screen again. The one
/// fader lives through the load; a call while it is fading is ignored.
/// </summary>
public class AutoFade : MonoBehaviour {

	private static AutoFade fader;
	public bool fading;
	public Color color;
	public float alpha;
	public Texture2D theTexture = new Texture2D(1, 1);

	public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color)
	{
		if (fader == null)
		{
			fader = new GameObject("AutoFade").AddComponent<AutoFade>();
			DontDestroyOnLoad(fader);
		}
		if (fader.fading)
			return;
		fader.fading = true;
		fader.color = color;
		fader.StartCoroutine(fader.Fade(level, fadeOutTime, fadeInTime));
	}

	private IEnumerator Fade(string level, float fadeOutTime, float fadeInTime)
	{
		while (alpha < 1)
		{
			yield return null;
			alpha = Mathf.Clamp01(alpha + Time.deltaTime / fadeOutTime);
		}
		Application.LoadLevel(level);
		while (alpha > 0)
		{
			yield return null;
			alpha = Mathf.Clamp01(alpha - Time.deltaTime / fadeInTime);
		}
		fading = false;
	}

	void OnGUI()
	{
		if (alpha <= 0)
			return;
		GUI.depth = -1000;
		GUI.color = new Color(color.r, color.g, color.b, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), theTexture);
	}
}
