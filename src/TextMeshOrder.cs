/*
 * At Awake, assigns the configured sorting layer name and order to this object's MeshRenderer,
 * which must be present.
 */
using UnityEngine;

public class TextMeshOrder : MonoBehaviour
{
	public string SortingLayerName = "tree";
	public int SortingOrder = 1;
	void Awake()
	{
		gameObject.GetComponent<MeshRenderer>().sortingLayerName = SortingLayerName;
		gameObject.GetComponent<MeshRenderer>().sortingOrder = SortingOrder;
		
	}
}
