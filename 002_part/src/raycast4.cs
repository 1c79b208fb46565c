/*
 * Lets a touch-screen player pick up, carry and throw tagged objects that a ray from the screen
 * centre finds, and fades a full-screen texture out at the start of the level and in again before
 * the next one. Each frame Update first advances two timers, then pins every object whose held
 * flag is set to the hold point CubePos, then casts a ray up to 6 units and shows the GUITexture
 * button when the ray meets a matching tag. A Began touch inside that button picks up the object
 * under the ray, throws the one already held, or, on the orb2 tag, starts the fade that loads the
 * next scene. Start launches the opening fade and OnGUI draws the overlay while fade is above
 * zero. The held flags, tapTimer, count_on and pick_sound_on carry state from one frame to the
 * next and are shared by all objects.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Keeps held state in parallel fields: each suffix (1 to 6, 1b to 6b, 1c to 8c, 1d to 8d, 1e to
/// 10e, 38 in all) ties a picked_up flag, a throwCube Transform and a tag string together, and
/// Update handles each one in two places, the held block and the pickup and throw pair, so adding
/// or renaming an object means editing all of them together.
/// </summary>
public class raycast4 : MonoBehaviour {
public GUIStyle customGuiStyle;
public Font myFont;
public bool torchTxt_on=false;
public bool inventory_on=false;

/// <summary>
/// Read in Start. It is not read anywhere else in this class, which uses Camera.main directly
/// for the ray and the throw direction.
/// </summary>
public Transform cameraTransform;

/// <summary>
/// True while throwCube1 is carried. Update then pins it to CubePos every frame, and a later tap on
/// it clears the flag and throws it; every other picked_up flag follows the same rule for the
/// throwCube field with the same suffix.
/// </summary>
public bool picked_up1=false;
public bool picked_up2=false;
public bool picked_up3=false;
public bool picked_up4=false;
public bool picked_up5=false;
public bool picked_up6=false;
/// <summary>
/// Flags for the b group, six objects, paired with throwCube1b to throwCube6b and the tags
/// throw_cube1b to throw_cube6b.
/// </summary>
public bool picked_up1b=false;
public bool picked_up2b=false;
public bool picked_up3b=false;
public bool picked_up4b=false;
public bool picked_up5b=false;
public bool picked_up6b=false;
/// <summary>
/// Flags for the c group, eight objects; the first six are matched by tags throw_cube1c to
/// throw_cube6c, the seventh and eighth by throwCube7c and throwCube8c.
/// </summary>
public bool picked_up1c=false;
public bool picked_up2c=false;
public bool picked_up3c=false;
public bool picked_up4c=false;
public bool picked_up5c=false;
public bool picked_up6c=false;
public bool picked_up7c=false;
public bool picked_up8c=false;
/// <summary>
/// Flags for the d group, eight objects, tagged the same way as the c group: throw_cube1d to
/// throw_cube6d, then throwCube7d and throwCube8d.
/// </summary>
public bool picked_up1d=false;
public bool picked_up2d=false;
public bool picked_up3d=false;
public bool picked_up4d=false;
public bool picked_up5d=false;
public bool picked_up6d=false;
public bool picked_up7d=false;
public bool picked_up8d=false;
/// <summary>
/// Flags for the e group, ten objects, tagged throw_cube1e to throw_cube10e.
/// </summary>
public bool picked_up1e=false;
public bool picked_up2e=false;
public bool picked_up3e=false;
public bool picked_up4e=false;
public bool picked_up5e=false;
public bool picked_up6e=false;
public bool picked_up7e=false;
public bool picked_up8e=false;
public bool picked_up9e=false;
public bool picked_up10e=false;
/// <summary>
/// Set by every pickup and read by every throw. While it is true no held object can be thrown, so
/// the tap that picks an object up cannot also throw it in the same frame; Update clears it once
/// timeLeft goes below zero.
/// </summary>
public bool tapTimer;
/// <summary>
/// Each throwCube Transform is dereferenced for its collider, rigidbody and renderer, so every one
/// must be assigned in the Inspector and carry those components, or Update fails with an exception
/// as soon as its flag or its tag comes up.
/// </summary>
public Transform throwCube1;
public Transform throwCube2;
public Transform throwCube3;
public Transform throwCube4;
public Transform throwCube5;
public Transform throwCube6;
public Transform throwCube1b;
public Transform throwCube2b;
public Transform throwCube3b;
public Transform throwCube4b;
public Transform throwCube5b;
public Transform throwCube6b;
public Transform throwCube1c;
public Transform throwCube2c;
public Transform throwCube3c;
public Transform throwCube4c;
public Transform throwCube5c;
public Transform throwCube6c;
public Transform throwCube7c;
public Transform throwCube8c;
public Transform throwCube1d;
public Transform throwCube2d;
public Transform throwCube3d;
public Transform throwCube4d;
public Transform throwCube5d;
public Transform throwCube6d;
public Transform throwCube7d;
public Transform throwCube8d;
public Transform throwCube1e;
public Transform throwCube2e;
public Transform throwCube3e;
public Transform throwCube4e;
public Transform throwCube5e;
public Transform throwCube6e;
public Transform throwCube7e;
public Transform throwCube8e;
public Transform throwCube9e;
public Transform throwCube10e;
/// <summary>
/// Gates all highlighting and touch handling in Update. Start sets it true and the orb2 tap sets it
/// false, after which nothing can be highlighted, picked up or thrown.
/// </summary>
public bool RayEnabled;

public AudioClip pickup_sound;
/// <summary>
/// Lets the pickup clip play at most once per carry: the first held block to run clears it, and
/// every throw sets it back, so an object held for many frames does not replay the sound.
/// </summary>
public bool pick_sound_on=true;

/// <summary>
/// Hold point: carried objects are moved to its position and parented to it every frame, so they
/// follow it until thrown.
/// </summary>
public Transform CubePos;

/// <summary>
/// Screen button. Its alpha is the highlight (1 shown, 0 hidden), and HitTest on it decides whether
/// a touch counts; its RGB stays at 0.5 grey throughout.
/// </summary>
public GUITexture gui;

private Texture oldTexture;

/// <summary>
/// Set once in Start to one second after startup and not moved again in this class, so timeLeft
/// counts from that moment and not from the tap.
/// </summary>
public float endTime;
/// <summary>
/// Whole seconds from endTime, truncated toward zero by the int cast. It turns negative only once
/// Time.time is more than one second past endTime: with endTime 1, Time.time 1.9 gives (int)(-0.9)
/// = 0 and Time.time 2.1 gives -1.
/// </summary>
public int timeLeft;

/// <summary>
/// Opacity of the full-screen overlay, 1 opaque and 0 invisible; the two fade coroutines change it
/// and OnGUI reads it.
/// </summary>
public float fade;
/// <summary>
/// Image drawn over the whole screen while fade is above zero.
/// </summary>
public Texture2D theTexture;

/// <summary>
/// Seconds elapsed in the cooldown after a throw; Update sets it back to 0 when the cooldown ends.
/// </summary>
public float x=0;
/// <summary>
/// True for about 1.5 seconds after a throw. While set, no object can be picked up and the button
/// stays hidden over throwable tags, though the orb2 tag still shows it.
/// </summary>
public bool count_on=false;

void Start() {
cameraTransform = Camera.main.transform;
// The button starts hidden and becomes visible only in frames where the ray meets a matching tag.
gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
oldTexture = gui.texture;
// endTime is fixed here; with the truncation in timeLeft, a tap made in roughly the first two
// seconds keeps tapTimer set until that point.
endTime = Time.time + 1;
RayEnabled=true;
		// The level opens fully covered by theTexture, and FadeCoroutine uncovers it over three
		// seconds.
		this.fade = 1;
		StartCoroutine( FadeCoroutine() );
	x=0;
	count_on=false;
	   
}
   
	/// <summary>
	/// Lowers fade by one third for each second of frame time. The loop stops once the summed
	/// deltaTime reaches 3, and since fade equals 1 minus that sum divided by 3, it ends at or just
	/// below zero, which makes OnGUI stop drawing. The yield comes before the first step, so the
	/// first frame is fully covered. At 60 fps each step is about 0.0167 / 3 ≈ 0.0056, about 180
	/// frames in all.
	/// </summary>
	IEnumerator FadeCoroutine() {
		float time = 0;
		while( time<3 ) {
			yield return null;
			this.fade -= Time.deltaTime/3;
			time += Time.deltaTime;
		}
	}
   
/// <summary>
/// Runs in a fixed order: timers first, then the held blocks, then the ray and the taps. Because
/// tapTimer is cleared at the top, a pickup made by a tap later in this frame stays protected until
/// the timer check in the next frame.
/// </summary>
void Update () {
    // Post-throw cooldown: x adds up frame time and count_on drops once x passes 1.5. At 25 fps
    // (deltaTime 0.04) the 37th frame gives x 1.48, which still passes the x <= 1.5 test, and the
    // 38th gives 1.52, which ends the cooldown.
    if(count_on==true)
    {
    x += 1 * Time.deltaTime;
    	if (x <= 1.5)
    	{
    	}
    	else
    	{
    	// Putting x back to 0 lets the next throw start its cooldown from zero.
    	count_on=false;
    	x=0;
    	}
    }
    	
    
    // timeLeft is only recomputed while tapTimer is set. With endTime fixed at startup plus one
    // second, a tap later in play gives a negative value in the next frame; endTime 1 and
    // Time.time 10 give -9, so tapTimer clears one frame after the pickup.
    if(tapTimer==true)
timeLeft = (int)(endTime - Time.time); 

    // Ends the hold-off: once timeLeft is negative, throws are allowed again and timeLeft is
    // parked at 0.
    if(timeLeft<0)
    {
    // Clearing tapTimer opens the throw checks for every held object at once, not only the one
    // just picked up.
    tapTimer=false;
    timeLeft=0;
    }



   
    // Runs every frame while throwCube1 is carried, not only at the moment of pickup. The steps
    // inside are undone only by the matching throw branch further down.
    if(picked_up1==true)
    {
    // A trigger collider stops the carried object from pushing against the player or the scene.
    throwCube1.collider.isTrigger = true;
    	// Snapping to CubePos and then parenting makes the object start from the hold point and
    	// then move with it.
    	throwCube1.transform.position = CubePos.transform.position; 
    	throwCube1.parent = CubePos;
    	// A kinematic body ignores gravity and forces, so physics cannot pull it away from CubePos
    	// between frames.
    	throwCube1.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	// The material colour is read, its alpha changed and the colour written back because Color
    	// is a struct; 0.4 makes the held object partly see-through.
    	Color tempColor = throwCube1.renderer.material.color;
		tempColor.a = alpha;
		throwCube1.renderer.material.color = tempColor;
		// Layer 11 is set while held; the throw branch puts the object back on layer 0.
		throwCube1.gameObject.layer=11;
    	// The ray section later in this Update sets the button alpha back to 0, and only a
    	// matching tag under the ray turns it on again.
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	// audio is this GameObject's AudioSource. PlayOneShot lets the clip overlap other sounds
    	// on that source, and with several objects held only the first block to run plays it.
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    // Same steps as the throwCube1 block, for throwCube2; the blocks for 3 to 6 below repeat them
    // with their own suffix.
    if(picked_up2==true)
    {
    throwCube2.collider.isTrigger = true;
    	throwCube2.transform.position = CubePos.transform.position; 
    	throwCube2.parent = CubePos;
    	throwCube2.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube2.renderer.material.color;
		tempColor.a = alpha;
		throwCube2.renderer.material.color = tempColor;
		throwCube2.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up3==true)
    {
    throwCube3.collider.isTrigger = true;
    	throwCube3.transform.position = CubePos.transform.position; 
    	throwCube3.parent = CubePos;
    	throwCube3.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube3.renderer.material.color;
		tempColor.a = alpha;
		throwCube3.renderer.material.color = tempColor;
		throwCube3.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up4==true)
    {
    throwCube4.collider.isTrigger = true;
    	throwCube4.transform.position = CubePos.transform.position; 
    	throwCube4.parent = CubePos;
    	throwCube4.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube4.renderer.material.color;
		tempColor.a = alpha;
		throwCube4.renderer.material.color = tempColor;
		throwCube4.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up5==true)
    {
    throwCube5.collider.isTrigger = true;
    	throwCube5.transform.position = CubePos.transform.position; 
    	throwCube5.parent = CubePos;
    	throwCube5.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube5.renderer.material.color;
		tempColor.a = alpha;
		throwCube5.renderer.material.color = tempColor;
		throwCube5.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up6==true)
    {
    throwCube6.collider.isTrigger = true;
    	throwCube6.transform.position = CubePos.transform.position; 
    	throwCube6.parent = CubePos;
    	throwCube6.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube6.renderer.material.color;
		tempColor.a = alpha;
		throwCube6.renderer.material.color = tempColor;
		throwCube6.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    // Held blocks for the b group, six objects, with the same steps and the same shared sound
    // flag.
    if(picked_up1b==true)
    {
    throwCube1b.collider.isTrigger = true;
    	throwCube1b.transform.position = CubePos.transform.position; 
    	throwCube1b.parent = CubePos;
    	throwCube1b.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube1b.renderer.material.color;
		tempColor.a = alpha;
		throwCube1b.renderer.material.color = tempColor;
		throwCube1b.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    
        if(picked_up2b==true)
    {
    throwCube2b.collider.isTrigger = true;
    	throwCube2b.transform.position = CubePos.transform.position; 
    	throwCube2b.parent = CubePos;
    	throwCube2b.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube2b.renderer.material.color;
		tempColor.a = alpha;
		throwCube2b.renderer.material.color = tempColor;
		throwCube2b.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    
        if(picked_up3b==true)
    {
    throwCube3b.collider.isTrigger = true;
    	throwCube3b.transform.position = CubePos.transform.position; 
    	throwCube3b.parent = CubePos;
    	throwCube3b.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube3b.renderer.material.color;
		tempColor.a = alpha;
		throwCube3b.renderer.material.color = tempColor;
		throwCube3b.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    
        if(picked_up4b==true)
    {
    throwCube4b.collider.isTrigger = true;
    	throwCube4b.transform.position = CubePos.transform.position; 
    	throwCube4b.parent = CubePos;
    	throwCube4b.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube4b.renderer.material.color;
		tempColor.a = alpha;
		throwCube4b.renderer.material.color = tempColor;
		throwCube4b.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    
        if(picked_up5b==true)
    {
    throwCube5b.collider.isTrigger = true;
    	throwCube5b.transform.position = CubePos.transform.position; 
    	throwCube5b.parent = CubePos;
    	throwCube5b.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube5b.renderer.material.color;
		tempColor.a = alpha;
		throwCube5b.renderer.material.color = tempColor;
		throwCube5b.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    
        if(picked_up6b==true)
    {
    throwCube6b.collider.isTrigger = true;
    	throwCube6b.transform.position = CubePos.transform.position; 
    	throwCube6b.parent = CubePos;
    	throwCube6b.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube6b.renderer.material.color;
		tempColor.a = alpha;
		throwCube6b.renderer.material.color = tempColor;
		throwCube6b.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    // Held blocks for the c group, eight objects.
    if(picked_up1c==true)
    {
    throwCube1c.collider.isTrigger = true;
    	throwCube1c.transform.position = CubePos.transform.position; 
    	throwCube1c.parent = CubePos;
    	throwCube1c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube1c.renderer.material.color;
		tempColor.a = alpha;
		throwCube1c.renderer.material.color = tempColor;
		throwCube1c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
        if(picked_up2c==true)
    {
    throwCube2c.collider.isTrigger = true;
    	throwCube2c.transform.position = CubePos.transform.position; 
    	throwCube2c.parent = CubePos;
    	throwCube2c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube2c.renderer.material.color;
		tempColor.a = alpha;
		throwCube2c.renderer.material.color = tempColor;
		throwCube2c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up3c==true)
    {
    throwCube3c.collider.isTrigger = true;
    	throwCube3c.transform.position = CubePos.transform.position; 
    	throwCube3c.parent = CubePos;
    	throwCube3c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube3c.renderer.material.color;
		tempColor.a = alpha;
		throwCube3c.renderer.material.color = tempColor;
		throwCube3c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up4c==true)
    {
    throwCube4c.collider.isTrigger = true;
    	throwCube4c.transform.position = CubePos.transform.position; 
    	throwCube4c.parent = CubePos;
    	throwCube4c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube4c.renderer.material.color;
		tempColor.a = alpha;
		throwCube4c.renderer.material.color = tempColor;
		throwCube4c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up5c==true)
    {
    throwCube5c.collider.isTrigger = true;
    	throwCube5c.transform.position = CubePos.transform.position; 
    	throwCube5c.parent = CubePos;
    	throwCube5c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube5c.renderer.material.color;
		tempColor.a = alpha;
		throwCube5c.renderer.material.color = tempColor;
		throwCube5c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up6c==true)
    {
    throwCube6c.collider.isTrigger = true;
    	throwCube6c.transform.position = CubePos.transform.position; 
    	throwCube6c.parent = CubePos;
    	throwCube6c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube6c.renderer.material.color;
		tempColor.a = alpha;
		throwCube6c.renderer.material.color = tempColor;
		throwCube6c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up7c==true)
    {
    throwCube7c.collider.isTrigger = true;
    	throwCube7c.transform.position = CubePos.transform.position; 
    	throwCube7c.parent = CubePos;
    	throwCube7c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube7c.renderer.material.color;
		tempColor.a = alpha;
		throwCube7c.renderer.material.color = tempColor;
		throwCube7c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up8c==true)
    {
    throwCube8c.collider.isTrigger = true;
    	throwCube8c.transform.position = CubePos.transform.position; 
    	throwCube8c.parent = CubePos;
    	throwCube8c.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube8c.renderer.material.color;
		tempColor.a = alpha;
		throwCube8c.renderer.material.color = tempColor;
		throwCube8c.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    // Held blocks for the d group, eight objects.
    if(picked_up1d==true)
    {
    throwCube1d.collider.isTrigger = true;
    	throwCube1d.transform.position = CubePos.transform.position; 
    	throwCube1d.parent = CubePos;
    	throwCube1d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube1d.renderer.material.color;
		tempColor.a = alpha;
		throwCube1d.renderer.material.color = tempColor;
		throwCube1d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up2d==true)
    {
    throwCube2d.collider.isTrigger = true;
    	throwCube2d.transform.position = CubePos.transform.position; 
    	throwCube2d.parent = CubePos;
    	throwCube2d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube2d.renderer.material.color;
		tempColor.a = alpha;
		throwCube2d.renderer.material.color = tempColor;
		throwCube2d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up3d==true)
    {
    throwCube3d.collider.isTrigger = true;
    	throwCube3d.transform.position = CubePos.transform.position; 
    	throwCube3d.parent = CubePos;
    	throwCube3d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube3d.renderer.material.color;
		tempColor.a = alpha;
		throwCube3d.renderer.material.color = tempColor;
		throwCube3d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up4d==true)
    {
    throwCube4d.collider.isTrigger = true;
    	throwCube4d.transform.position = CubePos.transform.position; 
    	throwCube4d.parent = CubePos;
    	throwCube4d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube4d.renderer.material.color;
		tempColor.a = alpha;
		throwCube4d.renderer.material.color = tempColor;
		throwCube4d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up5d==true)
    {
    throwCube5d.collider.isTrigger = true;
    	throwCube5d.transform.position = CubePos.transform.position; 
    	throwCube5d.parent = CubePos;
    	throwCube5d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube5d.renderer.material.color;
		tempColor.a = alpha;
		throwCube5d.renderer.material.color = tempColor;
		throwCube5d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up6d==true)
    {
    throwCube6d.collider.isTrigger = true;
    	throwCube6d.transform.position = CubePos.transform.position; 
    	throwCube6d.parent = CubePos;
    	throwCube6d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube6d.renderer.material.color;
		tempColor.a = alpha;
		throwCube6d.renderer.material.color = tempColor;
		throwCube6d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up7d==true)
    {
    throwCube7d.collider.isTrigger = true;
    	throwCube7d.transform.position = CubePos.transform.position; 
    	throwCube7d.parent = CubePos;
    	throwCube7d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube7d.renderer.material.color;
		tempColor.a = alpha;
		throwCube7d.renderer.material.color = tempColor;
		throwCube7d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up8d==true)
    {
    throwCube8d.collider.isTrigger = true;
    	throwCube8d.transform.position = CubePos.transform.position; 
    	throwCube8d.parent = CubePos;
    	throwCube8d.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube8d.renderer.material.color;
		tempColor.a = alpha;
		throwCube8d.renderer.material.color = tempColor;
		throwCube8d.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
   	// Held blocks for the e group, ten objects.
   	if(picked_up1e==true)
    {
    throwCube1e.collider.isTrigger = true;
    	throwCube1e.transform.position = CubePos.transform.position; 
    	throwCube1e.parent = CubePos;
    	throwCube1e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube1e.renderer.material.color;
		tempColor.a = alpha;
		throwCube1e.renderer.material.color = tempColor;
		throwCube1e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up2e==true)
    {
    throwCube2e.collider.isTrigger = true;
    	throwCube2e.transform.position = CubePos.transform.position; 
    	throwCube2e.parent = CubePos;
    	throwCube2e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube2e.renderer.material.color;
		tempColor.a = alpha;
		throwCube2e.renderer.material.color = tempColor;
		throwCube2e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up3e==true)
    {
    throwCube3e.collider.isTrigger = true;
    	throwCube3e.transform.position = CubePos.transform.position; 
    	throwCube3e.parent = CubePos;
    	throwCube3e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube3e.renderer.material.color;
		tempColor.a = alpha;
		throwCube3e.renderer.material.color = tempColor;
		throwCube3e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up4e==true)
    {
    throwCube4e.collider.isTrigger = true;
    	throwCube4e.transform.position = CubePos.transform.position; 
    	throwCube4e.parent = CubePos;
    	throwCube4e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube4e.renderer.material.color;
		tempColor.a = alpha;
		throwCube4e.renderer.material.color = tempColor;
		throwCube4e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up5e==true)
    {
    throwCube5e.collider.isTrigger = true;
    	throwCube5e.transform.position = CubePos.transform.position; 
    	throwCube5e.parent = CubePos;
    	throwCube5e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube5e.renderer.material.color;
		tempColor.a = alpha;
		throwCube5e.renderer.material.color = tempColor;
		throwCube5e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up6e==true)
    {
    throwCube6e.collider.isTrigger = true;
    	throwCube6e.transform.position = CubePos.transform.position; 
    	throwCube6e.parent = CubePos;
    	throwCube6e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube6e.renderer.material.color;
		tempColor.a = alpha;
		throwCube6e.renderer.material.color = tempColor;
		throwCube6e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up7e==true)
    {
    throwCube7e.collider.isTrigger = true;
    	throwCube7e.transform.position = CubePos.transform.position; 
    	throwCube7e.parent = CubePos;
    	throwCube7e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube7e.renderer.material.color;
		tempColor.a = alpha;
		throwCube7e.renderer.material.color = tempColor;
		throwCube7e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up8e==true)
    {
    throwCube8e.collider.isTrigger = true;
    	throwCube8e.transform.position = CubePos.transform.position; 
    	throwCube8e.parent = CubePos;
    	throwCube8e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube8e.renderer.material.color;
		tempColor.a = alpha;
		throwCube8e.renderer.material.color = tempColor;
		throwCube8e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    if(picked_up9e==true)
    {
    throwCube9e.collider.isTrigger = true;
    	throwCube9e.transform.position = CubePos.transform.position; 
    	throwCube9e.parent = CubePos;
    	throwCube9e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube9e.renderer.material.color;
		tempColor.a = alpha;
		throwCube9e.renderer.material.color = tempColor;
		throwCube9e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    // Last of the 38 held blocks. No check elsewhere stops several flags from being true at once,
    // and every held object is then placed at the same CubePos point.
    if(picked_up10e==true)
    {
    throwCube10e.collider.isTrigger = true;
    	throwCube10e.transform.position = CubePos.transform.position; 
    	throwCube10e.parent = CubePos;
    	throwCube10e.rigidbody.isKinematic = true;
    	float alpha=0.4f;
    	Color tempColor = throwCube10e.renderer.material.color;
		tempColor.a = alpha;
		throwCube10e.renderer.material.color = tempColor;
		throwCube10e.gameObject.layer=11;
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    	if(pick_sound_on==true)
    	{
    	audio.PlayOneShot(pickup_sound);
    	pick_sound_on=false;
    	}
    }
    // The ray starts at the centre of the screen and follows the camera's view; Screen.width/2 is
    // integer division, so a 1081-pixel width gives x 540.
    Ray camRay = Camera.main.ScreenPointToRay(new Vector3(Screen.width/2, Screen.height/2, 10));
    RaycastHit hit;
   	// The button is hidden at the start of every ray pass; the tag checks below turn it back on,
   	// so it stays visible only while the player looks at something usable.
   	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    // With no hit within 6 units the whole tap section is skipped, so touches do nothing,
    // including throwing an object already held.
    if (Physics.Raycast(camRay, out hit,6))
    {
    	// Once the orb2 tap has cleared RayEnabled, highlighting and taps are skipped even when
    	// the ray hits something.
    	if(RayEnabled==true)
    	{
   // These five tag groups mirror the held-object groups. Each shows the button unless the
   // post-throw cooldown is running, so for 1.5 seconds after a throw the button stays hidden over
   // throwable objects.
   if(hit.collider.gameObject.tag=="throw_cube1b" || hit.collider.gameObject.tag=="throw_cube2b" || hit.collider.gameObject.tag=="throw_cube3b" || hit.collider.gameObject.tag=="throw_cube4b" || hit.collider.gameObject.tag=="throw_cube5b" ||hit.collider.gameObject.tag=="throw_cube6b")
   {
    	if(count_on==false)
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    }
    // The first group, throw_cube1 to throw_cube6, has no letter suffix.
    if(hit.collider.gameObject.tag=="throw_cube1" || hit.collider.gameObject.tag=="throw_cube2" || hit.collider.gameObject.tag=="throw_cube3" || hit.collider.gameObject.tag=="throw_cube4" || hit.collider.gameObject.tag=="throw_cube5" ||hit.collider.gameObject.tag=="throw_cube6")
   {
    	if(count_on==false)
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    }
    // The seventh and eighth tags of the c group are matched as throwCube7c and throwCube8c, and
    // the pickup and throw checks use the same strings, so those scene tags must be spelled that
    // way.
    if(hit.collider.gameObject.tag=="throw_cube1c" || hit.collider.gameObject.tag=="throw_cube2c" || hit.collider.gameObject.tag=="throw_cube3c" || hit.collider.gameObject.tag=="throw_cube4c" 
    || hit.collider.gameObject.tag=="throw_cube5c" ||hit.collider.gameObject.tag=="throw_cube6c" || hit.collider.gameObject.tag=="throwCube7c" || hit.collider.gameObject.tag=="throwCube8c")
   {
   if(count_on==false)
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    }
     // The d group uses the same pattern: throw_cube1d to throw_cube6d, then throwCube7d and
     // throwCube8d.
     if(hit.collider.gameObject.tag=="throw_cube1d" || hit.collider.gameObject.tag=="throw_cube2d" || hit.collider.gameObject.tag=="throw_cube3d" || hit.collider.gameObject.tag=="throw_cube4d" 
    || hit.collider.gameObject.tag=="throw_cube5d" ||hit.collider.gameObject.tag=="throw_cube6d" || hit.collider.gameObject.tag=="throwCube7d" || hit.collider.gameObject.tag=="throwCube8d")
   {
    	if(count_on==false)
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    }
     // The e group has ten tags, throw_cube1e to throw_cube10e.
     if(hit.collider.gameObject.tag=="throw_cube1e" || hit.collider.gameObject.tag=="throw_cube2e" || hit.collider.gameObject.tag=="throw_cube3e" || hit.collider.gameObject.tag=="throw_cube4e" || hit.collider.gameObject.tag=="throw_cube5e" ||hit.collider.gameObject.tag=="throw_cube6e" 
    || hit.collider.gameObject.tag=="throw_cube7e" ||hit.collider.gameObject.tag=="throw_cube8e" 
     || hit.collider.gameObject.tag=="throw_cube9e" ||hit.collider.gameObject.tag=="throw_cube10e")
   {
    
    	if(count_on==false)
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    }
    // The orb2 tag ignores count_on, so it is highlighted even during the cooldown.
    if(hit.collider.gameObject.tag=="orb2")
    {
    gui.color = new Color(0.5f, 0.5f, 0.5f, 1);
    }
    // Taps are read from every touch. A tap counts in its Began frame, so holding a finger down
    // does not repeat the action.
    for (int i = 0; i < Input.touchCount; ++i) 
	{
		if(Input.touchCount > 0)
		{
			if(Input.GetTouch(i).phase == TouchPhase.Began) 
			{
			// The touch must land on the button's screen area; the object acted on is the one
			// under the screen-centre ray, not the one under the finger.
			if(gui.HitTest(Input.GetTouch(i).position))
			{
				// Tapping the orb starts the fade to theTexture and the scene load. Clearing
				// RayEnabled ends highlighting and taps from the next frame, while later touches
				// in this frame's loop still run because RayEnabled is tested outside the loop;
				// each Began touch on the button in that frame starts its own run of the
				// coroutine.
				if(hit.collider.gameObject.tag=="orb2")
				{
				  StartCoroutine( FadeCoroutine2() );
   				  RayEnabled=false;
				}
                // Pickup. The object must not already be held, the ray must be on its tag and the
                // cooldown must be over. Setting tapTimer here is what makes the throw check just
                // below skip this same tap, even though picked_up1 is now true; a second Began
                // touch in the same frame also fails both checks.
                if(picked_up1==false && hit.collider.gameObject.tag=="throw_cube1" && count_on==false)
    	{
    	picked_up1=true;
    	tapTimer=true;
    	}
   		// Throw. It needs the object held, tapTimer clear and its tag under the ray. Trace: a tap
   		// at Time.time 10 picks it up and this check is skipped; in the next frame Update clears
   		// tapTimer; a later tap while looking at it passes here.
   		if(picked_up1==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube1")
   		{
   		// The body is made non-kinematic before AddForce below, because forces have no effect on a
   		// kinematic rigidbody; dropping the parent lets it move in world space instead of
   		// following CubePos.
   		throwCube1.collider.isTrigger = false;
   		throwCube1.rigidbody.isKinematic = false;
   		throwCube1.parent = null;
   		// Clearing the flag stops the held block at the top of Update from snapping the object
   		// back to CubePos next frame.
   		picked_up1=false;
   		
    	// Alpha goes back to 1, undoing the 0.4 set while it was held.
    	float alpha=1;
    	Color tempColor = throwCube1.renderer.material.color;
		tempColor.a = alpha;
		throwCube1.renderer.material.color = tempColor;
		
   		// Layer 0 is Unity's Default layer, undoing the layer 11 used while held.
   		throwCube1.gameObject.layer=0;
    	// Both forces use the default ForceMode.Force and the camera axes at the moment of the
    	// throw: 500 along the view direction and 700 along the camera's up, so the object arcs
    	// upward as well as forward; how far it goes depends on the rigidbody's mass.
    	throwCube1.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube1.rigidbody.AddForce(Camera.main.transform.up*700);
    	// Hides the button, re-arms the pickup sound and starts the 1.5-second cooldown. count_on
    	// also makes every later pickup check in this same loop fail, so one tap cannot both throw
    	// an object and pick up another.
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	///////////////begin throw_cube2
                if(picked_up2==false && hit.collider.gameObject.tag=="throw_cube2" && count_on==false)
    	{
    	picked_up2=true;
    	tapTimer=true;
    	}
   		// Throw check for throwCube2; it and the pairs for 3 to 6 match the throwCube1 pair step
   		// for step and differ only in the suffix.
   		if(picked_up2==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube2")
   		{
   		throwCube2.collider.isTrigger = false;
   		throwCube2.rigidbody.isKinematic = false;
   		throwCube2.parent = null;
   		picked_up2=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube2.renderer.material.color;
		tempColor.a = alpha;
		throwCube2.renderer.material.color = tempColor;
		throwCube2.gameObject.layer=0;
    	throwCube2.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube2.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		///////////////begin throw_cube3
                if(picked_up3==false && hit.collider.gameObject.tag=="throw_cube3" && count_on==false)
    	{
    	picked_up3=true;
    	tapTimer=true;
    	}
   		if(picked_up3==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube3")
   		{
   		throwCube3.collider.isTrigger = false;
   		throwCube3.rigidbody.isKinematic = false;
   		throwCube3.parent = null;
   		picked_up3=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube3.renderer.material.color;
		tempColor.a = alpha;
		throwCube3.renderer.material.color = tempColor;
		throwCube3.gameObject.layer=0;
    	throwCube3.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube3.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
            //begin throw_cube4
                if(picked_up4==false && hit.collider.gameObject.tag=="throw_cube4" && count_on==false)
    	{
    	picked_up4=true;
    	tapTimer=true;
    	}
   		if(picked_up4==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube4")
   		{
   		throwCube4.collider.isTrigger = false;
   		throwCube4.rigidbody.isKinematic = false;
   		throwCube4.parent = null;
   		picked_up4=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube4.renderer.material.color;
		tempColor.a = alpha;
		throwCube4.renderer.material.color = tempColor;
		throwCube4.gameObject.layer=0;
    	throwCube4.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube4.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube5
                if(picked_up5==false && hit.collider.gameObject.tag=="throw_cube5" && count_on==false)
    	{
    	picked_up5=true;
    	tapTimer=true;
    	}
   		if(picked_up5==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube5")
   		{
   		throwCube5.collider.isTrigger = false;
   		throwCube5.rigidbody.isKinematic = false;
   		throwCube5.parent = null;
   		picked_up5=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube5.renderer.material.color;
		tempColor.a = alpha;
		throwCube5.renderer.material.color = tempColor;
		throwCube5.gameObject.layer=0;
    	throwCube5.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube5.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube6
                if(picked_up6==false && hit.collider.gameObject.tag=="throw_cube6" && count_on==false)
    	{
    	picked_up6=true;
    	tapTimer=true;
    	}
   		if(picked_up6==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube6")
   		{
   		throwCube6.collider.isTrigger = false;
   		throwCube6.rigidbody.isKinematic = false;
   		throwCube6.parent = null;
   		picked_up6=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube6.renderer.material.color;
		tempColor.a = alpha;
		throwCube6.renderer.material.color = tempColor;
		throwCube6.gameObject.layer=0;
    	throwCube6.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube6.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	        // The b group starts here: six pairs with tags throw_cube1b to throw_cube6b. Each
    	        // pair changes only its own flag and Transform but shares tapTimer, count_on and
    	        // pick_sound_on with all the others, so picking up any object holds off throwing
    	        // every object until tapTimer clears.
    	        if(picked_up1b==false && hit.collider.gameObject.tag=="throw_cube1b" && count_on==false)
    	{
    	picked_up1b=true;
    	tapTimer=true;
    	}
   		// Throw check for throwCube1b, with the same forces, colour and layer steps as throwCube1.
   		if(picked_up1b==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube1b")
   		{
   		throwCube1b.collider.isTrigger = false;
   		throwCube1b.rigidbody.isKinematic = false;
   		throwCube1b.parent = null;
   		picked_up1b=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube1b.renderer.material.color;
		tempColor.a = alpha;
		throwCube1b.renderer.material.color = tempColor;
		throwCube1b.gameObject.layer=0;
    	throwCube1b.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube1b.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	///////////////begin throw_cube2b
                if(picked_up2b==false && hit.collider.gameObject.tag=="throw_cube2b" && count_on==false)
    	{
    	picked_up2b=true;
    	tapTimer=true;
    	}
   		if(picked_up2b==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube2b")
   		{
   		throwCube2b.collider.isTrigger = false;
   		throwCube2b.rigidbody.isKinematic = false;
   		throwCube2b.parent = null;
   		picked_up2b=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube2b.renderer.material.color;
		tempColor.a = alpha;
		throwCube2b.renderer.material.color = tempColor;
		throwCube2b.gameObject.layer=0;
    	throwCube2b.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube2b.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		///////////////begin throw_cube3b
                if(picked_up3b==false && hit.collider.gameObject.tag=="throw_cube3b" && count_on==false)
    	{
    	picked_up3b=true;
    	tapTimer=true;
    	}
   		if(picked_up3b==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube3b")
   		{
   		throwCube3b.collider.isTrigger = false;
   		throwCube3b.rigidbody.isKinematic = false;
   		throwCube3b.parent = null;
   		picked_up3b=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube3b.renderer.material.color;
		tempColor.a = alpha;
		throwCube3b.renderer.material.color = tempColor;
		throwCube3b.gameObject.layer=0;
    	throwCube3b.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube3b.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
            //begin throw_cube4b
                if(picked_up4b==false && hit.collider.gameObject.tag=="throw_cube4b" && count_on==false)
    	{
    	picked_up4b=true;
    	tapTimer=true;
    	}
   		if(picked_up4b==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube4b")
   		{
   		throwCube4b.collider.isTrigger = false;
   		throwCube4b.rigidbody.isKinematic = false;
   		throwCube4b.parent = null;
   		picked_up4b=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube4b.renderer.material.color;
		tempColor.a = alpha;
		throwCube4b.renderer.material.color = tempColor;
		throwCube4b.gameObject.layer=0;
    	throwCube4b.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube4b.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube5b
                if(picked_up5b==false && hit.collider.gameObject.tag=="throw_cube5b" && count_on==false)
    	{
    	picked_up5b=true;
    	tapTimer=true;
    	}
   		if(picked_up5b==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube5b")
   		{
   		throwCube5b.collider.isTrigger = false;
   		throwCube5b.rigidbody.isKinematic = false;
   		throwCube5b.parent = null;
   		picked_up5b=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube5b.renderer.material.color;
		tempColor.a = alpha;
		throwCube5b.renderer.material.color = tempColor;
		throwCube5b.gameObject.layer=0;
    	throwCube5b.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube5b.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube6b
                if(picked_up6b==false && hit.collider.gameObject.tag=="throw_cube6b" && count_on==false)
    	{
    	picked_up6b=true;
    	tapTimer=true;
    	}
   		if(picked_up6b==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube6b")
   		{
   		throwCube6b.collider.isTrigger = false;
   		throwCube6b.rigidbody.isKinematic = false;
   		throwCube6b.parent = null;
   		picked_up6b=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube6b.renderer.material.color;
		tempColor.a = alpha;
		throwCube6b.renderer.material.color = tempColor;
		throwCube6b.gameObject.layer=0;
    	throwCube6b.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube6b.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	        // The c group, eight pairs. The ray hits one collider and each pair tests a
    	        // different tag, so at most one pair acts on a given touch.
    	        if(picked_up1c==false && hit.collider.gameObject.tag=="throw_cube1c" && count_on==false)
    	{
    	picked_up1c=true;
    	tapTimer=true;
    	}
   		// Throw check for throwCube1c; the pairs for 2c to 6c below use throw_cube tags.
   		if(picked_up1c==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube1c")
   		{
   		throwCube1c.collider.isTrigger = false;
   		throwCube1c.rigidbody.isKinematic = false;
   		throwCube1c.parent = null;
   		picked_up1c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube1c.renderer.material.color;
		tempColor.a = alpha;
		throwCube1c.renderer.material.color = tempColor;
		throwCube1c.gameObject.layer=0;
    	throwCube1c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube1c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	///////////////begin throw_cube2c
                if(picked_up2c==false && hit.collider.gameObject.tag=="throw_cube2c" && count_on==false)
    	{
    	picked_up2c=true;
    	tapTimer=true;
    	}
   		if(picked_up2c==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube2c")
   		{
   		throwCube2c.collider.isTrigger = false;
   		throwCube2c.rigidbody.isKinematic = false;
   		throwCube2c.parent = null;
   		picked_up2c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube2c.renderer.material.color;
		tempColor.a = alpha;
		throwCube2c.renderer.material.color = tempColor;
		throwCube2c.gameObject.layer=0;
    	throwCube2c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube2c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		///////////////begin throw_cube3c
                if(picked_up3c==false && hit.collider.gameObject.tag=="throw_cube3c" && count_on==false)
    	{
    	picked_up3c=true;
    	tapTimer=true;
    	}
   		if(picked_up3c==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube3c")
   		{
   		throwCube3c.collider.isTrigger = false;
   		throwCube3c.rigidbody.isKinematic = false;
   		throwCube3c.parent = null;
   		picked_up3c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube3c.renderer.material.color;
		tempColor.a = alpha;
		throwCube3c.renderer.material.color = tempColor;
		throwCube3c.gameObject.layer=0;
    	throwCube3c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube3c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
            //begin throw_cube4c
                if(picked_up4c==false && hit.collider.gameObject.tag=="throw_cube4c" && count_on==false)
    	{
    	picked_up4c=true;
    	tapTimer=true;
    	}
   		if(picked_up4c==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube4c")
   		{
   		throwCube4c.collider.isTrigger = false;
   		throwCube4c.rigidbody.isKinematic = false;
   		throwCube4c.parent = null;
   		picked_up4c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube4c.renderer.material.color;
		tempColor.a = alpha;
		throwCube4c.renderer.material.color = tempColor;
		throwCube4c.gameObject.layer=0;
    	throwCube4c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube4c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube5c
                if(picked_up5c==false && hit.collider.gameObject.tag=="throw_cube5c" && count_on==false)
    	{
    	picked_up5c=true;
    	tapTimer=true;
    	}
   		if(picked_up5c==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube5c")
   		{
   		throwCube5c.collider.isTrigger = false;
   		throwCube5c.rigidbody.isKinematic = false;
   		throwCube5c.parent = null;
   		picked_up5c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube5c.renderer.material.color;
		tempColor.a = alpha;
		throwCube5c.renderer.material.color = tempColor;
		throwCube5c.gameObject.layer=0;
    	throwCube5c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube5c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube6c
                if(picked_up6c==false && hit.collider.gameObject.tag=="throw_cube6c" && count_on==false)
    	{
    	picked_up6c=true;
    	tapTimer=true;
    	}
   		if(picked_up6c==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube6c")
   		{
   		throwCube6c.collider.isTrigger = false;
   		throwCube6c.rigidbody.isKinematic = false;
   		throwCube6c.parent = null;
   		picked_up6c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube6c.renderer.material.color;
		tempColor.a = alpha;
		throwCube6c.renderer.material.color = tempColor;
		throwCube6c.gameObject.layer=0;
    	throwCube6c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube6c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube7c
                if(picked_up7c==false && hit.collider.gameObject.tag=="throwCube7c" && count_on==false)
    	{
    	picked_up7c=true;
    	tapTimer=true;
    	}
   		// Pair for throwCube7c. Both of its checks compare against the tag throwCube7c, the same
   		// string as the highlight test above, and the throwCube8c pair below does the same.
   		if(picked_up7c==true && tapTimer==false && hit.collider.gameObject.tag=="throwCube7c")
   		{
   		throwCube7c.collider.isTrigger = false;
   		throwCube7c.rigidbody.isKinematic = false;
   		throwCube7c.parent = null;
   		picked_up7c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube7c.renderer.material.color;
		tempColor.a = alpha;
		throwCube7c.renderer.material.color = tempColor;
		throwCube7c.gameObject.layer=0;
    	throwCube7c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube7c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube8c
                if(picked_up8c==false && hit.collider.gameObject.tag=="throwCube8c" && count_on==false)
    	{
    	picked_up8c=true;
    	tapTimer=true;
    	}
   		if(picked_up8c==true && tapTimer==false && hit.collider.gameObject.tag=="throwCube8c")
   		{
   		throwCube8c.collider.isTrigger = false;
   		throwCube8c.rigidbody.isKinematic = false;
   		throwCube8c.parent = null;
   		picked_up8c=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube8c.renderer.material.color;
		tempColor.a = alpha;
		throwCube8c.renderer.material.color = tempColor;
		throwCube8c.gameObject.layer=0;
    	throwCube8c.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube8c.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	        // The d group, eight pairs; as in the c group, the seventh and eighth use
    	        // throwCube7d and throwCube8d as tags.
    	        if(picked_up1d==false && hit.collider.gameObject.tag=="throw_cube1d" && count_on==false)
    	{
    	picked_up1d=true;
    	tapTimer=true;
    	}
   		if(picked_up1d==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube1d")
   		{
   		throwCube1d.collider.isTrigger = false;
   		throwCube1d.rigidbody.isKinematic = false;
   		throwCube1d.parent = null;
   		picked_up1d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube1d.renderer.material.color;
		tempColor.a = alpha;
		throwCube1d.renderer.material.color = tempColor;
		throwCube1d.gameObject.layer=0;
    	throwCube1d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube1d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	///////////////begin throw_cube2d
                if(picked_up2d==false && hit.collider.gameObject.tag=="throw_cube2d" && count_on==false)
    	{
    	picked_up2d=true;
    	tapTimer=true;
    	}
   		if(picked_up2d==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube2d")
   		{
   		throwCube2d.collider.isTrigger = false;
   		throwCube2d.rigidbody.isKinematic = false;
   		throwCube2d.parent = null;
   		picked_up2d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube2d.renderer.material.color;
		tempColor.a = alpha;
		throwCube2d.renderer.material.color = tempColor;
		throwCube2d.gameObject.layer=0;
    	throwCube2d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube2d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		///////////////begin throw_cube3d
                if(picked_up3d==false && hit.collider.gameObject.tag=="throw_cube3d" && count_on==false)
    	{
    	picked_up3d=true;
    	tapTimer=true;
    	}
   		if(picked_up3d==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube3d")
   		{
   		throwCube3d.collider.isTrigger = false;
   		throwCube3d.rigidbody.isKinematic = false;
   		throwCube3d.parent = null;
   		picked_up3d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube3d.renderer.material.color;
		tempColor.a = alpha;
		throwCube3d.renderer.material.color = tempColor;
		throwCube3d.gameObject.layer=0;
    	throwCube3d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube3d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
            //begin throw_cube4d
                if(picked_up4d==false && hit.collider.gameObject.tag=="throw_cube4d" && count_on==false)
    	{
    	picked_up4d=true;
    	tapTimer=true;
    	}
   		if(picked_up4d==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube4d")
   		{
   		throwCube4d.collider.isTrigger = false;
   		throwCube4d.rigidbody.isKinematic = false;
   		throwCube4d.parent = null;
   		picked_up4d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube4d.renderer.material.color;
		tempColor.a = alpha;
		throwCube4d.renderer.material.color = tempColor;
		throwCube4d.gameObject.layer=0;
    	throwCube4d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube4d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube5d
                if(picked_up5d==false && hit.collider.gameObject.tag=="throw_cube5d" && count_on==false)
    	{
    	picked_up5d=true;
    	tapTimer=true;
    	}
   		if(picked_up5d==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube5d")
   		{
   		throwCube5d.collider.isTrigger = false;
   		throwCube5d.rigidbody.isKinematic = false;
   		throwCube5d.parent = null;
   		picked_up5d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube5d.renderer.material.color;
		tempColor.a = alpha;
		throwCube5d.renderer.material.color = tempColor;
		throwCube5d.gameObject.layer=0;
    	throwCube5d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube5d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube6d
                if(picked_up6d==false && hit.collider.gameObject.tag=="throw_cube6d" && count_on==false)
    	{
    	picked_up6d=true;
    	tapTimer=true;
    	}
   		if(picked_up6d==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube6d")
   		{
   		throwCube6d.collider.isTrigger = false;
   		throwCube6d.rigidbody.isKinematic = false;
   		throwCube6d.parent = null;
   		picked_up6d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube6d.renderer.material.color;
		tempColor.a = alpha;
		throwCube6d.renderer.material.color = tempColor;
		throwCube6d.gameObject.layer=0;
    	throwCube6d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube6d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube7d
                if(picked_up7d==false && hit.collider.gameObject.tag=="throwCube7d" && count_on==false)
    	{
    	picked_up7d=true;
    	tapTimer=true;
    	}
   		// Throw check for throwCube7d, matched by the tag throwCube7d.
   		if(picked_up7d==true && tapTimer==false && hit.collider.gameObject.tag=="throwCube7d")
   		{
   		throwCube7d.collider.isTrigger = false;
   		throwCube7d.rigidbody.isKinematic = false;
   		throwCube7d.parent = null;
   		picked_up7d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube7d.renderer.material.color;
		tempColor.a = alpha;
		throwCube7d.renderer.material.color = tempColor;
		throwCube7d.gameObject.layer=0;
    	throwCube7d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube7d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube8d
                if(picked_up8d==false && hit.collider.gameObject.tag=="throwCube8d" && count_on==false)
    	{
    	picked_up8d=true;
    	tapTimer=true;
    	}
   		if(picked_up8d==true && tapTimer==false && hit.collider.gameObject.tag=="throwCube8d")
   		{
   		throwCube8d.collider.isTrigger = false;
   		throwCube8d.rigidbody.isKinematic = false;
   		throwCube8d.parent = null;
   		picked_up8d=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube8d.renderer.material.color;
		tempColor.a = alpha;
		throwCube8d.renderer.material.color = tempColor;
		throwCube8d.gameObject.layer=0;
    	throwCube8d.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube8d.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		// The e group, ten pairs, tags throw_cube1e to throw_cube10e.
    		if(picked_up1e==false && hit.collider.gameObject.tag=="throw_cube1e" && count_on==false)
    	{
    	picked_up1e=true;
    	tapTimer=true;
    	}
   		// Throw check for throwCube1e; the nine pairs after it differ only in their suffix.
   		if(picked_up1e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube1e")
   		{
   		throwCube1e.collider.isTrigger = false;
   		throwCube1e.rigidbody.isKinematic = false;
   		throwCube1e.parent = null;
   		picked_up1e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube1e.renderer.material.color;
		tempColor.a = alpha;
		throwCube1e.renderer.material.color = tempColor;
		throwCube1e.gameObject.layer=0;
    	throwCube1e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube1e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    	///////////////begin throw_cube2e
                if(picked_up2e==false && hit.collider.gameObject.tag=="throw_cube2e" && count_on==false)
    	{
    	picked_up2e=true;
    	tapTimer=true;
    	}
   		if(picked_up2e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube2e")
   		{
   		throwCube2e.collider.isTrigger = false;
   		throwCube2e.rigidbody.isKinematic = false;
   		throwCube2e.parent = null;
   		picked_up2e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube2e.renderer.material.color;
		tempColor.a = alpha;
		throwCube2e.renderer.material.color = tempColor;
		throwCube2e.gameObject.layer=0;
    	throwCube2e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube2e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		///////////////begin throw_cube3e
                if(picked_up3e==false && hit.collider.gameObject.tag=="throw_cube3e" && count_on==false)
    	{
    	picked_up3e=true;
    	tapTimer=true;
    	}
   		if(picked_up3e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube3e")
   		{
   		throwCube3e.collider.isTrigger = false;
   		throwCube3e.rigidbody.isKinematic = false;
   		throwCube3e.parent = null;
   		picked_up3e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube3e.renderer.material.color;
		tempColor.a = alpha;
		throwCube3e.renderer.material.color = tempColor;
		throwCube3e.gameObject.layer=0;
    	throwCube3e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube3e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
            //begin throw_cube4e
                if(picked_up4e==false && hit.collider.gameObject.tag=="throw_cube4e" && count_on==false)
    	{
    	picked_up4e=true;
    	tapTimer=true;
    	}
   		if(picked_up4e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube4e")
   		{
   		throwCube4e.collider.isTrigger = false;
   		throwCube4e.rigidbody.isKinematic = false;
   		throwCube4e.parent = null;
   		picked_up4e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube4e.renderer.material.color;
		tempColor.a = alpha;
		throwCube4e.renderer.material.color = tempColor;
		throwCube4e.gameObject.layer=0;
    	throwCube4e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube4e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube5e
                if(picked_up5e==false && hit.collider.gameObject.tag=="throw_cube5e" && count_on==false)
    	{
    	picked_up5e=true;
    	tapTimer=true;
    	}
   		if(picked_up5e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube5e")
   		{
   		throwCube5e.collider.isTrigger = false;
   		throwCube5e.rigidbody.isKinematic = false;
   		throwCube5e.parent = null;
   		picked_up5e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube5e.renderer.material.color;
		tempColor.a = alpha;
		throwCube5e.renderer.material.color = tempColor;
		throwCube5e.gameObject.layer=0;
    	throwCube5e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube5e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube6e
                if(picked_up6e==false && hit.collider.gameObject.tag=="throw_cube6e" && count_on==false)
    	{
    	picked_up6e=true;
    	tapTimer=true;
    	}
   		if(picked_up6e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube6e")
   		{
   		throwCube6e.collider.isTrigger = false;
   		throwCube6e.rigidbody.isKinematic = false;
   		throwCube6e.parent = null;
   		picked_up6e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube6e.renderer.material.color;
		tempColor.a = alpha;
		throwCube6e.renderer.material.color = tempColor;
		throwCube6e.gameObject.layer=0;
    	throwCube6e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube6e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube7e
                if(picked_up7e==false && hit.collider.gameObject.tag=="throw_cube7e" && count_on==false)
    	{
    	picked_up7e=true;
    	tapTimer=true;
    	}
   		if(picked_up7e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube7e")
   		{
   		throwCube7e.collider.isTrigger = false;
   		throwCube7e.rigidbody.isKinematic = false;
   		throwCube7e.parent = null;
   		picked_up7e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube7e.renderer.material.color;
		tempColor.a = alpha;
		throwCube7e.renderer.material.color = tempColor;
		throwCube7e.gameObject.layer=0;
    	throwCube7e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube7e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube8e
                if(picked_up8e==false && hit.collider.gameObject.tag=="throw_cube8e" && count_on==false)
    	{
    	picked_up8e=true;
    	tapTimer=true;
    	}
   		if(picked_up8e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube8e")
   		{
   		throwCube8e.collider.isTrigger = false;
   		throwCube8e.rigidbody.isKinematic = false;
   		throwCube8e.parent = null;
   		picked_up8e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube8e.renderer.material.color;
		tempColor.a = alpha;
		throwCube8e.renderer.material.color = tempColor;
		throwCube8e.gameObject.layer=0;
    	throwCube8e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube8e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube9e
                if(picked_up9e==false && hit.collider.gameObject.tag=="throw_cube9e" && count_on==false)
    	{
    	picked_up9e=true;
    	tapTimer=true;
    	}
   		if(picked_up9e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube9e")
   		{
   		throwCube9e.collider.isTrigger = false;
   		throwCube9e.rigidbody.isKinematic = false;
   		throwCube9e.parent = null;
   		picked_up9e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube9e.renderer.material.color;
		tempColor.a = alpha;
		throwCube9e.renderer.material.color = tempColor;
		throwCube9e.gameObject.layer=0;
    	throwCube9e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube9e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
    		//begin throw_cube10e
                if(picked_up10e==false && hit.collider.gameObject.tag=="throw_cube10e" && count_on==false)
    	{
    	picked_up10e=true;
    	tapTimer=true;
    	}
   		// Last pair. A tap on the button that matches none of the tags changes nothing, apart from
   		// the orb2 case handled first.
   		if(picked_up10e==true && tapTimer==false && hit.collider.gameObject.tag=="throw_cube10e")
   		{
   		throwCube10e.collider.isTrigger = false;
   		throwCube10e.rigidbody.isKinematic = false;
   		throwCube10e.parent = null;
   		picked_up10e=false;
   		
    	float alpha=1;
    	Color tempColor = throwCube10e.renderer.material.color;
		tempColor.a = alpha;
		throwCube10e.renderer.material.color = tempColor;
		throwCube10e.gameObject.layer=0;
    	throwCube10e.rigidbody.AddForce(Camera.main.transform.forward * 500);
    	throwCube10e.rigidbody.AddForce(Camera.main.transform.up*700);
    	gui.color = new Color(0.5f, 0.5f, 0.5f, 0);
    	pick_sound_on=true;
    	count_on=true;
    	}
			}
			}
		}
	}
    }
    }
}

/// <summary>
/// Draws the full-screen overlay on top of the scene while fade is positive, and returns at once
/// after a fade-out has finished. GUI.color tints everything drawn after it, so it is set to white
/// with alpha equal to fade for the texture and reset to white at the end, or later OnGUI drawing
/// would carry the transparency.
/// </summary>
void OnGUI(){
if( fade <= 0 ) return;
			GUI.color = Color.white;
float alpha = fade;
Color tempColor = GUI.color;
      tempColor.a = alpha;
      GUI.color = tempColor;
			// The rectangle runs from 0,0 to the full screen size in GUI pixels, so the texture is
			// stretched to cover the whole window.
			GUI.DrawTexture( new Rect(0,0,Screen.width,Screen.height), theTexture );
			GUI.color = Color.white;
	}
	/// <summary>
	/// Works the other way from FadeCoroutine: fade rises from 0 by one third for each second of
	/// frame time, so theTexture covers the screen after about three seconds, about 180 frames at
	/// 60 fps. The scene load comes after the loop, so the switch happens while the screen is
	/// covered.
	/// </summary>
	IEnumerator FadeCoroutine2() {
	// Starting from 0 here makes the overlay fade in from clear, whatever its value was at the
	// moment of the tap.
	this.fade = 0;
		float time = 0;
		while( time < 3 ) {
			yield return null;
			this.fade += Time.deltaTime/3;
			time += Time.deltaTime;
		}
		if(time>3)
		{
		// Application.LoadLevel replaces the current scene with the one named level5b, which has
		// to be listed in the build settings.
		Application.LoadLevel ("level5b");
		}
		}
	}
