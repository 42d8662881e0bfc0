/*
 * Once enabled, waits until this object's z is at or below spawnZPosition, then places one pooled
 * river water at its position after obstacleSpawnDelay. riverHasFired limits this to once per
 * enable. It is reset only by an enable arriving at least reactivateDelayLong after the last
 * reset.
 */
using UnityEngine;

public class RiverWaterFireScript : MonoBehaviour {

	public float obstacleSpawnDelay;

	public float spawnZPosition;
	bool riverHasFired;

	public bool reactivateToggle;
	public float reactivateDelayLong = 1;


	// Use this for initialization
	void Start () {

	}

	void OnEnable () {

		if (reactivateToggle == false)
		{
			riverHasFired = false;
			Invoke("ReactivateFalse", reactivateDelayLong);
			reactivateToggle = true;
		}

	}

	void ReactivateFalse(){
		reactivateToggle = false;
	}

	// Update is called once per frame
	void Update () {

		if (transform.position.z <= spawnZPosition && riverHasFired == false) {
			Invoke("FireRiver", obstacleSpawnDelay);
			riverHasFired = true;
			Debug.Log ("River Fired");
		}

	}

	void FireRiver() {

		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRiverWater();
		// An empty pool loses this firing, since riverHasFired is already set and Update does not
		// try again.
		if (obstacle == null) return;
		obstacle.transform.parent = transform.root;
		obstacle.transform.position = transform.position;
		transform.rotation = Quaternion.Euler (-90, 0, 0);
		obstacle.transform.rotation = Quaternion.Euler (-90, 0, 0);
		obstacle.SetActive(true);

	}



}
