/*
 * Keeps reusable pools of six ore-related objects. Awake publishes the component through a static
 * field, and Start fills each list with deactivated copies. Each getter returns the first copy
 * that is not active in the hierarchy, adding a new copy when willGrow is set. The lists are null
 * until Start runs, so the getters depend on it.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewOreStreamPoolerScript : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake. If several instances exist, the one that woke last is the one callers
	/// reach.
	/// </summary>
	public static NewOreStreamPoolerScript currentOreStream;

	public GameObject pooledOreStream;
	public GameObject pooledOreStreamLarge;
	public GameObject pooledOrePickup;
	public GameObject pooledOreMultishot;
	public GameObject pooledOreBurstParticle;
	public GameObject pooledOreBurstParticleGroup;

	/// <summary>
	/// Lists hold every copy made, active or not. Copies are never removed, so a list only grows.
	/// </summary>
	List<GameObject> pooledOreStreams;
	List<GameObject> pooledOreStreamLarges;
	List<GameObject> pooledOrePickups;
	List<GameObject> pooledOreMultishots;
	List<GameObject> pooledOreBurstParticles;
	List<GameObject> pooledOreBurstParticleGroups;

	/// <summary>
	/// Copies made in Start. For example, 10 streams are preloaded, and an 11th simultaneous
	/// request grows the list to 11 when willGrow is true.
	/// </summary>
	public int pooledOreStreamAmount = 10;
	public int pooledOreStreamLargeAmount = 6;
	public int pooledOrePickupAmount = 5;
	public int pooledOreMultishotAmount = 5;
	public int pooledOreBurstParticleAmount = 5;
	public int pooledOreBurstParticleGroupAmount = 5;
	/// <summary>
	/// One flag for all six getters. When it is false, a getter returns null once every copy in its
	/// list is active.
	/// </summary>
	public bool willGrow = true;

	void Awake()
	{
		currentOreStream = this;
	}

	/// <summary>
	/// Every prefab field must be assigned. Instantiate throws on null, and an exception here
	/// leaves the later lists null.
	/// </summary>
	void Start () {
	
		pooledOreStreams = new List<GameObject> ();
		for (int i = 0; i < pooledOreStreamAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledOreStream);
			obj.SetActive (false);
			pooledOreStreams.Add (obj);
		}

		pooledOreStreamLarges = new List<GameObject> ();
		for (int i = 0; i < pooledOreStreamLargeAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledOreStreamLarge);
			obj.SetActive (false);
			pooledOreStreamLarges.Add (obj);
		}

		pooledOrePickups = new List<GameObject> ();
		for (int i = 0; i < pooledOrePickupAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledOrePickup);
			obj.SetActive (false);
			pooledOrePickups.Add (obj);
		}

		pooledOreMultishots = new List<GameObject> ();
		for (int i = 0; i < pooledOreMultishotAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledOreMultishot);
			obj.SetActive (false);
			pooledOreMultishots.Add (obj);
		}

		pooledOreBurstParticles = new List<GameObject> ();
		for (int i = 0; i < pooledOreBurstParticleAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledOreBurstParticle);
			obj.SetActive (false);
			pooledOreBurstParticles.Add (obj);
		}

		pooledOreBurstParticleGroups = new List<GameObject> ();
		for (int i = 0; i < pooledOreBurstParticleGroupAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledOreBurstParticleGroup);
			obj.SetActive (false);
			pooledOreBurstParticleGroups.Add (obj);
		}
	}

	/// <summary>
	/// Does not activate the copy it returns, so the caller must activate it before the next call
	/// or the same copy comes back. A grown copy is not deactivated and keeps the prefab's active
	/// state.
	/// </summary>
	public GameObject GetPooledOreStream()
	{
		for (int i = 0; i < pooledOreStreams.Count; i++) {
			if (!pooledOreStreams [i].activeInHierarchy) {
				return pooledOreStreams [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledOreStream);
			pooledOreStreams.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Same scan-then-grow logic over the large stream list, independent of the regular stream
	/// pool.
	/// </summary>
	public GameObject GetPooledOreStreamLarge()
	{
		for (int i = 0; i < pooledOreStreamLarges.Count; i++) {
			if (!pooledOreStreamLarges [i].activeInHierarchy) {
				return pooledOreStreamLarges [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledOreStreamLarge);
			pooledOreStreamLarges.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledOrePickup()
	{
		for (int i = 0; i < pooledOrePickups.Count; i++) {
			if (!pooledOrePickups [i].activeInHierarchy) {
				return pooledOrePickups [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledOrePickup);
			pooledOrePickups.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledOreMultishot()
	{
		for (int i = 0; i < pooledOreMultishots.Count; i++) {
			if (!pooledOreMultishots [i].activeInHierarchy) {
				return pooledOreMultishots [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledOreMultishot);
			pooledOreMultishots.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// A copy whose parent is inactive also counts as free here, since the test reads
	/// activeInHierarchy.
	/// </summary>
	public GameObject GetPooledOreBurstParticle()
	{
		for (int i = 0; i < pooledOreBurstParticles.Count; i++) {
			if (!pooledOreBurstParticles [i].activeInHierarchy) {
				return pooledOreBurstParticles [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledOreBurstParticle);
			pooledOreBurstParticles.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledOreBurstParticleGroup()
	{
		for (int i = 0; i < pooledOreBurstParticleGroups.Count; i++) {
			if (!pooledOreBurstParticleGroups [i].activeInHierarchy) {
				return pooledOreBurstParticleGroups [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledOreBurstParticleGroup);
			pooledOreBurstParticleGroups.Add (obj);
			return obj;
		}
		return null;
	}
}
