/*
 * On click, plays the button sound, stores item 1 in Until.soitem, sets the animator's "gay" flag
 * and puts this item's texture on the attack button.
 */
using UnityEngine;

public class Item_Gay : MonoBehaviour {
	public GameObject attack;
	public Texture2D gay;
	public Animator player;
	public AudioClip button;
	
	void OnMouseDown()
	{
				audio.PlayOneShot(button);
				Until.soitem=1;
				player.SetBool ("gay",true);
				attack.GetComponent<EasyButton>().NormalTexture=gay;
				attack.GetComponent<EasyButton> ().ActiveTexture = gay;
		}
}
