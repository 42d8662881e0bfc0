/*
 * Spawns one of three pooled driving cars at spawnPoints[0], obstacleSpawnDelay seconds after the
 * object is enabled. OnEnable copies the spawn point and schedules SpawnDriveOut, and a second
 * Invoke clears reactivateToggle one second later, so enables inside that second are ignored.
 * SpawnDriveOut rolls 1 to 3 and takes a car from the matching pool.
 */
using UnityEngine;

public class suburbDriveOutShotScript : MonoBehaviour 
{
	public float obstacleSpawnDelay;
	public Transform[] spawnPoints;
	public Vector3[] pos;

	private int whichAlternate;

	public float reactivateDelay;
	public bool reactivateToggle;

	// Use this for initialization
	void Start () 
	{
	}



	void OnEnable()
	{
		if (reactivateToggle == false) 
		{
			pos [0] = spawnPoints [0].position;

			Invoke ("SpawnDriveOut", obstacleSpawnDelay);
			Invoke ("ReactivateFalse", 1f);
			reactivateToggle = true; 
		}
	}

	void ReactivateFalse()
	{
		reactivateToggle = false;
	}
	void SpawnDriveOut()
	{
		Debug.Log ("SpawnDriveOut");

		// Integer Random.Range excludes 4, so each of the three cars is chosen with a chance of 1
		// in 3, and exactly one branch runs.
		whichAlternate = Random.Range (1, 4);

		if(whichAlternate == 1)
		{
			GameObject drivingCar = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject028();
            if (drivingCar == null)
            {
                return;
            }

            // The car is parented to the spawn point itself, so it follows any later movement of
            // that transform.
            drivingCar.transform.parent = spawnPoints[0];
            pos[0] = spawnPoints[0].position;

            drivingCar.transform.rotation = spawnPoints[0].rotation;
			drivingCar.transform.position = pos[0];
			drivingCar.SetActive(true);
		}
		if(whichAlternate == 2)
		{
			GameObject drivingCar = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject029();
            if (drivingCar == null)
            {
                return;
            }

            drivingCar.transform.parent = spawnPoints[0];
            pos[0] = spawnPoints[0].position;

            drivingCar.transform.rotation = spawnPoints[0].rotation;
			drivingCar.transform.position = pos[0];
			drivingCar.SetActive(true);
		}
		if(whichAlternate == 3)
		{
			GameObject drivingCar = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject030();
            if (drivingCar == null)
            {
                return;
            }

            drivingCar.transform.parent = spawnPoints[0];
            pos[0] = spawnPoints[0].position;

            drivingCar.transform.rotation = spawnPoints[0].rotation;
			drivingCar.transform.position = pos[0];
			drivingCar.SetActive(true);
		}
	} 
}
