/*
 * Holds one object pool per beach prop prefab, thirteen in all, shared through the static
 * currentObstacle. Start fills each list with its configured number of inactive copies, and each
 * getter returns the first copy that is inactive in the hierarchy. When every copy is in use, the
 * getter either instantiates and keeps one more or returns null, depending on that pool's growth
 * flag. Getters do not activate what they return: a caller must call SetActive(true), otherwise
 * the same copy is handed out again on the next request. The lists exist only after Start, so a
 * getter called earlier throws a NullReferenceException.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewBeachObstaclePoolerScript : MonoBehaviour {


	
	/// <summary>
	/// Set in Awake; if several poolers of this type exist, the one whose Awake runs last is the
	/// one callers reach.
	/// </summary>
	public static NewBeachObstaclePoolerScript currentObstacle;
	
	/// <summary>
	/// Prefabs each pool is copied from; each must be assigned whenever its amount is above zero,
	/// since Start instantiates them without a check.
	/// </summary>
	public GameObject pooledBarrel, pooledBarrelFallen, pooledTree, pooledShip, pooledCrab, pooledLightHouse, pooledBeachShoreRock, pooledBeachTentacle, pooledBeachSeagullStanding, pooledBeachSeagullFlying,
	pooledBeachSeagullStandingScreen, pooledBeachSeagullFlyingScreen, pooledBeachSeagullGroup;

	/// <summary>
	/// Parallel to the prefab fields: each list holds every copy made of its prefab, active or not.
	/// </summary>
	List < GameObject > pooledBarrels, pooledBarrelFallens, pooledTrees, pooledShips, pooledCrabs, pooledLightHouses, pooledBeachShoreRocks, pooledBeachTentacles,
	pooledBeachSeagullStandings, pooledBeachSeagullFlyings, pooledBeachSeagullStandingScreens, pooledBeachSeagullFlyingScreens, pooledBeachSeagullGroups;

	/// <summary>
	/// Starting sizes only; growth adds to the lists without changing these numbers, so after
	/// growth a list can hold more than its amount.
	/// </summary>
	public int pooledBarrelAmount = 20;
	public int pooledBarrelFallenAmount = 20;
	public int pooledTreeAmount = 20;
	public int pooledShipAmount = 1;
	public int pooledCrabAmount = 1;
	public int pooledLightHouseAmount = 1;
	public int pooledBeachShoreRockAmount = 1;
	public int pooledBeachTentacleAmount = 1;
	public int pooledBeachSeagullStandingAmount = 1;
	public int pooledBeachSeagullFlyingAmount = 1;
	public int pooledBeachSeagullStandingScreenAmount = 1;
	public int pooledBeachSeagullFlyingScreenAmount = 1;
	public int pooledBeachSeagullGroupAmount = 1;

	/// <summary>
	/// Growth flag for nine of the pools; the ship, lighthouse, shore rock and flying screen gull
	/// pools use their own flags instead.
	/// </summary>
	public bool willGrow = true;

	/// <summary>
	/// These four default to false, so those pools stay at their starting size and their getters
	/// return null once every copy is active.
	/// </summary>
	public bool shipWillGrow;

	public bool lightHouseWillGrow;

	public bool beachShoreRockWillGrow;

	public bool screenGullFlyingWillGrow;








	void Awake () {
		
		
		// Set in Awake so the reference exists before any Start in the scene, although the pools
		// themselves are built only in this object's Start.
		currentObstacle = this;
		
	}
	
	/// <summary>
	/// Builds the pools in a fixed order; a zero amount leaves that list empty, so its first
	/// request goes straight to the growth check.
	/// </summary>
	void Start () {




		
		pooledBarrels = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBarrelAmount; i++) {
			
			// Each copy is created without a parent, at the prefab's own position and rotation.
			GameObject obj = (GameObject)Instantiate (pooledBarrel);
		
			
			// Deactivated so the getters treat it as free.
			obj.SetActive (false);
			
			pooledBarrels.Add (obj);
			
		}

		
		pooledBarrelFallens = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBarrelFallenAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBarrelFallen);
		
			
			obj.SetActive (false);
			
			pooledBarrelFallens.Add (obj);
			
		}
		
		pooledTrees = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledTreeAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledTree);
		
			
			obj.SetActive (false);
			
			pooledTrees.Add (obj);
			
		}

		pooledShips = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledShipAmount; i++) {
			
			// With the default amount of 1 and shipWillGrow false, only one ship can be in use at
			// a time.
			GameObject obj = (GameObject)Instantiate (pooledShip);
		
			
			obj.SetActive (false);
			
			pooledShips.Add (obj);
			
		}

		pooledCrabs = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledCrabAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledCrab);
		
			
			obj.SetActive (false);
			
			pooledCrabs.Add (obj);
			
		}

		pooledLightHouses = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledLightHouseAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledLightHouse);
		
			
			obj.SetActive (false);
			
			pooledLightHouses.Add (obj);
			
		}

		pooledBeachShoreRocks = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachShoreRockAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachShoreRock);
		
			
			obj.SetActive (false);
			
			pooledBeachShoreRocks.Add (obj);
			
		}

		

		pooledBeachTentacles = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachTentacleAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachTentacle);
		
			
			obj.SetActive (false);
			
			pooledBeachTentacles.Add (obj);
			
		}

		pooledBeachSeagullStandings = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachSeagullStandingAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullStanding);
		
			
			obj.SetActive (false);
			
			pooledBeachSeagullStandings.Add (obj);
			
		}

		pooledBeachSeagullFlyings = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachSeagullFlyingAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullFlying);
		
			
			obj.SetActive (false);
			
			pooledBeachSeagullFlyings.Add (obj);
			
		}

		pooledBeachSeagullStandingScreens = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachSeagullStandingScreenAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullStandingScreen);
		
			
			obj.SetActive (false);
			
			pooledBeachSeagullStandingScreens.Add (obj);
			
		}

		pooledBeachSeagullFlyingScreens = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachSeagullFlyingScreenAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullFlyingScreen);
		
			
			obj.SetActive (false);
			
			pooledBeachSeagullFlyingScreens.Add (obj);
			
		}

		// The last pool built; all thirteen follow the same create, deactivate, add pattern.
		pooledBeachSeagullGroups = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledBeachSeagullGroupAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullGroup);
		
			
			obj.SetActive (false);
			
			pooledBeachSeagullGroups.Add (obj);
			
		}
		
		
	}
	
	

	/// <summary>
	/// Linear scan in list order, so the earliest free copy is reused first; an object counts as
	/// free when activeInHierarchy is false, which is also true when a parent it was moved under is
	/// inactive.
	/// </summary>
	public GameObject GetPooledBarrel (){
		
		for (int i = 0; i < pooledBarrels.Count; i++) {
			
			if (!pooledBarrels [i].activeInHierarchy) {
				return pooledBarrels [i] ;
			} 
			
		}
		if (willGrow) {
			// Example: 20 barrels all active and willGrow true, so a 21st copy is made and stored,
			// the list count becomes 21 and pooledBarrelAmount stays 20. The copy is not
			// deactivated, so it keeps the prefab's active state.
			GameObject obj = (GameObject)Instantiate (pooledBarrel);
			
			pooledBarrels.Add (obj);
			return obj;
		}
		
		// Reached only when growth is off and every copy is active; callers need a null check.
		return null;
	}

	public GameObject GetPooledBarrelFallen (){
		
		for (int i = 0; i < pooledBarrelFallens.Count; i++) {
			
			if (!pooledBarrelFallens [i].activeInHierarchy) {
				return pooledBarrelFallens [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBarrelFallen);
			
			pooledBarrelFallens.Add (obj);
			return obj;
		}
		
		return null;
	}
	

	public GameObject GetPooledTree (){
		
		for (int i = 0; i < pooledTrees.Count; i++) {
			
			if (!pooledTrees [i].activeInHierarchy) {
				return pooledTrees [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledTree);
			
			pooledTrees.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledShip (){
		
		for (int i = 0; i < pooledShips.Count; i++) {
			
			if (!pooledShips [i].activeInHierarchy) {
				return pooledShips [i] ;
			} 
			
		}
		
		// Logs on every request that finds all ships in use and cannot grow.
		if (shipWillGrow == false) Debug.Log ("Ship Pool will not grow");
		if (shipWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledShip);
			
			pooledShips.Add (obj);
			return obj;
		}
		
		return null;
	}


	public GameObject GetPooledCrab (){
		
		for (int i = 0; i < pooledCrabs.Count; i++) {
			
			if (!pooledCrabs [i].activeInHierarchy) {
				return pooledCrabs [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledCrab);
			
			pooledCrabs.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledLightHouse (){
		
		for (int i = 0; i < pooledLightHouses.Count; i++) {
			
			if (!pooledLightHouses [i].activeInHierarchy) {
				return pooledLightHouses [i] ;
			} 
			
		}
		// Growth here follows lightHouseWillGrow, not willGrow.
		if (lightHouseWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledLightHouse);
			
			pooledLightHouses.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachShoreRock (){
		
		for (int i = 0; i < pooledBeachShoreRocks.Count; i++) {
			
			if (!pooledBeachShoreRocks [i].activeInHierarchy) {
				return pooledBeachShoreRocks [i] ;
			} 
			
		}
		// Uses beachShoreRockWillGrow, so willGrow has no effect on this pool.
		if (beachShoreRockWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachShoreRock);
			
			pooledBeachShoreRocks.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachTentacle (){
		
		for (int i = 0; i < pooledBeachTentacles.Count; i++) {
			
			if (!pooledBeachTentacles [i].activeInHierarchy) {
				return pooledBeachTentacles [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachTentacle);
			
			pooledBeachTentacles.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachSeagullStanding (){
		
		for (int i = 0; i < pooledBeachSeagullStandings.Count; i++) {
			
			if (!pooledBeachSeagullStandings [i].activeInHierarchy) {
				return pooledBeachSeagullStandings [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullStanding);
			
			pooledBeachSeagullStandings.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachSeagullFlying (){
		
		for (int i = 0; i < pooledBeachSeagullFlyings.Count; i++) {
			
			if (!pooledBeachSeagullFlyings [i].activeInHierarchy) {
				return pooledBeachSeagullFlyings [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullFlying);
			
			pooledBeachSeagullFlyings.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachSeagullStandingScreen (){
		
		for (int i = 0; i < pooledBeachSeagullStandingScreens.Count; i++) {
			
			if (!pooledBeachSeagullStandingScreens [i].activeInHierarchy) {
				return pooledBeachSeagullStandingScreens [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullStandingScreen);
			
			pooledBeachSeagullStandingScreens.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachSeagullFlyingScreen (){
		
		for (int i = 0; i < pooledBeachSeagullFlyingScreens.Count; i++) {
			
			if (!pooledBeachSeagullFlyingScreens [i].activeInHierarchy) {
				return pooledBeachSeagullFlyingScreens [i] ;
			} 
			
		}
		// Governed by screenGullFlyingWillGrow, while the standing screen gull pool uses willGrow.
		if (screenGullFlyingWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullFlyingScreen);
			
			pooledBeachSeagullFlyingScreens.Add (obj);
			return obj;
		}
		
		return null;
	}

	public GameObject GetPooledBeachSeagullGroup (){
		
		// Same scan-then-grow order as the other getters, under the shared willGrow flag.
		for (int i = 0; i < pooledBeachSeagullGroups.Count; i++) {
			
			if (!pooledBeachSeagullGroups [i].activeInHierarchy) {
				return pooledBeachSeagullGroups [i] ;
			} 
			
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBeachSeagullGroup);
			
			pooledBeachSeagullGroups.Add (obj);
			return obj;
		}
		
		return null;
	}




	
}
