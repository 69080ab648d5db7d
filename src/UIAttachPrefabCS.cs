/*
 * On Awake, instantiates the Resources prefab at Prefabs/UI/ plus path as a child and resets its
 * local position, rotation and scale; an empty path adds nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIAttachPrefabCS : MonoBehaviour
{
	public string path = string.Empty;
	
	void Awake()
	{
		Do();
	}
	
	public void Do()
	{
		if(path.Length > 0)
		{
			GameObject child = Resources.Load("Prefabs/UI/" + path) as GameObject;
			GameObject o = GameObject.Instantiate(child, this.transform) as GameObject;
			Transform childTransform = o.transform;
			
			childTransform.localPosition = Vector3.zero;
			childTransform.localRotation = Quaternion.identity;
			childTransform.localScale = Vector3.one;
		}
	}
}
