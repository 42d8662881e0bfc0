/*
 * Places one pooled ramp prop at the first spawn point, obstacleSpawnDelay after an enable.
 * reactivateToggle blocks further enables for one second until ReactivateFalse clears it.
 */
using UnityEngine;

public class PlatformRampShot : MonoBehaviour {

	
	public float obstacleSpawnDelay;

	public Transform[] spawnPoints;
	public Vector3[] pos;


	public float reactivateDelay;
	public bool reactivateToggle;
	// Use this for initialization
	void Start () {


	}

	void OnEnable () {


		if (reactivateToggle == false)
		{
			pos [0] = spawnPoints [0].position;

			Invoke("SpawnRamp", obstacleSpawnDelay);	
			Invoke("ReactivateFalse", 1);
			reactivateToggle = true;
		
		}


	}

	void ReactivateFalse(){
		reactivateToggle = false;
	}

	void SpawnRamp () {

		GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject031 ();
		if (obstacle == null) return;
		// Parented to the spawn point and given its rotation, so the ramp follows and faces that
		// point.
		obstacle.transform.parent = spawnPoints [0];
		pos [0] = spawnPoints [0].position;
		obstacle.transform.rotation = spawnPoints [0].rotation;
		obstacle.transform.position = pos[0];
		obstacle.SetActive (true);

	}
}
