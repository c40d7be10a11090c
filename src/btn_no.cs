/*
 * Declines the exit dialog: clears dialogthoat.dialog so the dialog moves away, and re-enables the
 * four menu colliders that GameExit disabled.
 */
using UnityEngine;

public class btn_no : MonoBehaviour {
	public BoxCollider play ;
	public BoxCollider share ;
	public BoxCollider exit ;
	public BoxCollider shop ;

	void OnMouseDown () {
			dialogthoat.dialog = false;
			play.enabled = true;
			share.enabled = true;
			exit.enabled = true;
			shop.enabled = true;
	}
}
