/*
 * Pools the beach water pool pieces, eight prefabs in all, shared through the static
 * currentObstacle. Start first reads beachWaterPoolsOn from the EffectsStatus on the object tagged
 * framerateAndEffectsPerDeviceObject and, when it is false, turns off growth for every pool; it
 * then fills each list with its configured number of inactive copies. Each getter returns the
 * first copy that is inactive in the hierarchy, or else makes one more when growth is on, or else
 * returns null. Each growth step also raises the matching amount field.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewBeachPoolObstaclePoolerScript : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake so it exists before any Start runs; the lists are built only in this object's
	/// Start.
	/// </summary>
	public static NewBeachPoolObstaclePoolerScript currentObstacle;
	
	public GameObject pooledPool001, pooledPool002, pooledPool002Bent, pooledPool003, pooledPool003Bent, pooledPool004, pooledPool004Bent, pooledBeachWaterPiece;
	List < GameObject > pooledPool001s, pooledPool002s, pooledPool002Bents, pooledPool003s, pooledPool003Bents, pooledPool004s, pooledPool004Bents, pooledBeachWaterPieces;
	
	/// <summary>
	/// No initializers, so each starts at 0 unless set in the Inspector; a pool left at 0 starts
	/// empty and, with growth off, its getter always returns null.
	/// </summary>
	public int pooledPool001Amount;
	public int pooledPool002Amount;
	public int pooledPool002BentAmount;
	public int pooledPool003Amount;
	public int pooledPool003BentAmount;
	public int pooledPool004Amount;
	public int pooledPool004BentAmount;
	public int pooledBeachWaterPieceAmount;
	
	/// <summary>
	/// One flag for all eight pools; Start forces it to false when beach water pools are off, even
	/// if set true in the Inspector.
	/// </summary>
	public bool willGrow = true;

	/// <summary>
	/// Any Inspector value is overwritten in Start by the tag lookup.
	/// </summary>
	public GameObject framerateAndEffectsPerDeviceObject;

	/// <summary>
	/// Copied once in Start; later changes on EffectsStatus do not reach this pooler.
	/// </summary>
	public bool beachWaterPoolsOn;

	EffectsStatus effectsStatus;
	
	void Awake () {
		
		
		currentObstacle = this;
		
	}
	
	
	void Update () {
		
		
	}
	
	
	void Start () {

		// Start throws if no active object carries this tag or it has no EffectsStatus, since
		// neither result is checked.
		framerateAndEffectsPerDeviceObject = GameObject.FindWithTag ("framerateAndEffectsPerDeviceObject");
		effectsStatus = framerateAndEffectsPerDeviceObject.GetComponent <EffectsStatus> ();
		
		beachWaterPoolsOn = effectsStatus.beachWaterPoolsOn;
		// Only growth is turned off; the pools below are still filled to their configured sizes.
		if (beachWaterPoolsOn == false) {
			willGrow = false;
		}
		

		
		pooledPool001s= new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool001Amount; i++) {
			
			// Copies are made without a parent and deactivated so the getters treat them as free.
			GameObject obj = (GameObject)Instantiate (pooledPool001);
		
			
			obj.SetActive (false);
			
			pooledPool001s.Add (obj);
			
		}
		
		pooledPool002s= new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool002Amount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledPool002);
		
			
			obj.SetActive (false);
			
			pooledPool002s.Add (obj);
			
		}
		
		pooledPool002Bents = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool002BentAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledPool002Bent);
		
			
			obj.SetActive (false);
			
			pooledPool002Bents.Add (obj);
			
		}
		
		pooledPool003s= new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool003Amount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledPool003);
		
			
			obj.SetActive (false);
			
			pooledPool003s.Add (obj);
			
		}
		
		pooledPool003Bents = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool003BentAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledPool003Bent);
		
			
			obj.SetActive (false);
			
			pooledPool003Bents.Add (obj);
			
		}

		pooledPool004s = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool004Amount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledPool004);
		
			
			obj.SetActive (false);
			
			pooledPool004s.Add (obj);
			
		}
		
		pooledPool004Bents = new List < GameObject > ();
		
		
		for (int i = 0; i < pooledPool004BentAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledPool004Bent);
		
			
			obj.SetActive (false);
			
			pooledPool004Bents.Add (obj);
			
		}
		
		
		
	
		// Water pieces are filled last; like the others, this list exists only after Start.
		pooledBeachWaterPieces= new List < GameObject > ();
		
		for (int i = 0; i < pooledBeachWaterPieceAmount; i++) {
			
			GameObject obj = (GameObject)Instantiate (pooledBeachWaterPiece);
			
			obj.SetActive (false);
			
			pooledBeachWaterPieces.Add (obj);
			
		}
	}
	
	
	
	public GameObject GetPooledPool001 (){
		
		// Linear scan in list order; a copy counts as free when activeInHierarchy is false, which
		// also holds when an inactive parent hides it.
		for (int i = 0; i < pooledPool001s.Count; i++) {
			
			if (!pooledPool001s [i].activeInHierarchy) {
				return pooledPool001s [i] ;
			} 
			
		}
		if (willGrow) {
			
			// The amount is raised with each added copy, so it keeps matching the list count: 5
			// preallocated plus one growth makes both 6.
			pooledPool001Amount = pooledPool001Amount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool001);
			
			pooledPool001s.Add (obj);
			// The new copy is not deactivated, so it keeps the prefab's active state and is
			// returned as is.
			return obj;
		}
		
		// Reached when every copy is active and growth is off, as when beach water pools are
		// disabled; callers must check for null.
		return null;
	}
	public GameObject GetPooledPool002 (){
		
		for (int i = 0; i < pooledPool002s.Count; i++) {
			
			if (!pooledPool002s [i].activeInHierarchy) {
				return pooledPool002s [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledPool002Amount = pooledPool002Amount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool002);
			
			pooledPool002s.Add (obj);
			return obj;
		}
		
		return null;
	}
	
	public GameObject GetPooledPool002Bent (){
		
		for (int i = 0; i < pooledPool002Bents.Count; i++) {
			
			if (!pooledPool002Bents [i].activeInHierarchy) {
				return pooledPool002Bents [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledPool002BentAmount = pooledPool002BentAmount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool002Bent);
			
			pooledPool002Bents.Add (obj);
			return obj;
		}
		
		return null;
	}
	public GameObject GetPooledPool003 (){
		
		for (int i = 0; i < pooledPool003s.Count; i++) {
			
			if (!pooledPool003s [i].activeInHierarchy) {
				return pooledPool003s [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledPool003Amount = pooledPool003Amount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool003);
			
			pooledPool003s.Add (obj);
			return obj;
		}
		
		return null;
	}
	public GameObject GetPooledPool003Bent (){
		
		for (int i = 0; i < pooledPool003Bents.Count; i++) {
			
			if (!pooledPool003Bents [i].activeInHierarchy) {
				return pooledPool003Bents [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledPool003BentAmount = pooledPool003BentAmount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool003Bent);
			
			pooledPool003Bents.Add (obj);
			return obj;
		}
		
		return null;
	}



	public GameObject GetPooledPool004 (){
		
		for (int i = 0; i < pooledPool004s.Count; i++) {
			
			if (!pooledPool004s [i].activeInHierarchy) {
				return pooledPool004s [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledPool004Amount = pooledPool004Amount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool004);
			
			pooledPool004s.Add (obj);
			return obj;
		}
		
		return null;
	}
	public GameObject GetPooledPool004Bent (){
		
		for (int i = 0; i < pooledPool004Bents.Count; i++) {
			
			if (!pooledPool004Bents [i].activeInHierarchy) {
				return pooledPool004Bents [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledPool004BentAmount = pooledPool004BentAmount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledPool004Bent);
			
			pooledPool004Bents.Add (obj);
			return obj;
		}
		
		return null;
	}

	
	
	/// <summary>
	/// The pieces BeachPoolMakerLocalScript lays a path of water with.
	/// </summary>
	public GameObject GetPooledBeachWaterPiece (){
		
		// Same scan, grow and null rules as the pool getters, under the shared willGrow flag.
		for (int i = 0; i < pooledBeachWaterPieces.Count; i++) {
			
			if (!pooledBeachWaterPieces [i].activeInHierarchy) {
				return pooledBeachWaterPieces [i] ;
			} 
			
		}
		if (willGrow) {
			
			pooledBeachWaterPieceAmount = pooledBeachWaterPieceAmount + 1;
			
			GameObject obj = (GameObject)Instantiate (pooledBeachWaterPiece);
			
			pooledBeachWaterPieces.Add (obj);
			return obj;
		}
		
		return null;
	}
}
