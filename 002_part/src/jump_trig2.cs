using UnityEngine;

public class jump_trig2 : MonoBehaviour
{
public bool soundTrig_on;


		public AudioClip hit2;
		
		
		public jump_trig2()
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
		
		
		public virtual void OnTriggerStay ( Collider  other  )
		{
		if ( soundTrig_on )
		{
			audio.PlayOneShot(hit2);
			soundTrig_on = false;
		}
		}
		
		/// <summary>
		/// Leaving the trigger re-arms it, so the sound plays once on each entry, unlike
		/// jump_trig1.
		/// </summary>
		public virtual void  OnTriggerExit ( Collider  other  )
		{
			soundTrig_on = true;
		}
		
		
		public virtual void Main ()
		{
		
		}
}
