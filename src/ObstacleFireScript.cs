/*
 * Fires pooled rocks and trees from this object's position on two repeating timers. Each object
 * gets a random yaw.
 */
using UnityEngine;

public class ObstacleFireScript : MonoBehaviour
{
	public int rotationMin;
	public int rotationMax;

	public float timeFirst = 0.0001f;
	public float repeatRate = 1.45f;
	public float treeMultiplier = 1f;

	void Start() 
	{
		// Only the rock timer is scaled by treeMultiplier. With the defaults, both timers fire
		// every 1.45 s.
		InvokeRepeating("FireRock", timeFirst, repeatRate*treeMultiplier);
		InvokeRepeating("FireTree", timeFirst, repeatRate);

	}


	void FireRock()
	{

		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock();
		if(obstacle == null) return;
		obstacle.transform.position = transform.position;
		Transform shotTransform = obstacle.transform;

		// The integer Random.Range excludes rotationMax, so 0 and 360 yield 0 to 359 degrees. The
		// fixed 270 on X tilts the object.
		Quaternion spawnRotation = Quaternion.Euler(270, Random.Range(rotationMin, rotationMax), 0);

		// Rotates the spawner itself as well, so it keeps the last random yaw.
		transform.rotation = spawnRotation;
		shotTransform.rotation = spawnRotation;
		obstacle.SetActive(true);
	}

	void FireTree()
	{

		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree();
		if(obstacle == null) return;
		obstacle.transform.position = transform.position;
		Transform shotTransform = obstacle.transform;

		Quaternion spawnRotation = Quaternion.Euler(270, Random.Range(rotationMin, rotationMax), 0);

		transform.rotation = spawnRotation;
		shotTransform.rotation = spawnRotation;
		obstacle.SetActive(true);
	}

}
