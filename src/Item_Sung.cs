/*
 * Selectable item that works only once PlayerPrefs key "sung" holds "bought": it then recolours
 * its sprite each frame, and a click stores item 3, sets the animator flag and swaps the attack
 * button textures.
 */
using UnityEngine;

public class Item_Sung : MonoBehaviour {
	public GameObject attack;
	public Texture2D sung;
	public Animator player;
	public AudioClip button;
	
	void Update () {
		if (PlayerPrefs.GetString ("sung").Equals ("bought")) {
			GetComponent<SpriteRenderer>().color=new Color(255,255,255);
		}
	}
	void OnMouseDown()
	{
		if (PlayerPrefs.GetString ("sung").Equals ("bought")) {
			audio.PlayOneShot(button);
			Until.soitem=3;
			player.SetBool ("sung", true);
			attack.GetComponent<EasyButton>().NormalTexture=sung;
			attack.GetComponent<EasyButton> ().ActiveTexture = sung;
		}
	}
}
