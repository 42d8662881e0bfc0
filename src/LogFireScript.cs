/*
 * Each accepted enable rearms the spawner, picks a random trigger depth between spawnZPositionMin
 * and spawnZPositionMax, and counts one more river section. The first frame this object's z is at
 * or below that depth, Update schedules one spawn after obstacleSpawnDelay. Up to
 * alligatorThreshhold sections only logs are spawned; after that a roll chooses a log, left
 * alligator or right alligator. Each Fire method takes an object from NewObstaclePoolerScript,
 * parents it under this object's root, places it here and activates it.
 */
using UnityEngine;

public class LogFireScript : MonoBehaviour {
	
	public float obstacleSpawnDelay, spawnZPosition, reactivateDelayLong = 1f;
	bool logHasFired;
	public float spawnZPositionMin, spawnZPositionMax, xSpawnPositionAdjustment;

	/// <summary>
	/// Never reset here, so it counts accepted enables over this component's whole life.
	/// </summary>
	int numberOfRiverSections;
	public int alligatorThreshhold;
	int whichAlternate;
	public bool reactivateToggle;

	void OnEnable () {
		
		
		if (reactivateToggle == false) {

			logHasFired = false;
			
			spawnZPosition = Random.Range (spawnZPositionMin, spawnZPositionMax);

			numberOfRiverSections++;

			// Until ReactivateFalse runs, further enables are ignored, so the count and trigger
			// depth change once per guard window.
			Invoke ("ReactivateFalse", reactivateDelayLong);

			reactivateToggle = true;
	
		}
		


	}

	void ReactivateFalse (){
		reactivateToggle = false;
	}

	void Update () {
		
		// logHasFired makes this fire once per accepted enable; every branch below that schedules
		// a spawn also sets it.
		if (transform.position.z <= spawnZPosition  && logHasFired == false) {

		//PING THE THRESHOLD FOR ALLIGATORS
			
			//Only logs below threshold
			
			if (numberOfRiverSections <= alligatorThreshhold) {
				
	
			Invoke ("FireLog", obstacleSpawnDelay);
				logHasFired = true;
			
			Debug.Log ("Log Fired");
	
			
				
			}

			//Logs meet alligators after threshold
			
			if (numberOfRiverSections > alligatorThreshhold) {

				// Integer Random.Range excludes the upper bound, so the roll is 1 to 5: logs and
				// left alligators each have a 2 in 5 chance, right alligators 1 in 5.
				whichAlternate = Random.Range (1, 6);
				
			
				//log
				if (whichAlternate == 1 || whichAlternate == 2) {
				
					
					Invoke ("FireLog", obstacleSpawnDelay);
					logHasFired = true;
					
					Debug.Log ("Log Fired");
					
					
				}
				
				//AlligatorL
				if (whichAlternate == 3 || whichAlternate == 4) {
				
										
					Invoke ("FireAlligatorL", obstacleSpawnDelay);
					logHasFired = true;
					
					Debug.Log ("FireAlligatorL Fired");
				}
				
				//AlligatorR
				
				
				if (whichAlternate == 5) {
					
											
					Invoke ("FireAlligatorR", obstacleSpawnDelay);
					logHasFired = true;
					
					Debug.Log ("AlligatorR Fired");
					
				}

			}


		}
	}

	void FireLog () {


		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRiverLog ();
		if (obstacle == null) return;


		obstacle.transform.parent = transform.root;
		obstacle.transform.position = transform.position;
		
		Quaternion zeroAngles = Quaternion.Euler (-90f, 0f, 0f);

		// The spawner itself is also turned to -90 degrees about x, not just the spawned object.
		transform.rotation = zeroAngles;
		obstacle.transform.rotation = zeroAngles;


		obstacle.SetActive (true);

	}



	void FireAlligatorL () {
		
		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRiverAlligatorL ();
		if (obstacle == null) return;


		obstacle.transform.parent = transform.root;
		obstacle.transform.position = transform.position;
		
		Quaternion zeroAngles = Quaternion.Euler (-90f, 0f, 0f);
		
		transform.rotation = zeroAngles;
		obstacle.transform.rotation = zeroAngles;
		
		obstacle.SetActive (true);

	}


	void FireAlligatorR () {
		
		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRiverAlligatorR ();
		if (obstacle == null) return;


		obstacle.transform.parent = transform.root;
        // Only the right alligator is offset, by xSpawnPositionAdjustment along world x.
        obstacle.transform.position = new Vector3(transform.position.x + xSpawnPositionAdjustment, transform.position.y, transform.position.z);
		
		Quaternion zeroAngles = Quaternion.Euler (-90f, 0f, 0f);
		
		transform.rotation = zeroAngles;
		obstacle.transform.rotation = zeroAngles;
		
		obstacle.SetActive (true);

	}

}
