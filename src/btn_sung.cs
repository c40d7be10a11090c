/*
 * Shop entry for item 2. Unless PlayerPrefs "sung" is "bought", it shows the buy button and the
 * 500-coin price. It types the message out and sets Until.soitem to 2, so btn_buy charges for this
 * item.
 */
using UnityEngine;
using System.Collections;

public class btn_sung : MonoBehaviour {
	public GameObject text;
	public GameObject buy;
	private string textBuilder = string.Empty;
	private string msg="Destroy the enemy's target\nto pass the level";
	
	void OnMouseDown()
	{
		
			if(PlayerPrefs.GetString ("sung").Equals ("bought")){
				buy.SetActive(false);
				msg="You have purchased";
			}else{
				buy.SetActive(true);
				msg="Coins: 500$\nShooting objects\nExplosive power: 100";
			}
			StartShowInfo (msg);
			Until.soitem = 2;
	}
	
	#region ShowInfo
	void StartShowInfo(string msg)
	{
		StopAllCoroutines();
		StartCoroutine(TextPicker(msg));
	}
	
	IEnumerator TextPicker(string msg){
		int index = 0;
		char[] array = msg.ToCharArray ();
		textBuilder = string.Empty;
		// A message of n characters takes at least n frames and about n * 0.01 seconds to appear,
		// because each wait spans at least one frame.
		while(index < array.Length){
			yield return new WaitForSeconds(0.01f);//tốc độ theo từng kí tự
			textBuilder += getChar (index, array);
			text.guiText.text = textBuilder;
			index++;
		}
		
	}
	string getChar(int index,char[] array)
	{
		if(array.Length>index)
			return array[index].ToString();
		else
			return string.Empty;
	}
	#endregion
}
