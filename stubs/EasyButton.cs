// Stand-in for the on-screen button of the EasyTouch package, which no registry serves: only the
// members the game's scripts set. It draws and reads no touches.
using UnityEngine;

public class EasyButton : MonoBehaviour {
	public bool isActivated = true;
	public Texture2D NormalTexture;
	public Texture2D ActiveTexture;
}
