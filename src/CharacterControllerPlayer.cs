using UnityEngine;

/// <summary>
/// The player; facingRight tells which way a thrown star flies.
/// </summary>
public class CharacterControllerPlayer : MonoBehaviour {
	public static bool facingRight = true;
}
