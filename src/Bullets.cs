/*
 * Moves a projectile sideways in the direction the player faced when it spawned and removes it
 * after 0.7 seconds; hitting an object named "dich" destroys that object and leaves prefabs in its
 * place.
 */
using UnityEngine;

public class Bullets : MonoBehaviour {
	public float Speed = 10f;
	private bool right;
	public GameObject no;
	public GameObject[] VatPham;
	public AudioClip die;

	
	void Start () {
		Destroy(gameObject,0.7f);
		if (CharacterControllerPlayer.facingRight) {
						right = true;
				} else {
						right = false;
						this.gameObject.transform.localScale= new Vector3(-1f,1f,1f);
			
				}
	}
	
	
	void Update () {
		if(right){ 
		transform.Translate(Vector3.right * Time.deltaTime*Speed,Camera.main.transform);
		}
		else{ 
			transform.Translate(-Vector3.right * Time.deltaTime*Speed,Camera.main.transform);
		}
	}

	void OnTriggerEnter2D(Collider2D other) {
		if(other.gameObject.name== "dich"){
			audio.PlayOneShot(die);
			// Random.Range with int bounds excludes the maximum, so only indices 0 to 2 of VatPham
			// are picked and the array needs at least three entries.
			Instantiate(VatPham[Random.Range(0,3)],other.gameObject.transform.position,Quaternion.identity);
			Destroy(other.gameObject);
			Destroy(gameObject,0.2f);
			Instantiate(no,other.gameObject.transform.position,Quaternion.identity);
		}
	}
}
