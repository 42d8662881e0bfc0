/*
 * Waits for another script to raise fireBoostTrail, then spawns boost trail effects at this
 * object's position every repeatRate seconds for explodeForThisLong seconds. The leftTire and
 * rightTire flags choose the left or right pool. When a burst stops and lineRenderToggleMaster is
 * set, useLineRenderer2 steps 1 to 2 to 3 and back to 1.
 */
using UnityEngine;

public class BoostTrailEffectFireLOCALScript : MonoBehaviour {


	public bool fireBoostTrail;

	public bool leftTire;
	public bool rightTire;
	private bool lineRendererToggled;
	public bool lineRenderToggleMaster;

	public float timeFirst = 0.0001f;
	public float repeatRate = 0.02f;

	public float explodeForThisLong = 0.3f;

	public bool stopped = true;

	public int useLineRenderer2 = 1;

	// Use this for initialization
	void Start () {

		useLineRenderer2 = 1;

	}

	void Update () {

		if (fireBoostTrail) {
			// Cleared at once so each request starts one repeating invoke; with the defaults of
			// 0.02 and 0.3 that gives about 15 spawns before StopBoostTrail cancels them.
			fireBoostTrail = false;

			InvokeRepeating ("FireBoostTrailEffect", timeFirst, repeatRate);

			Invoke ("StopBoostTrail", explodeForThisLong);
		}

	}

	void StopBoostTrail ()
	{
		CancelInvoke ("FireBoostTrailEffect");
		fireBoostTrail = false;

		if (lineRenderToggleMaster) {
			// lineRendererToggled lets only one of these three steps run per stop; without it, a 1
			// would become 2, then 3, then 1 again in the same call.
			if (useLineRenderer2 == 1 && lineRendererToggled == false) {
				useLineRenderer2 = 2;
				lineRendererToggled = true;
			}
			if (useLineRenderer2 == 2 && lineRendererToggled == false) {
				useLineRenderer2 = 3;
				lineRendererToggled = true;
			}
			if (useLineRenderer2 == 3 && lineRendererToggled == false) {
				useLineRenderer2 = 1;
				lineRendererToggled = true;
			}

			// Reset so the next stop can step the value again.
			lineRendererToggled = false;
		}
	}
	
	void FireBoostTrailEffect () {

		if (leftTire) {
			GameObject boostTrailEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledBoostTrailEffectL();
			if (boostTrailEffect == null)
			{
				// When both tires are set, an empty left pool returns here, before the right
				// effect is tried.
				return;
			}


			boostTrailEffect.transform.position = transform.position;


			Transform newTransform = boostTrailEffect.transform;
			Quaternion newQuaternion = Quaternion.Euler (0, 0, 0);

			transform.rotation = newQuaternion;
			newTransform.rotation = newQuaternion;


			boostTrailEffect.SetActive(true);
		}

		if (rightTire) {
			GameObject boostTrailEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledBoostTrailEffectR();
			if (boostTrailEffect == null)
			{
				return;
			}


			boostTrailEffect.transform.position = transform.position;

			Transform newTransform = boostTrailEffect.transform;
			Quaternion newQuaternion = Quaternion.Euler (0, 0, 0);

			transform.rotation = newQuaternion;
			newTransform.rotation = newQuaternion;


			boostTrailEffect.SetActive(true);
		}
	}


}
