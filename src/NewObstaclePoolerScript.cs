/*
 * Keeps one reusable set of obstacle instances per kind, built once and handed out again after
 * callers deactivate them. Awake publishes the component through a static field and reads the
 * saved vehicle number. Start uses that number to swap some prefab fields, then fills every list
 * with inactive copies. Each getter scans its list for the first copy not active in the hierarchy
 * and, if none is free, may add a new copy. The getters need Start to have run first, because the
 * lists are null until then.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewObstaclePoolerScript : MonoBehaviour {

	/// <summary>
	/// Set in Awake to whichever instance woke last, so with several poolers in a scene the last
	/// Awake wins. Other code reaches the getters through this field.
	/// </summary>
	public static NewObstaclePoolerScript currentObstacle;

	/// <summary>
	/// Prefab sources for the pools. The rock, tree, bridge and narrow bridge fields may be
	/// overwritten in Start before any copies are made, and the grow path in each getter also reads
	/// the overwritten field.
	/// </summary>
	public GameObject pooledRock;
	/// <summary>
	/// Used only as a replacement for the rock prefab in Start. It has no list of its own.
	/// </summary>
	public GameObject threeSkullPileObject;
	public GameObject pooledRock2;
	public GameObject pooledTree;
	/// <summary>
	/// These alternates are only copied into the tree field by Start and are never pooled under
	/// their own names.
	/// </summary>
	public GameObject alternateTree2;
	public GameObject alternateTree3;
	public GameObject christmasTree;
	/// <summary>
	/// The rainbow bridge fields replace the two bridge fields for one vehicle number and are
	/// otherwise unused.
	/// </summary>
	public GameObject rainbowBridge;
	public GameObject rainbowBridgeNarrow;
	public GameObject pooledBlock;
	public GameObject pooledBlockI;
	public GameObject pooledBlockT;
	public GameObject pooledBlockL;
	public GameObject pooledBlockS;
	public GameObject pooledCabin;
	public GameObject pooledSheep;
	public GameObject pooledSheepGroup;
	public GameObject pooledRiverWater;
	public GameObject pooledRiverLog;
	public GameObject pooledRiverAlligatorL;
	public GameObject pooledRiverAlligatorR;
	public GameObject pooledBridge;
	public GameObject pooledBridgeNarrow;
	public GameObject pooledRamp;
	public GameObject pooledBurntCabin;
	public GameObject pooledBurntTree;


	/// <summary>
	/// The initial 1 is always overwritten in Awake. PlayerPrefs.GetInt returns 0 when the key is
	/// absent, and 0 matches none of Start's cases, so every default prefab is kept.
	/// </summary>
	int activeVehicle = 1;


	/// <summary>
	/// One list per kind, holding every instance ever made for it, active or not. Nothing is ever
	/// removed, so a list only grows.
	/// </summary>
	List<GameObject> pooledRocks;
	List<GameObject> pooledRocks2;
	List<GameObject> pooledTrees;
	List<GameObject> pooledBlocks;
	List<GameObject> pooledBlockIs;
	List<GameObject> pooledBlockTs;
	List<GameObject> pooledBlockLs;
	List<GameObject> pooledBlockSs;
	List<GameObject> pooledCabins;
	List<GameObject> pooledSheeps;
	List<GameObject> pooledSheepGroups;
	List<GameObject> pooledRiverWaters;
	List<GameObject> pooledRiverLogs;
	List<GameObject> pooledRiverAlligatorLs;
	List<GameObject> pooledRiverAlligatorRs;
	List<GameObject> pooledBridges;
	List<GameObject> pooledBridgeNarrows;
	List<GameObject> pooledRamps;
	List<GameObject> pooledBurntCabins;
	List<GameObject> pooledBurntTrees;

	/// <summary>
	/// Copies made in Start. A zero or negative amount leaves the list empty, so the first getter
	/// call goes straight to the grow check.
	/// </summary>
	public int pooledRockAmount = 20;
	public int pooledRock2Amount = 20;
	public int pooledTreeAmount = 20;
	/// <summary>
	/// With a count of 1, a second copy of any of these kinds only exists through the grow path.
	/// </summary>
	public int pooledBlockAmount = 1;
	public int pooledBlockIAmount = 1;
	public int pooledBlockTAmount = 1;
	public int pooledBlockLAmount = 1;
	public int pooledBlockSAmount = 1;
	public int pooledCabinAmount = 1;
	public int pooledSheepAmount = 1;
	public int pooledSheepGroupAmount = 1;
	public int pooledRiverWaterAmount = 1;
	public int pooledRiverLogAmount = 1;
	public int pooledRiverAlligatorLAmount = 1;
	public int pooledRiverAlligatorRAmount = 1;
	public int pooledBridgeAmount = 1;
	public int pooledBridgeNarrowAmount = 1;
	public int pooledRampAmount = 1;
	public int pooledBurntCabinAmount = 1;
	public int pooledBurntTreeAmount = 1;
	/// <summary>
	/// willGrow governs every getter except the cabin and burnt cabin ones, which read
	/// cabinWillGrow. That flag defaults to false, so those two getters return null once every copy
	/// is active.
	/// </summary>
	public bool willGrow = true;
	public bool cabinWillGrow;

	/// <summary>
	/// Runs before this component's Start. Unity sets no fixed order between the Start methods of
	/// different scripts, so another script calling a getter from its own Start can find the lists
	/// still null.
	/// </summary>
	void Awake()
	{
		currentObstacle = this;
		activeVehicle = PlayerPrefs.GetInt ("Active Vehicle");
	}

	void Start () {

		// The swaps must come before the lists are filled. For example, with vehicle 14 both the
		// rock and the tree fields are replaced, so every preloaded rock and every rock grown
		// later is a copy of the skull pile object.
		if (activeVehicle == 14) {
			pooledRock = threeSkullPileObject;
		}
		// The two tree lists and the 27 case share no numbers, so at most one tree replacement
		// applies. If they overlapped, the later if would win. The value 25 appears in the second
		// list and also triggers the bridge swap.
		if (activeVehicle == 5 || activeVehicle == 8 || activeVehicle == 14 || activeVehicle == 15 || activeVehicle == 19 || activeVehicle == 21 || activeVehicle == 26) {
			pooledTree = alternateTree2;
		}
		if (activeVehicle == 2 || activeVehicle == 7 || activeVehicle == 10 || activeVehicle == 16 || activeVehicle == 17 || activeVehicle == 25) {
			pooledTree = alternateTree3;
		}
		if (activeVehicle == 27) {
			pooledTree = christmasTree;
		}
		if (activeVehicle == 25) {
			pooledBridge = rainbowBridge;
			pooledBridgeNarrow = rainbowBridgeNarrow;
		}

		// Each block follows the same pattern: instantiate, deactivate so the getter treats the
		// copy as free, then add it to the list. Every prefab field must be assigned, because
		// Instantiate throws on null and an exception here leaves the later lists null.
		pooledRocks = new List<GameObject> ();
		for (int i = 0; i < pooledRockAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRock);
			obj.SetActive (false);
			pooledRocks.Add (obj);
		}

		pooledRocks2 = new List<GameObject> ();
		for (int i = 0; i < pooledRock2Amount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRock2);
			obj.SetActive (false);
			pooledRocks2.Add (obj);
		}

		pooledTrees = new List<GameObject> ();
		for (int i = 0; i < pooledTreeAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledTree);
			obj.SetActive (false);
			pooledTrees.Add (obj);
		}

		pooledBlocks = new List<GameObject> ();
		for (int i = 0; i < pooledBlockAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBlock);
			obj.SetActive (false);
			pooledBlocks.Add (obj);
		}

		pooledBlockIs = new List<GameObject> ();
		for (int i = 0; i < pooledBlockIAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBlockI);
			obj.SetActive (false);
			pooledBlockIs.Add (obj);
		}

		pooledBlockTs = new List<GameObject> ();
		for (int i = 0; i < pooledBlockTAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBlockT);
			obj.SetActive (false);
			pooledBlockTs.Add (obj);
		}

		pooledBlockLs = new List<GameObject> ();
		for (int i = 0; i < pooledBlockLAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBlockL);
			obj.SetActive (false);
			pooledBlockLs.Add (obj);
		}

		pooledBlockSs = new List<GameObject> ();
		for (int i = 0; i < pooledBlockSAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBlockS);
			obj.SetActive (false);
			pooledBlockSs.Add (obj);
		}

		// With the default count of 1 and cabinWillGrow false, only one cabin can be out at a
		// time.
		pooledCabins = new List<GameObject> ();
		for (int i = 0; i < pooledCabinAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledCabin);
			obj.SetActive (false);
			pooledCabins.Add (obj);
		}

		pooledSheeps = new List<GameObject> ();
		for (int i = 0; i < pooledSheepAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledSheep);
			obj.SetActive (false);
			pooledSheeps.Add (obj);
		}

		pooledSheepGroups = new List<GameObject> ();
		for (int i = 0; i < pooledSheepGroupAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledSheepGroup);
			obj.SetActive (false);
			pooledSheepGroups.Add (obj);
		}

		pooledRiverWaters = new List<GameObject> ();
		for (int i = 0; i < pooledRiverWaterAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRiverWater);
			obj.SetActive (false);
			pooledRiverWaters.Add (obj);
		}

		pooledRiverLogs = new List<GameObject> ();
		for (int i = 0; i < pooledRiverLogAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRiverLog);
			obj.SetActive (false);
			pooledRiverLogs.Add (obj);
		}

		pooledRiverAlligatorLs = new List<GameObject> ();
		for (int i = 0; i < pooledRiverAlligatorLAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRiverAlligatorL);
			obj.SetActive (false);
			pooledRiverAlligatorLs.Add (obj);
		}

		pooledRiverAlligatorRs = new List<GameObject> ();
		for (int i = 0; i < pooledRiverAlligatorRAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRiverAlligatorR);
			obj.SetActive (false);
			pooledRiverAlligatorRs.Add (obj);
		}

		// Built after the bridge swap, so for vehicle 25 these are rainbow bridge copies.
		pooledBridges = new List<GameObject> ();
		for (int i = 0; i < pooledBridgeAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBridge);
			obj.SetActive (false);
			pooledBridges.Add (obj);
		}

		pooledBridgeNarrows = new List<GameObject> ();
		for (int i = 0; i < pooledBridgeNarrowAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBridgeNarrow);
			obj.SetActive (false);
			pooledBridgeNarrows.Add (obj);
		}

		pooledRamps = new List<GameObject> ();
		for (int i = 0; i < pooledRampAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledRamp);
			obj.SetActive (false);
			pooledRamps.Add (obj);
		}

		// Shares cabinWillGrow with the cabins, so by default this pool is also capped at its
		// preloaded count.
		pooledBurntCabins = new List<GameObject> ();
		for (int i = 0; i < pooledBurntCabinAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBurntCabin);
			obj.SetActive (false);
			pooledBurntCabins.Add (obj);
		}

		pooledBurntTrees = new List<GameObject> ();
		for (int i = 0; i < pooledBurntTreeAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledBurntTree);
			obj.SetActive (false);
			pooledBurntTrees.Add (obj);
		}
	}

	/// <summary>
	/// Returns the first free copy in list order and does not activate it. The caller must activate
	/// it before asking again, or the same object comes back. Example: with 20 copies all active
	/// and willGrow true, the call makes a 21st copy and the list grows to 21. With willGrow false
	/// it returns null.
	/// </summary>
	public GameObject GetPooledRock()
	{
		for (int i = 0; i < pooledRocks.Count; i++) {
			// activeInHierarchy also reads false for a copy whose parent is inactive, so such a
			// copy counts as free even if its own active flag is set.
			if (!pooledRocks [i].activeInHierarchy) {
				return pooledRocks [i];
			}
		}
		if (willGrow) {
			// Unlike the preloaded copies, a grown copy is not deactivated, so it arrives in the
			// prefab's own active state.
			GameObject obj = (GameObject)Instantiate (pooledRock);
			pooledRocks.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Same scan-then-grow logic as the rock getter, over the second rock list and prefab.
	/// </summary>
	public GameObject GetPooledRock2()
	{
		for (int i = 0; i < pooledRocks2.Count; i++) {
			if (!pooledRocks2 [i].activeInHierarchy) {
				return pooledRocks2 [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledRock2);
			pooledRocks2.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Grows from the tree field as it stands after Start's swap, so grown copies match the
	/// preloaded ones.
	/// </summary>
	public GameObject GetPooledTree()
	{
		for (int i = 0; i < pooledTrees.Count; i++) {
			if (!pooledTrees [i].activeInHierarchy) {
				return pooledTrees [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledTree);
			pooledTrees.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Each of the block getters repeats the same scan over its own list and prefab, and growth
	/// depends on willGrow.
	/// </summary>
	public GameObject GetPooledBlock()
	{
		for (int i = 0; i < pooledBlocks.Count; i++) {
			if (!pooledBlocks [i].activeInHierarchy) {
				return pooledBlocks [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBlock);
			pooledBlocks.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledBlockI()
	{
		for (int i = 0; i < pooledBlockIs.Count; i++) {
			if (!pooledBlockIs [i].activeInHierarchy) {
				return pooledBlockIs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBlockI);
			pooledBlockIs.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledBlockT()
	{
		for (int i = 0; i < pooledBlockTs.Count; i++) {
			if (!pooledBlockTs [i].activeInHierarchy) {
				return pooledBlockTs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBlockT);
			pooledBlockTs.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledBlockL()
	{
		for (int i = 0; i < pooledBlockLs.Count; i++) {
			if (!pooledBlockLs [i].activeInHierarchy) {
				return pooledBlockLs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBlockL);
			pooledBlockLs.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledBlockS()
	{
		for (int i = 0; i < pooledBlockSs.Count; i++) {
			if (!pooledBlockSs [i].activeInHierarchy) {
				return pooledBlockSs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBlockS);
			pooledBlockSs.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Same scan, but growth depends on cabinWillGrow. With that flag false, the caller gets null
	/// once every cabin is active and must check for it before use.
	/// </summary>
	public GameObject GetPooledCabin()
	{
		for (int i = 0; i < pooledCabins.Count; i++) {
			if (!pooledCabins [i].activeInHierarchy) {
				return pooledCabins [i];
			}
		}
		if (cabinWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledCabin);
			pooledCabins.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// The sheep and sheep group getters each scan only their own list. Taking a group does not
	/// affect the single-sheep pool.
	/// </summary>
	public GameObject GetPooledSheep()
	{
		for (int i = 0; i < pooledSheeps.Count; i++) {
			if (!pooledSheeps [i].activeInHierarchy) {
				return pooledSheeps [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledSheep);
			pooledSheeps.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledSheepGroup()
	{
		for (int i = 0; i < pooledSheepGroups.Count; i++) {
			if (!pooledSheepGroups [i].activeInHierarchy) {
				return pooledSheepGroups [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledSheepGroup);
			pooledSheepGroups.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Same pattern for the river pieces. Water, log and both alligator kinds are separate pools,
	/// each growing independently under willGrow.
	/// </summary>
	public GameObject GetPooledRiverWater()
	{
		for (int i = 0; i < pooledRiverWaters.Count; i++) {
			if (!pooledRiverWaters [i].activeInHierarchy) {
				return pooledRiverWaters [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledRiverWater);
			pooledRiverWaters.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledRiverLog()
	{
		for (int i = 0; i < pooledRiverLogs.Count; i++) {
			if (!pooledRiverLogs [i].activeInHierarchy) {
				return pooledRiverLogs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledRiverLog);
			pooledRiverLogs.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// The left and right alligators each draw from their own list and prefab.
	/// </summary>
	public GameObject GetPooledRiverAlligatorL()
	{
		for (int i = 0; i < pooledRiverAlligatorLs.Count; i++) {
			if (!pooledRiverAlligatorLs [i].activeInHierarchy) {
				return pooledRiverAlligatorLs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledRiverAlligatorL);
			pooledRiverAlligatorLs.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledRiverAlligatorR()
	{
		for (int i = 0; i < pooledRiverAlligatorRs.Count; i++) {
			if (!pooledRiverAlligatorRs [i].activeInHierarchy) {
				return pooledRiverAlligatorRs [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledRiverAlligatorR);
			pooledRiverAlligatorRs.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Grows from the bridge field after Start's swap, so for vehicle 25 a grown bridge is also a
	/// rainbow bridge.
	/// </summary>
	public GameObject GetPooledBridge()
	{
		for (int i = 0; i < pooledBridges.Count; i++) {
			if (!pooledBridges [i].activeInHierarchy) {
				return pooledBridges [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBridge);
			pooledBridges.Add (obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledBridgeNarrow()
	{
		for (int i = 0; i < pooledBridgeNarrows.Count; i++) {
			if (!pooledBridgeNarrows [i].activeInHierarchy) {
				return pooledBridgeNarrows [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBridgeNarrow);
			pooledBridgeNarrows.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// The ramp pool starts with one copy and relies on willGrow to supply more.
	/// </summary>
	public GameObject GetPooledRamp()
	{
		for (int i = 0; i < pooledRamps.Count; i++) {
			if (!pooledRamps [i].activeInHierarchy) {
				return pooledRamps [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledRamp);
			pooledRamps.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Growth depends on cabinWillGrow, the same flag as the cabin getter, so one setting caps or
	/// frees both.
	/// </summary>
	public GameObject GetPooledBurntCabin()
	{
		for (int i = 0; i < pooledBurntCabins.Count; i++) {
			if (!pooledBurntCabins [i].activeInHierarchy) {
				return pooledBurntCabins [i];
			}
		}
		if (cabinWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBurntCabin);
			pooledBurntCabins.Add (obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Unlike the burnt cabin getter, this one grows under willGrow.
	/// </summary>
	public GameObject GetPooledBurntTree()
	{
		for (int i = 0; i < pooledBurntTrees.Count; i++) {
			if (!pooledBurntTrees [i].activeInHierarchy) {
				return pooledBurntTrees [i];
			}
		}
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledBurntTree);
			pooledBurntTrees.Add (obj);
			return obj;
		}
		return null;
	}
}
