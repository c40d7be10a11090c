/*
 * Unless the help panel is open, a click raises dialogthoat.dialog to show the confirm dialog,
 * disables the four menu colliders, and calls showFullAdsWhenExit and showQuangCao on the current
 * Android activity.
 */
using UnityEngine;

public class btn_exit_menu : MonoBehaviour {
	AndroidJavaClass jc;
	AndroidJavaObject jo;
	public BoxCollider play ;
	public BoxCollider share ;
	public BoxCollider exit ;
	public BoxCollider shop ;
	void OnMouseDown () {
		if(!btn_help.help){
			dialogthoat.dialog = true;
			GameExit();
		}
	}
	void GameExit(){
		play.enabled = false;
		share.enabled = false;
		exit.enabled = false;
		shop.enabled = false;
		jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		jo.Call ("showFullAdsWhenExit");
		jo.Call ("showQuangCao");
	}
}
