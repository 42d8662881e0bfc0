/*
 * Once this object's z position drops to spawnZPosition or lower, rolls once per activation to
 * place a bridge, a narrow bridge or a ramp from the shared obstacle pool, obstacleSpawnDelay
 * seconds later. The roll's range widens as numberOfCanyonSections grows, and each placed piece
 * adds one to that count. Each enable also schedules Reactivate, which switches reactivateObject
 * off and on.
 */
using UnityEngine;

public class BridgeFireScript : MonoBehaviour {

	public float obstacleSpawnDelay;
	public float spawnZPosition;
	private bool bridgeHasFired;
	public int numberOfCanyonSections;
	private int bridgeVar;
	private int whichAlternate;
	public int bridgeNarrowThreshold = 4;
	public int rampThreshold = 6;
	public int angledNarrowThreshhold = 4;
	public int bridgeMin = 1;
	public int bridgeMax = 2;
	public int bridgeNarrowMax = 4;
	public int rampMax = 6;
	public bool reactivateToggle;
	public GameObject reactivateObject;
	public float reactivateDelay = 0.5f;

	public bool turnedOffAndOn;

	// Use this for initialization
	void Start () {

		}

	void OnEnable () {
		// While a reactivation is pending, or within a second after it, any enable neither resets
		// bridgeHasFired nor schedules another Reactivate.
		if (reactivateToggle == false) {
			bridgeHasFired = false;
			Invoke ("Reactivate", obstacleSpawnDelay + reactivateDelay);

			reactivateToggle = true;
			turnedOffAndOn = false;
		}
	}

	/// <summary>
	/// Due obstacleSpawnDelay + reactivateDelay after enable, so after the obstacle's own invoke.
	/// The one-second ReactivateFalse reopens OnEnable afterwards.
	/// </summary>
	void Reactivate ()
	{
		reactivateObject.SetActive (false);
		reactivateObject.SetActive (true);
		turnedOffAndOn = true;
		Invoke ("ReactivateFalse", 1f);
	}

	void ReactivateFalse ()
	{
		reactivateToggle = false;
	}

	// Update is called once per frame
	void Update () {

		if ((gameObject.transform.position.z <= spawnZPosition) && (bridgeHasFired == false)) {

			// With the default fields: up to 4 sections, Range(1, 2) always gives 1, a plain
			// bridge. With 5 or 6 sections, the roll is 1 to 3, which adds narrow bridges. Above
			// 6, the roll is 1 to 5, which adds ramps on 4 and 5.
			if (numberOfCanyonSections <= bridgeNarrowThreshold) {
				bridgeVar = Random.Range (bridgeMin, bridgeMax);
			}

			if (numberOfCanyonSections > bridgeNarrowThreshold && numberOfCanyonSections <= rampThreshold) {
				bridgeVar = Random.Range (bridgeMin, bridgeNarrowMax);
			}
			if (numberOfCanyonSections > rampThreshold) {
				bridgeVar = Random.Range (bridgeMin, rampMax);
			}

			// Integer Random.Range excludes its upper bound, so the bands are bridgeMin, then
			// bridgeMax to bridgeNarrowMax - 1, then bridgeNarrowMax to rampMax - 1. A roll
			// outside every band leaves bridgeHasFired false, and Update rolls again next frame.
			if (bridgeVar == bridgeMin) {
				Invoke ("FireBridge", obstacleSpawnDelay);
				bridgeHasFired = true;
				Debug.Log ("Bridge Fired");
			}
			if (bridgeVar >= bridgeMax && bridgeVar < bridgeNarrowMax) {
				Invoke ("FireBridgeNarrow", obstacleSpawnDelay);
				bridgeHasFired = true;
				Debug.Log ("Bridge Narrow Fired");
			}
			if (bridgeVar >= bridgeNarrowMax && bridgeVar < rampMax) {
				Invoke ("FireRamp", obstacleSpawnDelay);
				bridgeHasFired = true;
				Debug.Log ("Ramp Fired");
			}

		}
	}


	void FireBridge ()
	{
		GameObject bridge = NewObstaclePoolerScript.currentObstacle.GetPooledBridge();
		if (bridge == null)
		{
			// An empty pool returns before the increment, so numberOfCanyonSections rises only
			// when a piece is placed.
			return;
		}


		// Position is set in world space after parenting, so the piece lands on the spawner
		// whatever the root's transform is.
		bridge.transform.parent = transform.root;
		bridge.transform.position = transform.position;


		Transform newTransform = bridge.transform;
		Quaternion newQuaternion = Quaternion.Euler (0, 0, 0);

		transform.rotation = newQuaternion;
		newTransform.rotation = newQuaternion;


		bridge.SetActive(true);

		Debug.Log ("Bridge should have spawned");

		numberOfCanyonSections++;
	}

	void FireBridgeNarrow ()
	{

		// Range(1, 2) always yields 1, so below angledNarrowThreshhold the narrow bridge is
		// straight. At or above it, 2 and 3 yaw the bridge by 8 degrees one way or the other.
		if (numberOfCanyonSections < angledNarrowThreshhold) {	
			whichAlternate = Random.Range (1, 2);
		}

		if (numberOfCanyonSections >= angledNarrowThreshhold) {	
			whichAlternate = Random.Range (1, 4);
		}

		if (whichAlternate == 1) {
			GameObject bridgeNarrow = NewObstaclePoolerScript.currentObstacle.GetPooledBridgeNarrow ();
			if (bridgeNarrow == null) {
				return;
			}


			bridgeNarrow.transform.parent = transform.root;
			bridgeNarrow.transform.position = transform.position;


			Transform newTransform = bridgeNarrow.transform;
			Quaternion newQuaternion = Quaternion.Euler (0, 0, 0);

			transform.rotation = newQuaternion;
			newTransform.rotation = newQuaternion;


			bridgeNarrow.SetActive (true);

			Debug.Log ("Bridge Narrow should have spawned");
		}

		if (whichAlternate == 2) {
			GameObject bridgeNarrow = NewObstaclePoolerScript.currentObstacle.GetPooledBridgeNarrow ();
			if (bridgeNarrow == null) {
				return;
			}


			bridgeNarrow.transform.parent = transform.root;
			bridgeNarrow.transform.position = transform.position;


			Transform newTransform = bridgeNarrow.transform;
			Quaternion newQuaternion = Quaternion.Euler (0f, 8f, 0f);

			// The spawner keeps this yaw as well, until its next spawn sets it again.
			transform.rotation = newQuaternion;
			newTransform.rotation = newQuaternion;


			bridgeNarrow.SetActive (true);

			Debug.Log ("Bridge Narrow 8 degrees should have spawned");
		}

		if (whichAlternate == 3) {
			GameObject bridgeNarrow = NewObstaclePoolerScript.currentObstacle.GetPooledBridgeNarrow ();
			if (bridgeNarrow == null) {
				return;
			}


			bridgeNarrow.transform.parent = transform.root;
			bridgeNarrow.transform.position = transform.position;


			Transform newTransform = bridgeNarrow.transform;
			Quaternion newQuaternion = Quaternion.Euler (0f, -8f, 0f);

			transform.rotation = newQuaternion;
			newTransform.rotation = newQuaternion;


			bridgeNarrow.SetActive (true);

			Debug.Log ("Bridge Narrow -8 degrees should have spawned");
		}

		numberOfCanyonSections++;

	}
	void FireRamp ()
	{
		GameObject ramp = NewObstaclePoolerScript.currentObstacle.GetPooledRamp ();
		if (ramp == null) {
			return;
		}

		ramp.transform.parent = transform.root;
		ramp.transform.position = transform.position;


		Transform newTransform = ramp.transform;
		Quaternion newQuaternion = Quaternion.Euler (0, 0, 0);

		transform.rotation = newQuaternion;
		newTransform.rotation = newQuaternion;

		ramp.SetActive (true);

		Debug.Log ("Ramp should have spawned");

		numberOfCanyonSections++;
	}
}
