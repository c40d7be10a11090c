using UnityEngine;

/// <summary>
/// The enemy thrower; while right is true its projectiles fly left.
/// </summary>
public class ControllThrow : MonoBehaviour {
	public static bool right;
}
