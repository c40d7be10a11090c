/*
 * On click, continues the paused game in place with no scene load: time scale returns to 1,
 * Until.PAUSE is cleared and the five EasyButton controls get isActivated true.
 */
using UnityEngine;

public class Pause_resume : MonoBehaviour {
	public GameObject left;
	public GameObject right;
	public GameObject jump;
	public GameObject phitieu;
	public GameObject attack;

	void OnMouseDown () {
		Time.timeScale = 1f;
		Until.PAUSE = false;

		left.GetComponent<EasyButton>().isActivated =true;
		right.GetComponent<EasyButton>().isActivated =true;
		jump.GetComponent<EasyButton>().isActivated =true;
		phitieu.GetComponent<EasyButton>().isActivated =true;
		attack.GetComponent<EasyButton>().isActivated =true;
	}
}
