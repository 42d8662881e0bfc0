/*
 * From Start onward, every repeatRate seconds, takes a boost arrow from the shared pool and
 * activates it at this object's position with zero rotation.
 */
using UnityEngine;

public class BoostAnimationScript : MonoBehaviour {

	public float timeFirst = 0.0001f;
	public float repeatRate = 0.5f;

	// Use this for initialization
	void Start () {

		InvokeRepeating ("FireBoostArrow", timeFirst, repeatRate);

	}

	void FireBoostArrow () {

		GameObject boostArrow = NewBoostArrowPoolerScript.currentBoostArrow.GetPooledBoostArrow();
		// A null means the pool had nothing to give, so this tick is skipped and the repeat tries
		// again on the next one.
		if (boostArrow == null)
		{
			return;
		}


		boostArrow.transform.position = transform.position;


		Transform newTransform = boostArrow.transform;
		Quaternion newQuaternion = Quaternion.Euler (0, 0, 0);

		transform.rotation = newQuaternion;
		newTransform.rotation = newQuaternion;

		boostArrow.SetActive(true);
	}
}
