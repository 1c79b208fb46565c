using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Object coll rice.
/// </summary>
[System.Serializable]
public class ObjectCollRice : MonoBehaviour 
{
		/// <summary>
		/// The magnified rice view texture, shown while zoomed in.
		/// </summary>
		public GUITexture magRice;
	
		/// <summary>
		/// The GU itexture. Hidden while zoomed in.
		/// </summary>
		public GUITexture gui;
		
		/// <summary>
		/// The GU itexture2. Hidden while zoomed in.
		/// </summary>
		public GUITexture gui2;
		
		/// <summary>
		/// The pause texture.
		/// </summary>
		public GUITexture pause;
		
		/// <summary>
		/// The scope2. Reference to the scope objective.
		/// </summary>
		public Transform scope2;
		
		/// <summary>
		/// The zoom on. Set when the scope touches the rice sample.
		/// </summary>
		[System.NonSerialized]
		public static bool zoom_on;

		/// <summary>
		/// The camera transform.
		/// </summary>
		public Transform cameraTransform;
	
		/// <summary>
		/// The vo17. An audio sound that plays when the rice sample is ready for observation
		/// </summary>
		public AudioClip vo17;
	
		/// <summary>
		/// The audio_on.
		/// </summary>
		public bool audio_on;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectCollRice"/> class.
		/// </summary>	
		public ObjectCollRice ()
			{
				// Scene lookups are deferred to Start, once the main camera exists.
			}
			
			/// <summary>
			/// Start the instance.
			/// </summary>
			public virtual void Start()
			{
				// Starts false so the vo17 line plays the first time the scope touches the sample
				// and never again for this instance.
				audio_on = false;
				if (cameraTransform == null) {
					cameraTransform = Camera.main.transform;
				}
			}

			/// <summary>
			/// Actions that require updating from frame to frame.
			/// </summary>
			public virtual void Update() {
					// While zoomed, this block runs every frame, reapplying the magnified view and
					// holding timeScale at 0 so the game stays paused.
					if(zoom_on == true) {
							magRice.color = new Color(0.5f, 0.5f, 0.5f, 1f);
							scope2.renderer.enabled = false;
							Time.timeScale = 0;
							gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
							gui2.color = new Color(0.5f, 0.5f, 0.5f, 0);
					}
					// Every pass checks its own touch.
					for (var i = 0; i < Input.touchCount; i++) {
						if (Input.touchCount > 0) {
							if (Input.GetTouch(i).phase == TouchPhase.Began) {
								// Only a tap that starts inside the magnified texture closes the
								// zoom; a tap elsewhere keeps the game paused.
								if (magRice.HitTest(Input.GetTouch(i).position)) {
								zoom_on = false;
								scope2.renderer.enabled = true;
								magRice.color = new Color (0.5f, 0.5f, 0.5f, 0f);
								// Restoring timeScale to 1 is required here, because nothing else
								// in this script resumes time after the zoom.
								Time.timeScale = 1;
								pause.color = new Color (0.5f, 0.5f, 0.5f, 0.25f);
								}
							}
						}
					}
			}
	
		/// <summary>
		/// If there is a collision with this kind of object.
		/// </summary>
		/// <param name='collision'>
		/// Collision.
		/// </param>
		public void OnCollisionEnter(Collision collision) {
				// zoom_on is static, so setting it here is seen by every ObjectCollRice in the
				// scene.
				if (collision.gameObject.tag == "scope2") {
						zoom_on = true;
						pause.color = new Color (0.5f, 0.5f, 0.5f, 0);
						if(audio_on == false){
						audio.PlayOneShot(vo17);
						audio_on = true;
						}
				}
		}

		public virtual void Main()
		{
		}
}
