/*
 * Each enable deactivates the object six seconds later, and disabling cancels that pending call.
 */
using UnityEngine;

public class BulletDestroyScript : MonoBehaviour {

	void OnEnable ()
	{
		Invoke ("Destroy", 6);

	}

	void Destroy ()
	{
		gameObject.SetActive (false);
	}

	void OnDisable ()
	{
		CancelInvoke ();
	}

}
