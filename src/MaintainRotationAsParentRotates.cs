/*
 * Stores the world rotation in Awake and restores it every LateUpdate, undoing rotation inherited
 * from parents.
 */
using UnityEngine;

public class MaintainRotationAsParentRotates : MonoBehaviour {

	private Quaternion rotation;
	
	void Awake()
	{
		rotation = transform.rotation;
	}
	
	void LateUpdate()
	{
		transform.rotation = rotation;
	}

	void Start () {
		
		
	}
	
	void Update () {
		
	}
}
