/*
 * Projectile that lives 0.3 seconds and moves along its local x axis at Speed units per second,
 * its direction and mirroring chosen once in Start from ControllThrow.right.
 */
using UnityEngine;

public class Throw1 : MonoBehaviour {
	private bool right;
	public string _name;
	public float Speed = 10;
	// Use this for initialization
	void Start () {
		
		// At the default Speed of 10 it travels about 3 units before it is destroyed.
		Destroy (gameObject, 0.3f);
				// When ControllThrow.right is true the object is mirrored and moves along
				// -Vector3.right; otherwise it keeps normal scale and moves along Vector3.right.
				if (ControllThrow.right) {
						right = false;
						gameObject.transform.localScale = new Vector3 (-1, 1, 1);
				} else {
						right = true;
						gameObject.transform.localScale = new Vector3 (1, 1, 1);
				}
		}
	
	// Update is called once per frame
	void Update () {
				if (right) {
						transform.Translate (Vector3.right * Time.deltaTime * Speed);		
				} else {
						transform.Translate (-Vector3.right * Time.deltaTime * Speed);		
			
				}
		}
}
