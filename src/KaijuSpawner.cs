/*
 * Each accepted enable schedules SpawnKaiju after obstacleSpawnDelay; it takes an object from the
 * grassy props pooler, gives it the first spawn point's position and rotation, and activates it.
 */
using UnityEngine;

public class KaijuSpawner : MonoBehaviour {
	
	public float obstacleSpawnDelay;
	public float reactivateDelay = 0.5f;
	public Transform[] spawnPoints;
	public Vector3[] pos;
	public bool reactivateToggle;

	void Start () {
		
		
	}

	void OnEnable () {
		
		// Enables within one second of an accepted one are ignored, because the flag stays true
		// until ReactivateFalse runs.
		if (!reactivateToggle) {

			pos[0] = spawnPoints [0].position;
			Invoke ("SpawnKaiju", obstacleSpawnDelay);
			Invoke ("ReactivateFalse", 1f);

			reactivateToggle = true;
	
		}
	}

	void ReactivateFalse () {
		reactivateToggle = false;
	}


	void SpawnKaiju () {
		
		Debug.Log ("SpawnKaiju");
		GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject036 ();
		if (obstacle == null) return;
		
		
		pos[0] = spawnPoints [0].position;
		
		obstacle.transform.rotation = spawnPoints [0].rotation;
		obstacle.transform.position = pos[0];

		obstacle.SetActive (true);


	}

}
