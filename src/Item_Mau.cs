/*
 * Consumable that, while the PlayerPrefs count "somau" is above zero, shows the count as "xN" and
 * on click raises the shared SliderBar.values, spending one from the count.
 */
using UnityEngine;

public class Item_Mau : MonoBehaviour {
	public GameObject somauX_0;
	public AudioClip button;
	
	void Update () {
				if (PlayerPrefs.GetInt ("somau") >0) {
			GetComponent<SpriteRenderer>().color=new Color(255,255,255);
						somauX_0.guiText.text="x"+PlayerPrefs.GetInt("somau").ToString();
				}
		}
	void OnMouseDown()
	{
				if (PlayerPrefs.GetInt ("somau") > 0) {
			audio.PlayOneShot(button);
						// At exactly 1 nothing happens and nothing is spent; below 0.8 adds 0.2
						// (0.5 becomes 0.7); from 0.8 up it caps at 1 (0.9 becomes 1).
						if(SliderBar.values==1f){
						} else if (SliderBar.values<0.8f) {
								SliderBar.values += 0.2f;
								PlayerPrefs.SetInt ("somau", PlayerPrefs.GetInt ("somau") - 1);
								somauX_0.guiText.text = "x" + PlayerPrefs.GetInt ("somau").ToString ();

						} else if (SliderBar.values >= 0.8f) {
								SliderBar.values = 1f;
								PlayerPrefs.SetInt ("somau", PlayerPrefs.GetInt ("somau") - 1);
								somauX_0.guiText.text = "x" + PlayerPrefs.GetInt ("somau").ToString ();
						}
				}
		}
}
