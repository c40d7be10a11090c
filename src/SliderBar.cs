using UnityEngine;

/// <summary>
/// The player's health bar; values runs from 0 to 1 and starts full.
/// </summary>
public class SliderBar : MonoBehaviour {
	public static float values = 1f;
}
