/*
 * After an accepted enable, turns reactivateObject off and on again once obstacleSpawnDelay plus
 * reactivateDelay has passed, then sets turnedOffAndOn. Enables within instantiationDelay seconds
 * of a level load do nothing.
 */
using UnityEngine;

public class ResetEnvironment : MonoBehaviour {

	public float obstacleSpawnDelay;

	public float reactivateDelay = 0.5f;
	public bool reactivateToggle;
	public bool instantiationDelayEnded;
	public float instantiationDelay = 0.5f;
	public GameObject reactivateObject;

	public bool turnedOffAndOn;

	void OnEnable () {
		// Once set, this flag stays true for the life of the component, so the load-time check
		// only gates the earliest enables.
		if (instantiationDelayEnded == false && Time.timeSinceLevelLoad > instantiationDelay) {
			instantiationDelayEnded = true;
		}
		if (reactivateToggle == false && instantiationDelayEnded == true)
		{

			Invoke("Reactivate", obstacleSpawnDelay + reactivateDelay);
			reactivateToggle = true;
			turnedOffAndOn = false;
		}

	}
		



	void Reactivate(){
		reactivateObject.SetActive (false);
		reactivateObject.SetActive (true);
		turnedOffAndOn = true;
		// The toggle stays set until one second after the reset, so enables before then are
		// ignored.
		Invoke("ReactivateFalse", 1);
	}

	void ReactivateFalse(){
		reactivateToggle = false;
	}
}
