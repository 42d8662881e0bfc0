/*
 * Keeps a reusable pool of boost arrow copies, reached through the static currentBoostArrow that
 * Awake sets. Start prebuilds inactive instances, and GetPooledBoostArrow returns the first
 * inactive one or, if willGrow, a new one.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewBoostArrowPoolerScript : MonoBehaviour {

	public static NewBoostArrowPoolerScript currentBoostArrow;

	public GameObject pooledBoostArrow;
	public int pooledBoostArrowAmount = 10;
	public bool willGrow = true;

	List<GameObject> pooledBoostArrows;

	
	void Awake () {
		currentBoostArrow = this;
	}

	void Start()
	{
		pooledBoostArrows = new List<GameObject> ();
		for (int i = 0; i < pooledBoostArrowAmount; i++) {
			GameObject boostArrow = (GameObject)Instantiate (pooledBoostArrow);
			boostArrow.SetActive (false);
			pooledBoostArrows.Add (boostArrow);

		}
	}

	public GameObject GetPooledBoostArrow()
	{
		for (int i = 0; i < pooledBoostArrows.Count; i++) {
			if (!pooledBoostArrows [i].activeInHierarchy)
			{
				// The copy comes back still inactive, so the caller must activate it; otherwise
				// the next call returns the same copy.
				return pooledBoostArrows [i];
			}
		}

		if (willGrow) {
			GameObject boostArrow = (GameObject)Instantiate (pooledBoostArrow);
			pooledBoostArrows.Add (boostArrow);
			return boostArrow;
		}

		return null;
	}
}
