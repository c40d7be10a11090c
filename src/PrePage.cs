/*
 * Back button for a page sequence indexed by the shared NextPage.i. A click steps the index back,
 * not below 0, and activates that page; Update slides the following page to x = 15 and the chosen
 * page to x = 0, then hides the following page and shows the next button.
 */
using UnityEngine;

public class PrePage : MonoBehaviour {
	public GameObject[] _Page;
	bool move;
	public GameObject next;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (move) {
			_Page[NextPage.i+1].transform.position=Vector3.MoveTowards(_Page[NextPage.i+1].transform.position,new Vector3(15,_Page[NextPage.i+1].transform.position.y,_Page[NextPage.i+1].transform.position.z),100*Time.deltaTime);
			_Page[NextPage.i].transform.position=Vector3.MoveTowards(_Page[NextPage.i].transform.position,new Vector3(0,_Page[NextPage.i].transform.position.y,_Page[NextPage.i].transform.position.z),50*Time.deltaTime);
			// Exact comparison works because MoveTowards lands on the target once the remaining
			// distance fits within one step.
			if(_Page[NextPage.i].transform.position.x==0){
				move=false;
				_Page[NextPage.i+1].SetActive(false);
				if(NextPage.i==0){
					gameObject.SetActive(false);
					next.SetActive(true);
				}else{
					gameObject.SetActive(true);
					next.SetActive(true);
				}
			}
		}
	}
	void OnMouseDown() {
				move = true;
				if (NextPage.i > 0) {
						NextPage.i--;
				} 
				_Page [NextPage.i].SetActive (true);
		}
}
