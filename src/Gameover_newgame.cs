/*
 * On click, reloads the level whose scene name is stored under the PlayerPrefs key "tenman",
 * restores time scale 1, sets SliderBar.values to 1, clears Until.GAMEOVER and sets isActivated
 * true on the five EasyButton controls.
 */
using UnityEngine;

public class Gameover_newgame : MonoBehaviour {
	public GameObject left;
	public GameObject right;
	public GameObject jump;
	public GameObject phitieu;
	public GameObject attack;

	void OnMouseDown () {
		Application.LoadLevel (PlayerPrefs.GetString("tenman"));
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
