using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Object coll_rice.
/// </summary>
[System.Serializable]
public class ObjectColl_rice : MonoBehaviour 
{
		/// <summary>
		/// The mag GUI texture.
		/// </summary>
		public GUITexture magRice;
	
		/// <summary>
		/// The GU itexture.
		/// </summary>
		public GUITexture gui;
		
		/// <summary>
		/// The GU itexture2.
		/// </summary>
		public GUITexture gui2;
		
		/// <summary>
		/// The scope2.
		/// </summary>
		public Transform scope2;
		
		/// <summary>
		/// The zoom on.
		/// </summary>
		[System.NonSerialized]
		public static bool zoom_on;

		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectColl_rice"/> class.
		/// </summary>
		public ObjectColl_rice()
			{
				
			}
			
			/// <summary>
			/// Start the script.
			/// </summary>
			public virtual void Start()
			{
				// Clearing the alpha hides the magnified view at load, and zoom_on is reset
				// because it is static and would otherwise keep its value across scene loads.
				magRice.color = new Color (0.5f, 0.5f, 0.5f, 0);
				zoom_on = false;
			}

			/// <summary>
			/// Actions that require updating from frame to frame.
			/// </summary>
			public virtual void Update() {
					if(zoom_on == true) {
							magRice.color = new Color(0.5f, 0.5f, 0.5f, 1f);
							scope2.renderer.enabled = false;
							// Instead of pausing time, this variant stops the player moving
							// through the static FirstPersonControl.move_off flag.
							FirstPersonControl.move_off = true;
							gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
							gui2.color = new Color(0.5f, 0.5f, 0.5f, 0);
					}
					for (var i = 0; i < Input.touchCount; i++) {
						if (Input.touchCount > 0) {
							// Any new touch while zoomed closes the view; there is no hit test
							// against the texture.
							if (Input.GetTouch(i).phase == TouchPhase.Began && zoom_on == true){
								zoom_on = false;
								scope2.renderer.enabled = true;
								magRice.color = new Color (0.5f, 0.5f, 0.5f, 0f);
								FirstPersonControl.move_off = false;	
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
				// Only the "scope2" tag starts the zoom; Update applies the view on the next
				// frame.
				if (collision.gameObject.tag == "scope2") {
						zoom_on = true;
				}
			
		}

		public virtual void Main()
		{
		}
}
