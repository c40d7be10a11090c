/*
 * Buy button for the shop. It starts hidden and is shown by the item buttons, which store the
 * selected item in Until.soitem. A click checks the PlayerPrefs "money" balance against that
 * item's price. On success it records the purchase, deducts the price, refreshes the coin label,
 * shows a thanks message and hides itself; otherwise it types out a not-enough-money message.
 */
using UnityEngine;
using System.Collections;

public class btn_buy : MonoBehaviour {
	public GameObject text;
	public GameObject money;
	private string textBuilder = string.Empty;
	private string msg="\nThank you for bought.";
	// Use this for initialization
	void Start () {
		this.gameObject.SetActive (false);
		// Fixes the main camera's aspect to 1.6666666, about 5:3, whatever the window shape.
		Camera.main.aspect = 1.6666666f;
		money.guiText.text="Coins: "+PlayerPrefs.GetInt("money").ToString()+"$";
	}
	
	void OnMouseDown()
	{
		// Item 1 costs 100 and marks "kiem" as bought; a balance of 150, for example, leaves 50.
		// Any Until.soitem value other than 1 to 4 makes the click do nothing.
		if (Until.soitem == 1) {
			if (PlayerPrefs.GetInt ("money") >= 100) {
				PlayerPrefs.SetString ("kiem", "bought");
				msg="\nThank you for bought.";
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - 100);
				money.guiText.text="Coins: "+PlayerPrefs.GetInt("money").ToString()+"$";
				text.guiText.text = msg;
				this.gameObject.SetActive (false);
			} else {
				msg="\nnot enough money.";
				StartShowInfo (msg);
			}
		} else if (Until.soitem == 2) {
			// Item 2 costs 500 and marks "sung" as bought.
			if (PlayerPrefs.GetInt ("money") >= 500) {
				this.gameObject.SetActive (false);
				PlayerPrefs.SetString ("sung", "bought");
				msg="\nThank you for bought.";
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - 500);
				money.guiText.text="Coins: "+PlayerPrefs.GetInt("money").ToString()+"$";
				text.guiText.text = msg;
			} else {
				msg="\nnot enough money.";
				StartShowInfo (msg);
			}
		
		}  else if (Until.soitem == 3) {
			// Item 3 costs 20 and adds 10 to the "sotieu" count, so repeated purchases accumulate.
			if (PlayerPrefs.GetInt ("money") >= 20) {
				this.gameObject.SetActive (false);
				PlayerPrefs.SetInt ("sotieu", PlayerPrefs.GetInt ("sotieu") + 10);
				msg="\nThank you for bought.";
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - 20);
				money.guiText.text="Coins: "+PlayerPrefs.GetInt("money").ToString()+"$";
				text.guiText.text = msg;
			} else {
				msg="\nnot enough money.";
				StartShowInfo (msg);
			}
			
		} else if (Until.soitem == 4) {
			// Item 4 costs 10 and sets "somau" to 5 outright instead of adding, so a purchase
			// refills the stock to 5.
			if (PlayerPrefs.GetInt ("money") >= 10) {
				this.gameObject.SetActive (false);
				PlayerPrefs.SetInt ("somau",5);
				msg="\nThank you for bought.";
				PlayerPrefs.SetInt ("money", PlayerPrefs.GetInt ("money") - 10);
				money.guiText.text="Coins: "+PlayerPrefs.GetInt("money").ToString()+"$";
				text.guiText.text = msg;
			} else {
				msg="\nnot enough money.";
				StartShowInfo (msg);
			}
			
		} 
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
		// Each new call stops the older one and clears textBuilder.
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
