using UnityEngine;

/// <summary>
/// Pick-up button: tapping it attaches throwCube1 to the camera and makes it nearly transparent.
/// </summary>
public class raycast1 : MonoBehaviour {
	
	
public Transform cameraTransform;
	
	public bool picked_up1;
	public Transform throwCube1;
	public Transform CubePos;
	
	public GUITexture gui;
	private Texture oldTexture;
		
	// Use this for initialization
	public raycast1 ()
	{
	}
	
	void Start () {
	// Runs in Start, so a main camera must already exist when the scene starts.
	cameraTransform = Camera.main.transform;
		
		
	 oldTexture  = gui.texture;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Screen.width/2,Screen.height/2,10));
		RaycastHit hit = new RaycastHit();		

	   if (Input.touchCount > 0)
	   {

	    for (int i = 0; i < Input.touchCount; ++i) 
	    {

	    if(Input.touchCount > 0)
        {	  
            // Each finger is read in turn, by the loop index.
            Touch touch = Input.GetTouch(i); //specifies the finger touch
            switch(touch.phase)
            {
                case TouchPhase.Began:
                     // Start your action code
 
			
				
    if( gui.HitTest( Input.GetTouch(i).position ) )// if the object that player clicks on is gameObject to which script attached to		
	{ //if object is clicked


// Kinematic stops physics from moving the cube while it is parented to the camera, so it follows
// the view.
throwCube1.rigidbody.isKinematic = true;//operations coming from tutorial		
throwCube1.parent = cameraTransform;//operations coming from tutorial
picked_up1=true;//operations coming from tutorial

   
		   
			
	
	 // Alpha 0.1 leaves the cube about 10% opaque. This only shows if its material's shader uses
	 // alpha.
	 float colorAlpha = 0.1f;
     Color newColorObject = throwCube1.renderer.material.color;
     newColorObject.a = colorAlpha;
     throwCube1.renderer.material.color = newColorObject;
      
	 
	 // Puts the cube on layer 11 so it stops interacting with things as a held object.
	 throwCube1.gameObject.layer = 11; //set cube to score layer, so things dowsnt brake :D
			
			
			
	    
	     
	     
	}
	    break; 
			
			 
								
	}		
	}
	
	}
                 
	       

	}
	
}

}
