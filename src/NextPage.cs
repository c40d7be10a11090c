using UnityEngine;

/// <summary>
/// Help pager; i is static, so PrePage reads it, and Start sets it back to the first page.
/// </summary>
public class NextPage : MonoBehaviour {
	public GameObject[] _Page;
	public GameObject pre;
	public static int i = 0;
	private bool move ;
	void Start () {
		i = 0;
		pre.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
		if(move){
			// The old page slides out at 100 units/s and the new one in at 50, so the old page
			// leaves first.
			_Page[i-1].transform.position= Vector3.MoveTowards(_Page[i-1].transform.position,new Vector3(-15f,_Page[i-1].transform.position.y,_Page[i-1].transform.position.z),100*Time.deltaTime); 
			_Page[i].transform.position= Vector3.MoveTowards(_Page[i].transform.position,new Vector3(0f,_Page[i].transform.position.y,_Page[i].transform.position.z),50*Time.deltaTime); 
			// Exact equality works because MoveTowards lands exactly on its target.
			if(_Page[i].transform.position.x == 0f){
				move = false;
				_Page[i-1].SetActive(false);
				// On page index 2 this next button hides itself; any other index keeps it shown.
				if(i==2){
					this.gameObject.SetActive(false);
					pre.SetActive(true);
				}else{
					this.gameObject.SetActive(true);
					pre.SetActive(true);

				}
			}
		}
	}
	void OnMouseDown () {
		move = true;
		// i stays capped at the last page index, so repeated presses re-show the last page.
		if(i < _Page.Length -1){
		i ++;
		}
		_Page[i].SetActive(true);
		

		
	}
}
