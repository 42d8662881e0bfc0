/*
 * Each enable raises canSpawn and schedules SpawnItems after delay seconds, and each disable
 * lowers the flag and cancels any pending call.
 */
using UnityEngine;

public class BeachWaterPieceFireScript : MonoBehaviour {

	public bool beachWaterEdgePiece;
	public bool beachWaterWater;
	public float delay = 0.05f;
	public bool canSpawn;

	// Use this for initialization
	void Start () {

	}

	void OnEnable () {

		canSpawn = true;
		Invoke ("SpawnItems", delay);

	}

	void OnDisable () {
		canSpawn = false;
		CancelInvoke ("SpawnItems");
	}

	void SpawnItems () {

	}

}
