using UnityEngine;

/// <summary>
/// The game's shared state: the panel flags and the item in hand (shop: 1 sword, 2 gun, 3 stars,
/// 4 potions; level: 1 stick, 2 sword, 3 gun).
/// </summary>
public class Until {
	public static bool GAMEOVER;
	public static bool PAUSE;
	public static bool YOUWIN;
	public static int soitem;
}
