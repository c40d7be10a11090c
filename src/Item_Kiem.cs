/*
 * Selectable item that works only once PlayerPrefs key "kiem" holds "bought": it then recolours
 * its sprite every frame, and a click stores item 2, sets the animator flag and swaps the attack
 * button textures.
 */
using UnityEngine;

public class Item_Kiem : MonoBehaviour {
	public GameObject attack;
	public Texture2D kiem;
	public Animator player;
	public AudioClip button;
	
	void Update () {
				if (PlayerPrefs.GetString ("kiem").Equals ("bought")) {
			GetComponent<SpriteRenderer>().color=new Color(255,255,255);
				}
		}
	void OnMouseDown()
	{
				if(PlayerPrefs.GetString ("kiem").Equals ("bought")){
					audio.PlayOneShot(button);
					Until.soitem=2;
				player.SetBool ("kiem",true);
				attack.GetComponent<EasyButton>().NormalTexture=kiem;
				attack.GetComponent<EasyButton> ().ActiveTexture = kiem;
			}
		}
}
