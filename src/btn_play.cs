/*
 * On mouse release, opens the SelectLevel scene.
 */
using UnityEngine;

public class btn_play : MonoBehaviour {

	void OnMouseUp () {
		Application.LoadLevel ("SelectLevel");
	}
}
