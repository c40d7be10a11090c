/*
 * Level-select button whose own GameObject name picks the scene to load. Start stores "Man_1"
 * under the PlayerPrefs key "tenman" and sets the static i to 1. A click on a button named Man_2
 * to Man_24 writes that scene name under the key and its number into i. Win_Next reads i to
 * advance, and Pause_newgame, Gameover_newgame and Win_Reset read the key back to restart. Names
 * outside Man_1 to Man_24 do nothing.
 */
using UnityEngine;


public class OnClick_Button : MonoBehaviour {
	/// <summary>
	/// While this object is active in the hierarchy, clicks on Man_2 and later are ignored; Man_1
	/// does not check it.
	/// </summary>
	public GameObject khoa;
	/// <summary>
	/// Number of the level last chosen, shared by every instance and kept across scene loads
	/// because it is static; Win_Next adds 1 to it.
	/// </summary>
	public static int i;
	// Use this for initialization
	void Start () {
		// Every instance runs this on start, so opening the select scene resets the stored level
		// to Man_1 before any click.
		PlayerPrefs.SetString ("tenman","Man_1");
		i=1;
	}
	
	void OnMouseUp () {
		// Relies on the key Start already set, so i stays 1 and nothing is written here.
		if(gameObject.name== "Man_1"){
			Application.LoadLevel (PlayerPrefs.GetString("tenman"));
		}
		else if(gameObject.name=="Man_2"){
			// activeInHierarchy is false when khoa itself or any of its parents is inactive.
			if(!khoa.activeInHierarchy){
				i = 2;
				PlayerPrefs.SetString("tenman","Man_2");
				Application.LoadLevel ("Man_2");
			}
		}
		else if(gameObject.name=="Man_3"){
			if(!khoa.activeInHierarchy){
				i = 3;
				PlayerPrefs.SetString("tenman","Man_3");
				Application.LoadLevel ("Man_3");
			}
		}
		else if(gameObject.name=="Man_4"){
			if(!khoa.activeInHierarchy){
				i=4;
				PlayerPrefs.SetString("tenman","Man_4");
				Application.LoadLevel ("Man_4");
			}
		}
		else if(gameObject.name=="Man_5"){
			if(!khoa.activeInHierarchy){
				i=5;
				PlayerPrefs.SetString("tenman","Man_5");
				Application.LoadLevel ("Man_5");
			}
		}
		else if(gameObject.name=="Man_6"){
			if(!khoa.activeInHierarchy){
				i=6;
				PlayerPrefs.SetString("tenman","Man_6");
				Application.LoadLevel ("Man_6");
			}
		}
		else if(gameObject.name=="Man_7"){
			if(!khoa.activeInHierarchy){
				i=7;
				PlayerPrefs.SetString("tenman","Man_7");
				Application.LoadLevel ("Man_7");
			}
		}
		else if(gameObject.name=="Man_8"){
			if(!khoa.activeInHierarchy){
				i=8;
				PlayerPrefs.SetString("tenman","Man_8");
				Application.LoadLevel ("Man_8");
			}
		}
		else if(gameObject.name=="Man_9"){
			if(!khoa.activeInHierarchy){
				i=9;
				PlayerPrefs.SetString("tenman","Man_9");
				Application.LoadLevel ("Man_9");
			}
		}
		else if(gameObject.name=="Man_10"){
			if(!khoa.activeInHierarchy){
				i=10;
				PlayerPrefs.SetString("tenman","Man_10");
				Application.LoadLevel ("Man_10");
			}
		}
		else if(gameObject.name=="Man_11"){
			if(!khoa.activeInHierarchy){
				i=11;
				PlayerPrefs.SetString("tenman","Man_11");
				Application.LoadLevel ("Man_11");
			}
		}
		else if(gameObject.name=="Man_12"){
			if(!khoa.activeInHierarchy){
				i=12;
				PlayerPrefs.SetString("tenman","Man_12");
				Application.LoadLevel ("Man_12");
			}
		}
		else if(gameObject.name=="Man_13"){
			if(!khoa.activeInHierarchy){
				i=13;
				PlayerPrefs.SetString("tenman","Man_13");
				Application.LoadLevel ("Man_13");
			}
		}
		else if(gameObject.name=="Man_14"){
			if(!khoa.activeInHierarchy){
				i=14;
				PlayerPrefs.SetString("tenman","Man_14");
				Application.LoadLevel ("Man_14");
			}
		}
		else if(gameObject.name=="Man_15"){
			if(!khoa.activeInHierarchy){
				i=15;
				PlayerPrefs.SetString("tenman","Man_15");
				Application.LoadLevel ("Man_15");
			}
		}
		else if(gameObject.name=="Man_16"){
			if(!khoa.activeInHierarchy){	
				i=16;
				PlayerPrefs.SetString("tenman","Man_16");
				Application.LoadLevel ("Man_16");
			}
		}
		else if(gameObject.name=="Man_17"){
			if(!khoa.activeInHierarchy){
				i=17;
				PlayerPrefs.SetString("tenman","Man_17");
				Application.LoadLevel ("Man_17");
			}
		}
		else if(gameObject.name=="Man_18"){
			if(!khoa.activeInHierarchy){
				i=18;
				PlayerPrefs.SetString("tenman","Man_18");
				Application.LoadLevel ("Man_18");
			}
		}
		else if(gameObject.name=="Man_19"){
			if(!khoa.activeInHierarchy){
				i=19;
				PlayerPrefs.SetString("tenman","Man_19");
				Application.LoadLevel ("Man_19");
			}
		}
		else if(gameObject.name=="Man_20"){
			if(!khoa.activeInHierarchy){			
				i=20;
				PlayerPrefs.SetString("tenman","Man_20");
				Application.LoadLevel ("Man_20");
			}
		}
		else if(gameObject.name=="Man_21"){
			if(!khoa.activeInHierarchy){
				i=21;
				PlayerPrefs.SetString("tenman","Man_21");
				Application.LoadLevel ("Man_21");
			}
		}
		else if(gameObject.name=="Man_22"){
			if(!khoa.activeInHierarchy){
				i=22;
				PlayerPrefs.SetString("tenman","Man_22");
				Application.LoadLevel ("Man_22");
			}
		}
		else if(gameObject.name=="Man_23"){
			if(!khoa.activeInHierarchy){
				i=23;
				PlayerPrefs.SetString("tenman","Man_23");
				Application.LoadLevel ("Man_23");
			}
		}
		else if(gameObject.name=="Man_24"){
			// Man_24 is the highest number handled; Win_Next sends the player to Menu when i is 24
			// instead of building Man_25.
			if(!khoa.activeInHierarchy){
				i=24;
				PlayerPrefs.SetString("tenman","Man_24");
				Application.LoadLevel ("Man_24");
			}
		}
	}
}
