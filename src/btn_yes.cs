/*
 * Confirms the exit dialog by calling Application.Quit, which is ignored in the editor.
 */
using UnityEngine;

public class btn_yes : MonoBehaviour {
	void OnMouseDown () {
		Application.Quit();
	}
}
