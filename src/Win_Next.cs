/*
 * On click, clears the win state and loads the next level, numbered from the static
 * OnClick_Button.i, or the Menu scene after level 24. In both cases time scale returns to 1 and
 * the five EasyButton controls get isActivated true.
 */
using UnityEngine;

public class Win_Next : MonoBehaviour {
	public GameObject left;
	public GameObject right;
	public GameObject jump;
	public GameObject phitieu;
	public GameObject attack;
	
	void OnMouseDown () {
		Time.timeScale = 1f;
		Until.YOUWIN = false;
		if(OnClick_Button.i==24){
			left.GetComponent<EasyButton>().isActivated =true;
			right.GetComponent<EasyButton>().isActivated =true;
			jump.GetComponent<EasyButton>().isActivated =true;
			phitieu.GetComponent<EasyButton>().isActivated =true;
			attack.GetComponent<EasyButton>().isActivated =true;
			Application.LoadLevel ("Menu");
		}else{
			// Example: an i of 7 becomes 8, and "Man_8" is stored under "tenman", so later
			// restarts load that level too.
			OnClick_Button.i = OnClick_Button.i + 1;
			PlayerPrefs.SetString("tenman","Man_"+OnClick_Button.i);
			left.GetComponent<EasyButton>().isActivated =true;
			right.GetComponent<EasyButton>().isActivated =true;
			jump.GetComponent<EasyButton>().isActivated =true;
			phitieu.GetComponent<EasyButton>().isActivated =true;
			attack.GetComponent<EasyButton>().isActivated =true;
			Application.LoadLevel (PlayerPrefs.GetString("tenman"));
		}
	}
}
