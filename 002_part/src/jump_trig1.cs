using UnityEngine;

public class jump_trig1 : MonoBehaviour
{
public bool soundTrig_on;

		public AudioClip hit2;
		
		
		public jump_trig1()
		{
		}
		
		

		// Use this for initialization
		public virtual void Start ()
		{
		soundTrig_on = true;
		}
		
		// Update is called once per frame
		public virtual void Update ()
		{

		}
		
		
		/// <summary>
		/// Any collider in the trigger plays the sound, and because the flag is never reset here,
		/// it plays only once per scene.
		/// </summary>
		public virtual void OnTriggerStay ( Collider  other  )
		{
		if ( soundTrig_on )
		{
			audio.PlayOneShot(hit2);
			soundTrig_on = false;
		}
		}
		
		public virtual void Main ()
		{
		
		}
}
