/*
 * On click, loads the shop scene from the menu.
 */
using UnityEngine;

public class btn_menuShop : MonoBehaviour {

	void OnMouseDown () {
		Application.LoadLevel("shop");
	}
}
