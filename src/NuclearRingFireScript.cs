/*
 * Spawns a pooled nuclear ring at this object's position on a fixed timer. The first shot can be
 * held back by a saved start-up delay.
 */
using UnityEngine;

public class NuclearRingFireScript : MonoBehaviour
{
	float setDelayTime;
	int delayToggleFromSave;

	float delayTimeAtInitialLaunch = 4.0f;

	public float timeFirst = 0.0001f;
	public float repeatRate = 4f;

	void Start() 
	{
		//delay or no delay setting
		delayToggleFromSave = PlayerPrefs.GetInt ("StartUpAnimationDelay");

		if (delayToggleFromSave == 0) {
			setDelayTime = delayTimeAtInitialLaunch; //delay
		}

		if (delayToggleFromSave == 1) {
			setDelayTime = 0f; //no delay
		}
		//delay or no delay setting

		InvokeRepeating("FireNuclearRing", timeFirst+setDelayTime, repeatRate); //delay

	}


	void FireNuclearRing()
	{

		GameObject nuclearRing = NewNuclearRingPoolerScript.currentNuclearRing.GetPooledNuclearRing();
		// Nothing is fired when the pool has no free ring.
		if(nuclearRing == null) return;
		nuclearRing.transform.position = transform.position;
		Transform shotTransform = nuclearRing.transform;

		Quaternion spawnRotation = Quaternion.Euler(0, 0, 0);

		// Resets both this spawner's rotation and the ring's rotation to identity.
		transform.rotation = spawnRotation;
		shotTransform.rotation = spawnRotation;
		nuclearRing.SetActive(true);
	}

}
