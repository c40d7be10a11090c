/*
 * Exit confirm dialog that sits at the origin while the static dialog flag is set and at y 10
 * otherwise. Pressing Escape, which the Android back button raises, opens it unless help is
 * showing.
 */
using UnityEngine;

public class dialogthoat : MonoBehaviour {
	AndroidJavaClass jc;
	AndroidJavaObject jo;
	public static bool dialog ;
	public BoxCollider play ;
	public BoxCollider share ;
	public BoxCollider exit ;
	public BoxCollider shop ;

	void Update () {
		if(dialog ){
			gameObject.transform.position= new Vector3(0f,0f,0f);
		}else{
			gameObject.transform.position= new Vector3(0f,10f,0f);

		}
		if(Input.GetKeyDown(KeyCode.Escape)&&!btn_help.help){
			dialog = true;
			GameExit();
		}
	}

	void GameExit(){
		play.enabled = false;
		share.enabled = false;
		exit.enabled = false;
		shop.enabled = false;
		// Same steps as GameExit in btn_exit_menu; btn_no is what re-enables the colliders.
		jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");
		jo.Call ("showFullAdsWhenExit");
		jo.Call ("showQuangCao");
	}
}
