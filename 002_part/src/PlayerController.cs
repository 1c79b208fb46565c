/// <summary>
/// When the player object awakes, this caches the PickupController on the PickupSpawnPoints object
/// and builds a GUI style with white text. OnGUI is empty, and the Pickup tag check in
/// OnControllerColliderHit takes no action.
/// </summary>
[System.Serializable]
public class PlayerController : UnityEngine.MonoBehaviour
{
    private PickupController pickupController;
    public UnityEngine.GUIStyle guistyle;
    public UnityEngine.Font font;
    
    public PlayerController()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Awake()
    {
        UnityEngine.GameObject pickupSpawn = UnityEngine.GameObject.Find("PickupSpawnPoints");
        // This requires an object named PickupSpawnPoints with a PickupController component. Find
        // returns null for a missing name, and the GetComponent call then throws.
        this.pickupController = ((PickupController)(pickupSpawn.GetComponent("PickupController")));
        // Building a new style replaces any style set in the Inspector. Only the font field and
        // the white normal text colour carry over.
        this.guistyle = new UnityEngine.GUIStyle();
        this.guistyle.font = font;
        UnityEngine.Color White = UnityEngine.Color.white;
        this.guistyle.normal.textColor = White;
    }
    
    public virtual void OnGUI()
    {
    }
    
    public virtual void OnControllerColliderHit(UnityEngine.ControllerColliderHit hit)
    {
        if ((hit.gameObject.tag == "Pickup"))
        {
        }
    }
    
    public virtual void Main()
    {
    }
}
