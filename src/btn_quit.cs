/*
 * On mouse release, clears btn_help.help, which moves the help panel away.
 */
using UnityEngine;

public class btn_quit : MonoBehaviour {
	void OnMouseUp () {
		btn_help.help = false;
	}
}
