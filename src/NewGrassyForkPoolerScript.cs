/*
 * Pools copies of one prefab, each renamed GrassyFork. Start pre-builds pooledAmount inactive
 * copies, and GetPooledObject returns the first inactive one or, when willGrow is set, appends a
 * new one.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewGrassyForkPoolerScript : MonoBehaviour {

	public static NewGrassyForkPoolerScript current;

	public GameObject pooledObject;
	public int pooledAmount = 1;
	public bool willGrow = true;


	List<GameObject> pooledObjects;

	void Awake()
	{
		current = this;
	}

	void Start ()
	{
		pooledObjects = new List<GameObject> ();
		for (int i=0; i < pooledAmount; i++) {
			GameObject grassyFork = (GameObject)Instantiate(pooledObject);
			// Setting the name drops the "(Clone)" suffix that Instantiate adds, and grown copies
			// are renamed the same way.
			grassyFork.name = "GrassyFork";
			grassyFork.SetActive (false);
			pooledObjects.Add (grassyFork);
		}

	}

	//returns a pooled object from the pooled object list
	public GameObject GetPooledObject()
	{
		for (int i=0; i < pooledObjects.Count; i++) {
			if (!pooledObjects [i].activeInHierarchy) {
				return pooledObjects [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledObject);
			objectNew.name = "GrassyFork";
			pooledObjects.Add (objectNew);
			return objectNew;
		}
			

		return null;

	}
}
