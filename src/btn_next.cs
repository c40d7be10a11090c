/*
 * On click, loads the scene whose name is stored under PlayerPrefs key "tenman".
 */
using UnityEngine;

public class btn_next : MonoBehaviour {
	
	void OnMouseDown()
	{
				Application.LoadLevel (PlayerPrefs.GetString("tenman"));

	}
}
