using UnityEngine;

public class btn_exits : MonoBehaviour {
	
	void OnMouseDown()
	{
		Application.LoadLevel("SelectLevel");
	}
	void Update(){
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			#if UNITY_ANDROID||UNITY_IPHONE
			Application.LoadLevel("SelectLevel");
			#endif
		}
	}
}
