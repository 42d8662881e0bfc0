/*
 * When an object tagged Player enters this trigger, finds the objects tagged DustInstantiatorL and
 * DustInstantiatorR and raises fireBoostTrail on each one's BoostTrailEffectFireLOCALScript. Each
 * of those then starts its trail burst on its next Update.
 */
using UnityEngine;

public class BoostTrailEffectFireScript : MonoBehaviour {

	public float timeFirst = 0.0001f;
	public float repeatRate = 0.2f;

	public float explodeForThisLong = 0.3f;

	private GameObject leftTire;
	private GameObject rightTire;
	private bool boostSourceGameObjectSet;

	private BoostTrailEffectFireLOCALScript boostTrailEffectFireLOCALScript;

	// Use this for initialization
	void Start () {

	}

	void OnTriggerEnter (Collider col) {
		if (col.gameObject.tag == "Player") {

			leftTire = GameObject.FindGameObjectWithTag ("DustInstantiatorL");
			rightTire = GameObject.FindGameObjectWithTag ("DustInstantiatorR");

			boostTrailEffectFireLOCALScript = leftTire.GetComponent<BoostTrailEffectFireLOCALScript> ();
			boostTrailEffectFireLOCALScript.fireBoostTrail = true;

			// The same field is reused, so from here on it holds the right-tire component.
			boostTrailEffectFireLOCALScript = rightTire.GetComponent<BoostTrailEffectFireLOCALScript> ();
			boostTrailEffectFireLOCALScript.fireBoostTrail = true;
		}
	}


}
