/// <summary>
/// Returns seven cubes of the e set to fixed positions, without sound, when they enter this
/// trigger. OnTriggerEnter compares the entering collider's tag with throw_cube1e to throw_cube7e
/// and sets the matching Transform field's position. The targets are the same as in CubeReplace2's
/// e branches. Start, Update and Main are empty.
/// </summary>
[System.Serializable]
public class CubeReplace3 : UnityEngine.MonoBehaviour
{
    public UnityEngine.AudioClip woosh2;
    public UnityEngine.Transform throwCube1e;
    public UnityEngine.Transform throwCube2e;
    public UnityEngine.Transform throwCube3e;
    public UnityEngine.Transform throwCube4e;
    public UnityEngine.Transform throwCube5e;
    public UnityEngine.Transform throwCube6e;
    public UnityEngine.Transform throwCube7e;
    
    public CubeReplace3()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
    }
    
    /// <summary>
    /// A tag that matches none of the seven leaves the scene unchanged. The moved object is the
    /// Inspector-assigned field, so each throwCube field must be linked to the cube carrying the
    /// tag with the same number.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider other)
    {
        if ((other.gameObject.tag == "throw_cube1e"))
        {
            // This is a hard-coded world-space target. It must stay equal to the matching e
            // position in CubeReplace2 if both triggers are meant to return a cube to one spot.
            UnityEngine.Vector3 pos = new UnityEngine.Vector3(-9.20796F, 125.6826F, 1038.873F);
            this.throwCube1e.transform.position = pos;
        }
        
        if ((other.gameObject.tag == "throw_cube2e"))
        {
            UnityEngine.Vector3 pos1 = new UnityEngine.Vector3(-8.793544F, 125.6826F, 1037.671F);
            this.throwCube2e.transform.position = pos1;
        }
        
        if ((other.gameObject.tag == "throw_cube3e"))
        {
            UnityEngine.Vector3 pos2 = new UnityEngine.Vector3(-7.45311F, 125.6826F, 1037.307F);
            this.throwCube3e.transform.position = pos2;
        }
        
        if ((other.gameObject.tag == "throw_cube4e"))
        {
            UnityEngine.Vector3 pos3 = new UnityEngine.Vector3(-6.987978F, 125.6826F, 1038.514F);
            this.throwCube4e.transform.position = pos3;
        }
        
        if ((other.gameObject.tag == "throw_cube5e"))
        {
            // Cubes 4e and 5e share z 1038.514 and differ only in x, by 1.13927 (6.987978 minus
            // 5.848708), so they sit side by side.
            UnityEngine.Vector3 pos4 = new UnityEngine.Vector3(-5.848708F, 125.6826F, 1038.514F);
            this.throwCube5e.transform.position = pos4;
        }
        
        if ((other.gameObject.tag == "throw_cube6e"))
        {
            UnityEngine.Vector3 pos5 = new UnityEngine.Vector3(-6.977531F, 125.6826F, 1039.671F);
            this.throwCube6e.transform.position = pos5;
        }
        
        if ((other.gameObject.tag == "throw_cube7e"))
        {
            UnityEngine.Vector3 pos6 = new UnityEngine.Vector3(-8.557684F, 125.5845F, 1040.122F);
            this.throwCube7e.transform.position = pos6;
        }
    }
    
    public virtual void Main()
    {
    }
}
