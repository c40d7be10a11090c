/*
 * Shop entry for item 1. Unless PlayerPrefs "kiem" is "bought", a click shows the buy button and
 * the price text. It types the message into the shared text object and sets Until.soitem to 1, so
 * btn_buy charges for this item.
 */
using UnityEngine;
using System.Collections;

public class btn_kiem : MonoBehaviour {
	public GameObject text;
	public GameObject buy;
	private string textBuilder = string.Empty;
	private string msg="Destroy the enemy's target\nto pass the level";
	
	void OnMouseDown()
	{
		
			if(PlayerPrefs.GetString ("kiem").Equals ("bought")){
				buy.SetActive(false);
				msg="You have purchased";
			}else{
				buy.SetActive(true);
				msg="Coins: 100$\nAttack objects\nExplosive power: Destroy";
			}
			StartShowInfo (msg);
			Until.soitem = 1;
	}
	
	#region ShowInfo
	void StartShowInfo(string msg)
	{
		// Stopping earlier coroutines keeps a previous message from typing over this one.
		StopAllCoroutines();
		StartCoroutine(TextPicker(msg));
	}
	
	IEnumerator TextPicker(string msg){
		int index = 0;
		char[] array = msg.ToCharArray ();
		textBuilder = string.Empty;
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
