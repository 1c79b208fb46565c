/// <summary>
/// Returns up to 23 cubes, in three sets, to fixed spawn positions when they enter this trigger.
/// OnTriggerEnter compares the entering collider's tag with one tag per cube and writes the
/// matching Transform field's position. The c set sits near y 25.8, the d set near y 75.7, and the
/// e set near y 125.7 at a different x and z. The c and d resets play woosh2, while the e resets
/// play no sound. Start, Update and Main are empty.
/// </summary>
[System.Serializable]
public class CubeReplace2 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// PlayOneShot plays this clip for c and d cube resets. It needs an AudioSource on this
    /// GameObject, reached through the legacy audio shortcut.
    /// </summary>
    public UnityEngine.AudioClip woosh2;
    /// <summary>
    /// The fields ending in c, d and e form separate sets of 8, 8 and 7. Each must be linked in the
    /// Inspector to the object that should move when the tag with the same number and letter
    /// arrives.
    /// </summary>
    public UnityEngine.Transform throwCube1c;
    public UnityEngine.Transform throwCube2c;
    public UnityEngine.Transform throwCube3c;
    public UnityEngine.Transform throwCube4c;
    public UnityEngine.Transform throwCube5c;
    public UnityEngine.Transform throwCube6c;
    public UnityEngine.Transform throwCube7c;
    public UnityEngine.Transform throwCube8c;
    public UnityEngine.Transform throwCube1d;
    public UnityEngine.Transform throwCube2d;
    public UnityEngine.Transform throwCube3d;
    public UnityEngine.Transform throwCube4d;
    public UnityEngine.Transform throwCube5d;
    public UnityEngine.Transform throwCube6d;
    public UnityEngine.Transform throwCube7d;
    public UnityEngine.Transform throwCube8d;
    /// <summary>
    /// The e set's seven tags and target positions are the same as those in CubeReplace3, so either
    /// trigger returns these cubes to the same spots.
    /// </summary>
    public UnityEngine.Transform throwCube1e;
    public UnityEngine.Transform throwCube2e;
    public UnityEngine.Transform throwCube3e;
    public UnityEngine.Transform throwCube4e;
    public UnityEngine.Transform throwCube5e;
    public UnityEngine.Transform throwCube6e;
    public UnityEngine.Transform throwCube7e;
    
    public CubeReplace2()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    /// <summary>
    /// Every branch is a separate if with its own tag, so an unmatched tag does nothing. The object
    /// moved is the assigned field and not other itself, so a wrong Inspector link moves a
    /// different cube from the one that entered.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag == "throw_cube1c"))
        {
            // This is a hard-coded world-space position, so relocating this part of the level
            // means updating every coordinate below.
            UnityEngine.Vector3 pos = new UnityEngine.Vector3(-59.65471F, 25.88819F, 1049.555F);
            this.throwCube1c.transform.position = pos;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube2c"))
        {
            UnityEngine.Vector3 pos1 = new UnityEngine.Vector3(-61.11625F, 25.83501F, 1048.93F);
            this.throwCube2c.transform.position = pos1;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube3c"))
        {
            UnityEngine.Vector3 pos2 = new UnityEngine.Vector3(-62.49746F, 25.74972F, 1050.69F);
            this.throwCube3c.transform.position = pos2;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube4c"))
        {
            UnityEngine.Vector3 pos3 = new UnityEngine.Vector3(-61.47031F, 25.92149F, 1051.168F);
            this.throwCube4c.transform.position = pos3;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube5c"))
        {
            UnityEngine.Vector3 pos4 = new UnityEngine.Vector3(-60.26596F, 25.92149F, 1050.796F);
            this.throwCube5c.transform.position = pos4;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube6c"))
        {
            UnityEngine.Vector3 pos5 = new UnityEngine.Vector3(-62.50032F, 25.7798F, 1049.358F);
            this.throwCube6c.transform.position = pos5;
            this.audio.PlayOneShot(woosh2);
        }
        
        // This branch compares against throwCube7c in camel case, unlike the underscored tags of
        // cubes 1c to 6c. The cube must carry exactly that tag to be reset.
        if ((other.gameObject.tag == "throwCube7c"))
        {
            UnityEngine.Vector3 pos6 = new UnityEngine.Vector3(-61.60409F, 25.83501F, 1047.808F);
            this.throwCube7c.transform.position = pos6;
            this.audio.PlayOneShot(woosh2);
        }
        
        // This tag is also compared in camel case, so the cube must be tagged throwCube8c exactly.
        if ((other.gameObject.tag == "throwCube8c"))
        {
            UnityEngine.Vector3 pos7 = new UnityEngine.Vector3(-59.86723F, 25.79882F, 1047.789F);
            this.throwCube8c.transform.position = pos7;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube1d"))
        {
            // The d set sits roughly 50 units above the c set. For cube 1, y goes from 25.88819 to
            // 75.83997, a rise of about 49.95.
            UnityEngine.Vector3 pos8 = new UnityEngine.Vector3(-59.9409F, 75.83997F, 1048.948F);
            this.throwCube1d.transform.position = pos8;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube2d"))
        {
            UnityEngine.Vector3 pos9 = new UnityEngine.Vector3(-61.5796F, 75.61362F, 1048.448F);
            this.throwCube2d.transform.position = pos9;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube3d"))
        {
            UnityEngine.Vector3 pos10 = new UnityEngine.Vector3(-62.63559F, 75.62494F, 1049.53F);
            this.throwCube3d.transform.position = pos10;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube4d"))
        {
            UnityEngine.Vector3 pos11 = new UnityEngine.Vector3(-62.0453F, 75.83314F, 1050.648F);
            this.throwCube4d.transform.position = pos11;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube5d"))
        {
            UnityEngine.Vector3 pos12 = new UnityEngine.Vector3(-60.56832F, 75.85857F, 1050.219F);
            this.throwCube5d.transform.position = pos12;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throw_cube6d"))
        {
            UnityEngine.Vector3 pos13 = new UnityEngine.Vector3(-62.66686F, 75.61372F, 1048.442F);
            this.throwCube6d.transform.position = pos13;
            this.audio.PlayOneShot(woosh2);
        }
        
        // Cubes 7d and 8d are matched by camel-case tags, throwCube7d and throwCube8d, like 7c and
        // 8c above.
        if ((other.gameObject.tag == "throwCube7d"))
        {
            UnityEngine.Vector3 pos14 = new UnityEngine.Vector3(-61.57624F, 75.61452F, 1047.311F);
            this.throwCube7d.transform.position = pos14;
            this.audio.PlayOneShot(woosh2);
        }
        
        if ((other.gameObject.tag == "throwCube8d"))
        {
            UnityEngine.Vector3 pos15 = new UnityEngine.Vector3(-60.21525F, 75.61452F, 1047.313F);
            this.throwCube8d.transform.position = pos15;
            this.audio.PlayOneShot(woosh2);
        }
        
        // Every e target except cube 7e (y 125.5845) uses y 125.6826. That places the e cubes at
        // one height, about 50 units above the d set.
        if ((other.gameObject.tag == "throw_cube1e"))
        {
            UnityEngine.Vector3 pos16 = new UnityEngine.Vector3(-9.20796F, 125.6826F, 1038.873F);
            this.throwCube1e.transform.position = pos16;
        }
        
        if ((other.gameObject.tag == "throw_cube2e"))
        {
            UnityEngine.Vector3 pos17 = new UnityEngine.Vector3(-8.793544F, 125.6826F, 1037.671F);
            this.throwCube2e.transform.position = pos17;
        }
        
        if ((other.gameObject.tag == "throw_cube3e"))
        {
            UnityEngine.Vector3 pos18 = new UnityEngine.Vector3(-7.45311F, 125.6826F, 1037.307F);
            this.throwCube3e.transform.position = pos18;
        }
        
        if ((other.gameObject.tag == "throw_cube4e"))
        {
            UnityEngine.Vector3 pos19 = new UnityEngine.Vector3(-6.987978F, 125.6826F, 1038.514F);
            this.throwCube4e.transform.position = pos19;
        }
        
        if ((other.gameObject.tag == "throw_cube5e"))
        {
            UnityEngine.Vector3 pos20 = new UnityEngine.Vector3(-5.848708F, 125.6826F, 1038.514F);
            this.throwCube5e.transform.position = pos20;
        }
        
        if ((other.gameObject.tag == "throw_cube6e"))
        {
            UnityEngine.Vector3 pos21 = new UnityEngine.Vector3(-6.977531F, 125.6826F, 1039.671F);
            this.throwCube6e.transform.position = pos21;
        }
        
        if ((other.gameObject.tag == "throw_cube7e"))
        {
            UnityEngine.Vector3 pos22 = new UnityEngine.Vector3(-8.557684F, 125.5845F, 1040.122F);
            this.throwCube7e.transform.position = pos22;
        }
    }
    
    public virtual void Main()
    {
    }
}
