/*
 * On click, restarts the current level by loading the scene named under the PlayerPrefs key
 * "tenman", restores time scale 1, clears Until.PAUSE and sets isActivated true on the five
 * EasyButton controls.
 */
using UnityEngine;

public class Pause_newgame : MonoBehaviour {
	public GameObject left;
	public GameObject right;
	public GameObject jump;
	public GameObject phitieu;
	public GameObject attack;

	void OnMouseDown () {
		Application.LoadLevel (PlayerPrefs.GetString("tenman"));
		Time.timeScale = 1f;
		Until.PAUSE = false;
		left.GetComponent<EasyButton>().isActivated =true;
		right.GetComponent<EasyButton>().isActivated =true;
		jump.GetComponent<EasyButton>().isActivated =true;
		phitieu.GetComponent<EasyButton>().isActivated =true;
		attack.GetComponent<EasyButton>().isActivated =true;
	}
}
