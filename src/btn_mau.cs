/*
 * Shop entry for item 4: a stock of five or more "somau" counts as purchased and hides the buy
 * button; otherwise it shows the button and the price. Either way the message is typed out at 0.01
 * seconds per character and Until.soitem becomes 4 for btn_buy.
 */
using UnityEngine;
using System.Collections;

public class btn_mau : MonoBehaviour {
	public GameObject text;
	public GameObject buy;
	private string textBuilder = string.Empty;
	private string msg=string.Empty;
	
	void OnMouseDown()
	{
		
			// btn_buy sets the stock to exactly 5, so right after a purchase this branch applies
			// until one bottle is used.
			if(PlayerPrefs.GetInt("somau")>=5){
				buy.SetActive(false);
				msg="You have purchased";
			}else{
				buy.SetActive(true);
				msg="Coins: 10$(5 health bottle)";
			}
			StartShowInfo (msg);
			Until.soitem = 4;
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
