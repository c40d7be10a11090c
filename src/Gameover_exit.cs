/*
 * On click, returns to the Menu scene and undoes the game-over state: time scale back to 1,
 * SliderBar.values set to 1, Until.GAMEOVER cleared, and isActivated set true on the five
 * EasyButton controls.
 */
using UnityEngine;

public class Gameover_exit : MonoBehaviour {
	public GameObject left;
	public GameObject right;
	public GameObject jump;
	public GameObject phitieu;
	public GameObject attack;

	void OnMouseDown () {
		Application.LoadLevel ("Menu");
		Time.timeScale = 1f;
		SliderBar.values = 1f;
		Until.GAMEOVER = false;
		left.GetComponent<EasyButton>().isActivated =true;
		right.GetComponent<EasyButton>().isActivated =true;
		jump.GetComponent<EasyButton>().isActivated =true;
		phitieu.GetComponent<EasyButton>().isActivated =true;
		attack.GetComponent<EasyButton>().isActivated =true;
	}
}
