/*
 * Keeps fourteen separate object pools of desert obstacle prefabs, reached through the static
 * currentObstacle that Awake assigns. Start fills the pools one after another: it instantiates
 * each prefab as many times as its matching amount field says and deactivates every copy, so all
 * of them begin free. Each GetPooled method looks only at its own list, returns the first copy
 * that is inactive in the hierarchy, and otherwise either appends a fresh instance when the shared
 * willGrow flag is true or returns null. Callers activate a returned copy to claim it and
 * deactivate it to release it. The getters depend on Start having created the lists.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewDesertObstaclePoolerScript : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake; if several instances exist, the reference ends up on whichever one ran
	/// Awake last.
	/// </summary>
	public static NewDesertObstaclePoolerScript currentObstacle;

    /// <summary>
    /// Each prefab must be assigned before Start, since it is passed directly to Instantiate both
    /// when prebuilding and when growing.
    /// </summary>
    public GameObject pooledDesertShelf;
    public GameObject pooledDesertArch;
    public GameObject pooledDesertCactus;
    public GameObject pooledDesertBullBone;
    public GameObject pooledDesertHouse;
    public GameObject pooledDesertPlateau;
    public GameObject pooledDesertMine;
    public GameObject pooledDesertMineCart;
    public GameObject pooledDesertBush1;
    public GameObject pooledDesertBush2;
    public GameObject pooledDesertRamp;
    public GameObject pooledDesertDynamite;
    public GameObject pooledDesertDynamiteMineCart;
    public GameObject pooledDesertBull;

    /// <summary>
    /// Prebuild counts with no initializer, so they are 0 unless set in the inspector; a count of 0
    /// leaves that list empty and sends the first request to the growth path.
    /// </summary>
    public int pooledDesertShelfAmount;
    public int pooledDesertArchAmount;
    public int pooledDesertCactusAmount;
    public int pooledDesertBullBoneAmount;
    public int pooledDesertHouseAmount;
    public int pooledDesertPlateauAmount;
    public int pooledDesertMineAmount;
    public int pooledDesertMineCartAmount;
    public int pooledDesertBush1Amount;
    public int pooledDesertBush2Amount;
    public int pooledDesertRampAmount;
    public int pooledDesertDynamiteAmount;
    public int pooledDesertDynamiteMineCartAmount;
    public int pooledDesertBullAmount;

	/// <summary>
	/// Shared by all fourteen pools; turning it off caps every pool at its prebuilt size.
	/// </summary>
	public bool willGrow = true;

    /// <summary>
    /// Each list records every copy made for one prefab, active or not, in creation order; entries
    /// are never removed here, so the lists only grow.
    /// </summary>
    List<GameObject> pooledDesertShelfs;
    List<GameObject> pooledDesertArchs;
    List<GameObject> pooledDesertCactuss;
    List<GameObject> pooledDesertBullBones;
    List<GameObject> pooledDesertHouses;
    List<GameObject> pooledDesertPlateaus;
    List<GameObject> pooledDesertMines;
    List<GameObject> pooledDesertMineCarts;
    List<GameObject> pooledDesertBush1s;
    List<GameObject> pooledDesertBush2s;
    List<GameObject> pooledDesertRamps;
    List<GameObject> pooledDesertDynamites;
    List<GameObject> pooledDesertDynamiteMineCarts;
    List<GameObject> pooledDesertBulls;

	
	/// <summary>
	/// Runs before any Start, so other scripts can hold the reference early, but the pools are
	/// still empty until Start runs.
	/// </summary>
	void Awake () {
		currentObstacle = this;
	}

	/// <summary>
	/// A getter called before this method completes finds its list null and throws.
	/// </summary>
	void Start()
	{
        // The list is created ahead of the loop, so it exists even when the amount is 0.
        pooledDesertShelfs = new List<GameObject>();
        for (int i = 0; i < pooledDesertShelfAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertShelf);
            // Deactivated so that the first scan treats the copy as available.
            obj.SetActive(false);
            pooledDesertShelfs.Add(obj);

        }

        pooledDesertArchs = new List<GameObject>();
        for (int i = 0; i < pooledDesertArchAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertArch);
            obj.SetActive(false);
            pooledDesertArchs.Add(obj);

        }

        // With pooledDesertCactusAmount set to 4, this loop makes copies at indices 0 to 3, all
        // inactive; a fifth request while all four are active grows the list to 5 if willGrow is
        // true.
        pooledDesertCactuss = new List<GameObject>();
        for (int i = 0; i < pooledDesertCactusAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertCactus);
            obj.SetActive(false);
            pooledDesertCactuss.Add(obj);

        }

        pooledDesertBullBones = new List<GameObject>();
        for (int i = 0; i < pooledDesertBullBoneAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBullBone);
            obj.SetActive(false);
            pooledDesertBullBones.Add(obj);

        }

        pooledDesertHouses = new List<GameObject>();
        for (int i = 0; i < pooledDesertHouseAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertHouse);
            obj.SetActive(false);
            pooledDesertHouses.Add(obj);

        }

        pooledDesertPlateaus = new List<GameObject>();
        for (int i = 0; i < pooledDesertPlateauAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertPlateau);
            obj.SetActive(false);
            pooledDesertPlateaus.Add(obj);

        }

        // Each block touches only its own prefab, amount and list, so reordering the blocks
        // changes no pool.
        pooledDesertMines = new List<GameObject>();
        for (int i = 0; i < pooledDesertMineAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertMine);
            obj.SetActive(false);
            pooledDesertMines.Add(obj);

        }

        pooledDesertMineCarts = new List<GameObject>();
        for (int i = 0; i < pooledDesertMineCartAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertMineCart);
            obj.SetActive(false);
            pooledDesertMineCarts.Add(obj);

        }

        pooledDesertBush1s = new List<GameObject>();
        for (int i = 0; i < pooledDesertBush1Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBush1);
            obj.SetActive(false);
            pooledDesertBush1s.Add(obj);

        }

        pooledDesertBush2s = new List<GameObject>();
        for (int i = 0; i < pooledDesertBush2Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBush2);
            obj.SetActive(false);
            pooledDesertBush2s.Add(obj);

        }

        pooledDesertRamps = new List<GameObject>();
        for (int i = 0; i < pooledDesertRampAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertRamp);
            obj.SetActive(false);
            pooledDesertRamps.Add(obj);

        }

        pooledDesertDynamites = new List<GameObject>();
        for (int i = 0; i < pooledDesertDynamiteAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertDynamite);
            obj.SetActive(false);
            pooledDesertDynamites.Add(obj);

        }

        // Kept apart from both the mine cart and dynamite pools, with its own prefab and count.
        pooledDesertDynamiteMineCarts = new List<GameObject>();
        for (int i = 0; i < pooledDesertDynamiteMineCartAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertDynamiteMineCart);
            obj.SetActive(false);
            pooledDesertDynamiteMineCarts.Add(obj);

        }

        // The last pool built; after this loop every getter has a list to scan.
        pooledDesertBulls = new List<GameObject>();
        for (int i = 0; i < pooledDesertBullAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBull);
            obj.SetActive(false);
            pooledDesertBulls.Add(obj);

        }
    }
    /// <summary>
    /// Linear scan for the earliest free copy. Example: with shelves at indices 0, 1 and 2 where 0
    /// and 1 are active, index 2 is returned; if all three are active and willGrow is true, a
    /// fourth shelf is instantiated, appended and returned.
    /// </summary>
    public GameObject GetPooledDesertShelf()
    {
        for (int i = 0; i < pooledDesertShelfs.Count; i++)
        {
            // activeInHierarchy is also false for an active copy under an inactive parent, so that
            // copy counts as free as well.
            if (!pooledDesertShelfs[i].activeInHierarchy)
            {
                // Returned still inactive and with its last position; the caller must activate it,
                // or the same copy comes back on the next call.
                return pooledDesertShelfs[i];
            }
        }

        if (willGrow)
        {
            // The grown copy is not deactivated, so it starts in the prefab's own active state;
            // once added, later scans can reuse it after it is deactivated.
            GameObject obj = (GameObject)Instantiate(pooledDesertShelf);
            pooledDesertShelfs.Add(obj);
            return obj;
        }

        // Reached only when every copy is active and willGrow is false, so callers must handle
        // null.
        return null;
    }

    /// <summary>
    /// Same scan-then-grow steps as GetPooledDesertShelf, limited to the arch list.
    /// </summary>
    public GameObject GetPooledDesertArch()
    {
        for (int i = 0; i < pooledDesertArchs.Count; i++)
        {
            if (!pooledDesertArchs[i].activeInHierarchy)
            {
                return pooledDesertArchs[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertArch);
            pooledDesertArchs.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledDesertCactus()
    {
        for (int i = 0; i < pooledDesertCactuss.Count; i++)
        {
            if (!pooledDesertCactuss[i].activeInHierarchy)
            {
                return pooledDesertCactuss[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertCactus);
            pooledDesertCactuss.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// Exhausting this pool never draws from another pool, even a similar one.
    /// </summary>
    public GameObject GetPooledDesertBullBone()
    {
        for (int i = 0; i < pooledDesertBullBones.Count; i++)
        {
            if (!pooledDesertBullBones[i].activeInHierarchy)
            {
                return pooledDesertBullBones[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBullBone);
            pooledDesertBullBones.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledDesertHouse()
    {
        for (int i = 0; i < pooledDesertHouses.Count; i++)
        {
            if (!pooledDesertHouses[i].activeInHierarchy)
            {
                return pooledDesertHouses[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertHouse);
            pooledDesertHouses.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledDesertPlateau()
    {
        for (int i = 0; i < pooledDesertPlateaus.Count; i++)
        {
            if (!pooledDesertPlateaus[i].activeInHierarchy)
            {
                return pooledDesertPlateaus[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertPlateau);
            pooledDesertPlateaus.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// Mines and mine carts come from separate lists, so each can run out independently.
    /// </summary>
    public GameObject GetPooledDesertMine()
    {
        for (int i = 0; i < pooledDesertMines.Count; i++)
        {
            if (!pooledDesertMines[i].activeInHierarchy)
            {
                return pooledDesertMines[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertMine);
            pooledDesertMines.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledDesertMineCart()
    {
        for (int i = 0; i < pooledDesertMineCarts.Count; i++)
        {
            if (!pooledDesertMineCarts[i].activeInHierarchy)
            {
                return pooledDesertMineCarts[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertMineCart);
            pooledDesertMineCarts.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// Each bush variant has its own list, so Bush1 and Bush2 requests never share copies.
    /// </summary>
    public GameObject GetPooledDesertBush1()
    {
        for (int i = 0; i < pooledDesertBush1s.Count; i++)
        {
            if (!pooledDesertBush1s[i].activeInHierarchy)
            {
                return pooledDesertBush1s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBush1);
            pooledDesertBush1s.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledDesertBush2()
    {
        for (int i = 0; i < pooledDesertBush2s.Count; i++)
        {
            if (!pooledDesertBush2s[i].activeInHierarchy)
            {
                return pooledDesertBush2s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBush2);
            pooledDesertBush2s.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// Growth appends to the end, so the prebuilt copies keep their earlier scan positions.
    /// </summary>
    public GameObject GetPooledDesertRamp()
    {
        for (int i = 0; i < pooledDesertRamps.Count; i++)
        {
            if (!pooledDesertRamps[i].activeInHierarchy)
            {
                return pooledDesertRamps[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertRamp);
            pooledDesertRamps.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledDesertDynamite()
    {
        for (int i = 0; i < pooledDesertDynamites.Count; i++)
        {
            if (!pooledDesertDynamites[i].activeInHierarchy)
            {
                return pooledDesertDynamites[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertDynamite);
            pooledDesertDynamites.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// This uses the combined pool, not the mine cart or dynamite lists.
    /// </summary>
    public GameObject GetPooledDesertDynamiteMineCart()
    {
        for (int i = 0; i < pooledDesertDynamiteMineCarts.Count; i++)
        {
            if (!pooledDesertDynamiteMineCarts[i].activeInHierarchy)
            {
                return pooledDesertDynamiteMineCarts[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertDynamiteMineCart);
            pooledDesertDynamiteMineCarts.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// The last getter, with the same null rule driven by the shared willGrow flag.
    /// </summary>
    public GameObject GetPooledDesertBull()
    {
        for (int i = 0; i < pooledDesertBulls.Count; i++)
        {
            if (!pooledDesertBulls[i].activeInHierarchy)
            {
                return pooledDesertBulls[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledDesertBull);
            pooledDesertBulls.Add(obj);
            return obj;
        }

        return null;
    }
}
