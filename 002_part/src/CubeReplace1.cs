/// <summary>
/// Moves six cubes back to fixed world positions when they enter this object's trigger volume, and
/// plays a whoosh sound for each one. OnTriggerEnter compares the entering collider's tag with six
/// tags, one per cube. On a match it moves the Transform field with the same number, not the
/// collider itself. Start, Update and Main are empty.
/// </summary>
[System.Serializable]
public class CubeReplace1 : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip woosh1;
    /// <summary>
    /// Each throwCube field must be assigned in the Inspector to the cube carrying the tag with the
    /// same number, because that field, not the entering collider, is what gets moved.
    /// </summary>
    public UnityEngine.Transform throwCube1;
    public UnityEngine.Transform throwCube2;
    public UnityEngine.Transform throwCube3;
    public UnityEngine.Transform throwCube4;
    public UnityEngine.Transform throwCube5;
    public UnityEngine.Transform throwCube6;
    
    public CubeReplace1()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    /// <summary>
    /// Each check is its own if, so a tag that matches none of the six leaves everything unchanged.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag == "throw_cube1"))
        {
            // This is a hard-coded world-space position, so moving the area in the scene means
            // editing every coordinate in this method.
            UnityEngine.Vector3 pos = new UnityEngine.Vector3(33.1118F, -16.62402F, 562.3506F);
            this.throwCube1.transform.position = pos;
            // PlayOneShot needs an AudioSource on this same GameObject, which this.audio reaches
            // through the legacy shortcut. One-shots overlap rather than cut each other off, so
            // two cubes arriving together give two sounds.
            this.audio.PlayOneShot(woosh1);
        }
        
        if ((other.gameObject.tag == "throw_cube2"))
        {
            UnityEngine.Vector3 pos1 = new UnityEngine.Vector3(31.48038F, -16.62402F, 561.7717F);
            this.throwCube2.transform.position = pos1;
            this.audio.PlayOneShot(woosh1);
        }
        
        if ((other.gameObject.tag == "throw_cube3"))
        {
            UnityEngine.Vector3 pos2 = new UnityEngine.Vector3(30.05502F, -16.62402F, 563.1331F);
            this.throwCube3.transform.position = pos2;
            this.audio.PlayOneShot(woosh1);
        }
        
        if ((other.gameObject.tag == "throw_cube4"))
        {
            UnityEngine.Vector3 pos3 = new UnityEngine.Vector3(30.96813F, -16.62402F, 563.9783F);
            this.throwCube4.transform.position = pos3;
            this.audio.PlayOneShot(woosh1);
        }
        
        if ((other.gameObject.tag == "throw_cube5"))
        {
            UnityEngine.Vector3 pos4 = new UnityEngine.Vector3(32.44313F, -16.60726F, 563.5515F);
            this.throwCube5.transform.position = pos4;
            this.audio.PlayOneShot(woosh1);
        }
        
        if ((other.gameObject.tag == "throw_cube6"))
        {
            UnityEngine.Vector3 pos5 = new UnityEngine.Vector3(30.11609F, -16.60726F, 561.9507F);
            this.throwCube6.transform.position = pos5;
            this.audio.PlayOneShot(woosh1);
        }
    }
    
    public virtual void Main()
    {
    }
}
