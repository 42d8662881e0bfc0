/*
 * Sets canSpawn and schedules SpawnItems after delay on each enable. Disabling clears the flag and
 * cancels any pending call.
 */
using UnityEngine;

public class PathEdgePieceFireScript : MonoBehaviour {
	public bool pathEdgePiece;
	public bool pathBottom;
	public bool canSpawn;
	public float delay = 0.05f;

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
