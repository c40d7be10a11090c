/*
 * On click, brings the shop object to the main camera's x and y at z -1, hides text and disables
 * the newgame, resume and exit colliders so those buttons stop receiving clicks.
 */
using UnityEngine;

public class Pause_shop : MonoBehaviour {
	public GameObject shop;
	public GameObject text;
	public BoxCollider newgame;
	public BoxCollider resume;
	public BoxCollider exit;

	void OnMouseDown () {
		shop.transform.position = new Vector3(GameObject.FindGameObjectWithTag("MainCamera").transform.position.x,GameObject.FindGameObjectWithTag("MainCamera").transform.position.y,-1);
		text.SetActive(false);
		newgame.enabled =false;
		resume.enabled =false;
		exit.enabled =false;
	}
}
