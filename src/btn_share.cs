/*
 * On click, calls shareFaceBook on the current Android activity through the UnityPlayer class.
 */
using UnityEngine;

public class btn_share : MonoBehaviour {
	AndroidJavaClass jc;
	AndroidJavaObject jo;
	void OnMouseDown () {
		share();
	}
	void share(){
		jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		jo.Call ("shareFaceBook");
	}
}
