/*
 * Keeps ten separate object pools of cemetery obstacle prefabs, one per prefab assigned in the
 * inspector, reached through the static currentObstacle that Awake sets. Start builds every pool
 * in turn: it instantiates each prefab its configured number of times and deactivates every copy.
 * Each GetPooled method scans its own list for the first copy that is inactive in the hierarchy
 * and returns it. If no copy is free and the shared willGrow flag is set, it instantiates and
 * records a new copy; otherwise it returns null. The getters need Start to have run, and callers
 * activate what they receive and deactivate it to give it back.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewCemetaryObstaclePoolerScript : MonoBehaviour {

	/// <summary>
	/// Set in Awake so spawners can reach this pool without searching the scene; if more than one
	/// instance exists, whichever Awake runs last is the one kept.
	/// </summary>
	public static NewCemetaryObstaclePoolerScript currentObstacle;

    public GameObject pooledCemetaryHole001;
    public GameObject pooledCemetaryMausoleum001;
    public GameObject pooledCemetaryMausoleum002;
    public GameObject pooledCemetaryTombstone001;
    public GameObject pooledCemetaryTombstone002;
    public GameObject pooledCemetaryTombstone003;
    public GameObject pooledCemetaryTombstone004;
    public GameObject pooledCemetaryTombstone005;
    public GameObject pooledCemetaryTombstone006;
    public GameObject pooledCemetaryGroup;

    /// <summary>
    /// Prebuild counts per prefab. With no initializer they are 0 unless set in the inspector, and
    /// 0 only means the first request for that type goes straight to the growth path.
    /// </summary>
    public int pooledCemetaryHole001Amount;
    public int pooledCemetaryMausoleum001Amount;
    public int pooledCemetaryMausoleum002Amount;
    public int pooledCemetaryTombstone001Amount;
    public int pooledCemetaryTombstone002Amount;
    public int pooledCemetaryTombstone003Amount;
    public int pooledCemetaryTombstone004Amount;
    public int pooledCemetaryTombstone005Amount;
    public int pooledCemetaryTombstone006Amount;
    public int pooledCemetaryGroupAmount;

	/// <summary>
	/// One flag governs all ten pools: when false, a pool whose copies are all active returns null
	/// instead of growing.
	/// </summary>
	public bool willGrow = true;

    /// <summary>
    /// Each list holds every copy ever made for its prefab, in creation order, active or not;
    /// nothing here removes or destroys entries, so a list only grows.
    /// </summary>
    List<GameObject> pooledCemetaryHole001s;
    List<GameObject> pooledCemetaryMausoleum001s;
    List<GameObject> pooledCemetaryMausoleum002s;
    List<GameObject> pooledCemetaryTombstone001s;
    List<GameObject> pooledCemetaryTombstone002s;
    List<GameObject> pooledCemetaryTombstone003s;
    List<GameObject> pooledCemetaryTombstone004s;
    List<GameObject> pooledCemetaryTombstone005s;
    List<GameObject> pooledCemetaryTombstone006s;
    List<GameObject> pooledCemetaryGroups;

	
	void Awake () {
		currentObstacle = this;
	}

	/// <summary>
	/// A getter called before this method has run finds its list still null and throws.
	/// </summary>
	void Start()
	{
        // The list is created before its loop, so it exists even when the amount is 0 or negative.
        pooledCemetaryHole001s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryHole001Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryHole001);
            // Deactivating marks the copy as free, so the first scan in GetPooledCemetaryHole001
            // can hand it out.
            obj.SetActive(false);
            pooledCemetaryHole001s.Add(obj);

        }

        pooledCemetaryMausoleum001s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryMausoleum001Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryMausoleum001);
            obj.SetActive(false);
            pooledCemetaryMausoleum001s.Add(obj);

        }

        pooledCemetaryMausoleum002s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryMausoleum002Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryMausoleum002);
            obj.SetActive(false);
            pooledCemetaryMausoleum002s.Add(obj);

        }

        // The remaining blocks repeat the same pattern, each touching only its own prefab, amount
        // and list, so their order changes no pool.
        pooledCemetaryTombstone001s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryTombstone001Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone001);
            obj.SetActive(false);
            pooledCemetaryTombstone001s.Add(obj);

        }

        pooledCemetaryTombstone002s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryTombstone002Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone002);
            obj.SetActive(false);
            pooledCemetaryTombstone002s.Add(obj);

        }

        pooledCemetaryTombstone003s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryTombstone003Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone003);
            obj.SetActive(false);
            pooledCemetaryTombstone003s.Add(obj);

        }

        pooledCemetaryTombstone004s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryTombstone004Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone004);
            obj.SetActive(false);
            pooledCemetaryTombstone004s.Add(obj);

        }

        pooledCemetaryTombstone005s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryTombstone005Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone005);
            obj.SetActive(false);
            pooledCemetaryTombstone005s.Add(obj);

        }

        pooledCemetaryTombstone006s = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryTombstone006Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone006);
            obj.SetActive(false);
            pooledCemetaryTombstone006s.Add(obj);

        }

        // This is the last of the ten pools; once this loop ends, every getter has a non-null list
        // to scan.
        pooledCemetaryGroups = new List<GameObject>();
        for (int i = 0; i < pooledCemetaryGroupAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryGroup);
            obj.SetActive(false);
            pooledCemetaryGroups.Add(obj);

        }
    }
    /// <summary>
    /// Returns the earliest free copy found by a linear scan. Example: with 3 prebuilt holes where
    /// index 0 is active and index 1 is inactive, index 1 is returned; with all 3 active and
    /// willGrow true, a fourth copy is made and Count becomes 4.
    /// </summary>
    public GameObject GetPooledCemetaryHole001()
    {
        for (int i = 0; i < pooledCemetaryHole001s.Count; i++)
        {
            // activeInHierarchy is also false for an active copy whose parent is inactive, so such
            // a copy counts as free too.
            if (!pooledCemetaryHole001s[i].activeInHierarchy)
            {
                // The copy is returned inactive and unchanged from its last use; the caller must
                // position and activate it, or the next call returns the same copy.
                return pooledCemetaryHole001s[i];
            }
        }

        if (willGrow)
        {
            // The new copy is not deactivated, so it starts in the prefab's own active state.
            // Adding it to the list lets later scans reuse it once it is inactive.
            GameObject obj = (GameObject)Instantiate(pooledCemetaryHole001);
            pooledCemetaryHole001s.Add(obj);
            return obj;
        }

        // Reached only when every copy is active and willGrow is false; callers must check for
        // null.
        return null;
    }

    /// <summary>
    /// Same scan-then-grow logic as GetPooledCemetaryHole001, run over the first mausoleum list.
    /// </summary>
    public GameObject GetPooledCemetaryMausoleum001()
    {
        for (int i = 0; i < pooledCemetaryMausoleum001s.Count; i++)
        {
            if (!pooledCemetaryMausoleum001s[i].activeInHierarchy)
            {
                return pooledCemetaryMausoleum001s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryMausoleum001);
            pooledCemetaryMausoleum001s.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledCemetaryMausoleum002()
    {
        for (int i = 0; i < pooledCemetaryMausoleum002s.Count; i++)
        {
            if (!pooledCemetaryMausoleum002s[i].activeInHierarchy)
            {
                return pooledCemetaryMausoleum002s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryMausoleum002);
            pooledCemetaryMausoleum002s.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// Tombstone getters 001 to 006 each use only their own list and prefab, so exhausting one
    /// variant never borrows from another.
    /// </summary>
    public GameObject GetPooledCemetaryTombstone001()
    {
        for (int i = 0; i < pooledCemetaryTombstone001s.Count; i++)
        {
            if (!pooledCemetaryTombstone001s[i].activeInHierarchy)
            {
                return pooledCemetaryTombstone001s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone001);
            pooledCemetaryTombstone001s.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledCemetaryTombstone002()
    {
        for (int i = 0; i < pooledCemetaryTombstone002s.Count; i++)
        {
            if (!pooledCemetaryTombstone002s[i].activeInHierarchy)
            {
                return pooledCemetaryTombstone002s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone002);
            pooledCemetaryTombstone002s.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledCemetaryTombstone003()
    {
        for (int i = 0; i < pooledCemetaryTombstone003s.Count; i++)
        {
            if (!pooledCemetaryTombstone003s[i].activeInHierarchy)
            {
                return pooledCemetaryTombstone003s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone003);
            pooledCemetaryTombstone003s.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledCemetaryTombstone004()
    {
        for (int i = 0; i < pooledCemetaryTombstone004s.Count; i++)
        {
            if (!pooledCemetaryTombstone004s[i].activeInHierarchy)
            {
                return pooledCemetaryTombstone004s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone004);
            pooledCemetaryTombstone004s.Add(obj);
            return obj;
        }

        return null;
    }

    public GameObject GetPooledCemetaryTombstone005()
    {
        for (int i = 0; i < pooledCemetaryTombstone005s.Count; i++)
        {
            if (!pooledCemetaryTombstone005s[i].activeInHierarchy)
            {
                return pooledCemetaryTombstone005s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone005);
            pooledCemetaryTombstone005s.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// The grown copy is appended at the end, so repeated growth makes later scans longer.
    /// </summary>
    public GameObject GetPooledCemetaryTombstone006()
    {
        for (int i = 0; i < pooledCemetaryTombstone006s.Count; i++)
        {
            if (!pooledCemetaryTombstone006s[i].activeInHierarchy)
            {
                return pooledCemetaryTombstone006s[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryTombstone006);
            pooledCemetaryTombstone006s.Add(obj);
            return obj;
        }

        return null;
    }

    /// <summary>
    /// The group getter follows the same rules, and its null return also depends on the shared
    /// willGrow flag.
    /// </summary>
    public GameObject GetPooledCemetaryGroup()
    {
        for (int i = 0; i < pooledCemetaryGroups.Count; i++)
        {
            if (!pooledCemetaryGroups[i].activeInHierarchy)
            {
                return pooledCemetaryGroups[i];
            }
        }

        if (willGrow)
        {
            GameObject obj = (GameObject)Instantiate(pooledCemetaryGroup);
            pooledCemetaryGroups.Add(obj);
            return obj;
        }

        return null;
    }
}
