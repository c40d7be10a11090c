/*
 * Puts TrHelp at the origin while help is set and at y 10 otherwise; a click sets help unless the
 * exit dialog is showing.
 */
using UnityEngine;

public class btn_help : MonoBehaviour {
	public  Transform TrHelp ;
	public static bool help;
	void Update () {
		if(help){
			TrHelp.position= new Vector3(0f,0f,0f);
		}else{
			TrHelp.position= new Vector3(0f,10f,0f);
		}
	}
	void OnMouseDown () {
		if(!dialogthoat.dialog){
			help = true;
		}
	}
}
