using UnityEngine;

/// <summary>
/// Marks the "PickupSpawnPoints" object, where PlayerController looks for it.
/// </summary>
public class PickupController : MonoBehaviour {
}
