/*
 * Types a fixed instruction message into a GUIText one character every 0.05 seconds when the scene
 * starts, then after a further 10 seconds destroys the text object.
 */
using UnityEngine;
using System.Collections;

public class WallNen : MonoBehaviour {
	public GameObject text;
	float sizeWith;
	float sizeHieght;
	private string textBuilder = string.Empty;
	private string msg="Destroy the enemy's target\nto pass the level";
	// Use this for initialization
	void Start () {
		StartShowInfo (msg);
	}
	
	#region ShowInfo
	void StartShowInfo(string msg)
	{
		StartCoroutine(TextPicker(msg));
	}
	
	IEnumerator TextPicker(string msg){
		int index = 0;
		char[] array = msg.ToCharArray ();
		textBuilder = string.Empty;
		while(index < array.Length){
			yield return new WaitForSeconds(0.05f);//tốc độ theo từng kí tự
			textBuilder += getChar (index, array);
			// The whole built string is reassigned at each step, so the text grows by one
			// character per wait.
			text.guiText.text = textBuilder;
			index++;
		}
		yield return new WaitForSeconds(10f);//tốc độ theo từng dòng
		Destroy(text.gameObject);
		
	}
	string getChar(int index,char[] array)
	{
		// An out-of-range index yields an empty string; the loop bound keeps the index in range
		// here.
		if(array.Length>index)
			return array[index].ToString();
		else
			return string.Empty;
	}
	#endregion
}
