/*
 * On click, leaves the win screen for the Menu scene after restoring time scale 1, clearing
 * Until.YOUWIN and setting isActivated true on the five EasyButton controls.
 */
using UnityEngine;

public class Win_Exit : MonoBehaviour {

	public GameObject left;
	public GameObject right;
	public GameObject jump;
	public GameObject phitieu;
	public GameObject attack;
	void OnMouseDown () {
		Time.timeScale = 1f;
		Until.YOUWIN = false;
		
		left.GetComponent<EasyButton>().isActivated =true;
		right.GetComponent<EasyButton>().isActivated =true;
		jump.GetComponent<EasyButton>().isActivated =true;
		phitieu.GetComponent<EasyButton>().isActivated =true;
		attack.GetComponent<EasyButton>().isActivated =true;
		Application.LoadLevel ("Menu");
	}
}
