using UnityEngine;

/// <summary>
/// The player's health. The hazard scripts lower health by hitDamage on each hit.
/// </summary>
public class HealthController : MonoBehaviour {

	public float health = 100f;
	public float hitDamage = 1f;
}
