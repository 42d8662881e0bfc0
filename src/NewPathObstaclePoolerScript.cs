/*
 * Keeps eight pools of reusable path objects, one per prefab field, so path pieces are reused
 * instead of created during play. Awake publishes the instance through a static field; Start reads
 * the dirt-path setting from a tagged effects object, fills each list with that many inactive
 * copies, and disables growth when dirt paths are off. Each getter hands back the first inactive
 * copy, or adds one more when growth is allowed. The getters do not activate or mark what they
 * return, so the caller must activate it before asking again.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewPathObstaclePoolerScript : MonoBehaviour
{
    /// <summary>
    /// Shared entry point for callers; it holds whichever instance ran Awake last and stays null
    /// until then.
    /// </summary>
    public static NewPathObstaclePoolerScript currentObstacle;
    //path
    public GameObject pooledPath001;
    public GameObject pooledPath002;
    public GameObject pooledPath002Bent;
    public GameObject pooledPath003;
    public GameObject pooledPath003Bent;
	public GameObject pooledPath004;
	public GameObject pooledPath004Bent;
	public GameObject pooledPathPiece;

	public bool dirtPathOn;
	public GameObject framerateAndEffectsPerDeviceObject;

	/// <summary>
	/// Looked up once in Start from the tagged object; only its dirtPathOn value is used.
	/// </summary>
	EffectsStatus effectsStatus;

	//path
	public int pooledPath001Amount;
    public int pooledPath002Amount;
    public int pooledPath002BentAmount;
    public int pooledPath003Amount;
    public int pooledPath003BentAmount;
	public int pooledPath004Amount;
	public int pooledPath004BentAmount;
	public int pooledPathPieceAmount;

	/// <summary>
	/// Lets a getter instantiate an extra copy when every copy in its pool is active. Start can
	/// only switch this off, never on.
	/// </summary>
	public bool willGrow = true;

	//path
	List<GameObject> pooledPath001s;
	List<GameObject> pooledPath002s;
	List<GameObject> pooledPath002Bents;
	List<GameObject> pooledPath003s;
	List<GameObject> pooledPath003Bents;
	List<GameObject> pooledPath004s;
	List<GameObject> pooledPath004Bents;
	List<GameObject> pooledPathPieces;

	void Awake()
    {
        // Set in Awake, which runs before any Start, so other scripts' Start methods can reach the
        // pooler.
        currentObstacle = this;
   }

    void Update()
    {

    }

	void Start()
    {

		// Start throws here if no object carries this tag or it lacks an EffectsStatus component.
		framerateAndEffectsPerDeviceObject = GameObject.FindWithTag ("framerateAndEffectsPerDeviceObject");
		effectsStatus = framerateAndEffectsPerDeviceObject.GetComponent<EffectsStatus> ();

		dirtPathOn = effectsStatus.dirtPathOn;
		// With dirt paths off, the pools never grow, so they hold only the copies made below. A
		// pool whose amount is zero then always yields null.
		if (dirtPathOn == false) {
			willGrow = false;
		}


		//path
		pooledPath001s = new List<GameObject>();
        // Each copy is made inactive so the getters treat it as free. With an amount of 3, the
        // list holds three inactive copies.
        for(int i = 0; i < pooledPath001Amount; i++)
		{
			GameObject obj = (GameObject)Instantiate(pooledPath001);
			obj.SetActive(false);
            pooledPath001s.Add(obj);
        }

        pooledPath002s = new List<GameObject>();
        for (int i = 0; i < pooledPath002Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledPath002);
            obj.SetActive(false);
            pooledPath002s.Add(obj);
        }

        pooledPath002Bents = new List<GameObject>();
        for (int i = 0; i < pooledPath002BentAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledPath002Bent);
            obj.SetActive(false);
            pooledPath002Bents.Add(obj);
        }

        pooledPath003s = new List<GameObject>();
        for (int i = 0; i < pooledPath003Amount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledPath003);
            obj.SetActive(false);
            pooledPath003s.Add(obj);
        }

        pooledPath003Bents = new List<GameObject>();
        for (int i = 0; i < pooledPath003BentAmount; i++)
        {
            GameObject obj = (GameObject)Instantiate(pooledPath003Bent);
            obj.SetActive(false);
            pooledPath003Bents.Add(obj);
		}

		pooledPath004s = new List<GameObject> ();
		for (int i = 0; i < pooledPath004Amount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledPath004);
			obj.SetActive (false);
			pooledPath004s.Add (obj);
		}

		pooledPath004Bents = new List<GameObject> ();
		for (int i = 0; i < pooledPath004BentAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledPath004Bent);
			obj.SetActive (false);
			pooledPath004Bents.Add (obj);
		}

		pooledPathPieces = new List<GameObject> ();
		for (int i = 0; i < pooledPathPieceAmount; i++) {
			GameObject obj = (GameObject)Instantiate (pooledPathPiece);
			obj.SetActive (false);
			pooledPathPieces.Add (obj);
		}
	}

    //path
    public GameObject GetPooledPath001()
    {
        // Returns the first free copy in list order, with free meaning inactive in the hierarchy.
        // An inactive parent also counts, so such a copy can be handed out.
        for(int i = 0; i< pooledPath001s.Count; i++)
        {
            if(!pooledPath001s[i].activeInHierarchy)
            {
                return pooledPath001s[i];
            }
        }

        if(willGrow)
        {
            // Keeps the amount equal to the list size. For example, with three copies all active,
            // the amount becomes 4 and the list holds four copies.
            pooledPath001Amount += 1;
            // The new copy is not set inactive, unlike those made in Start, so it starts in
            // whatever active state the prefab has.
            GameObject obj = (GameObject)Instantiate(pooledPath001);
            pooledPath001s.Add(obj);
            return obj;
        }
        // Reached only when every copy is active and growth is off; callers must handle null.
        return null;
    }

    public GameObject GetPooledPath002()
    {
        for (int i = 0; i < pooledPath002s.Count; i++)
        {
            if (!pooledPath002s[i].activeInHierarchy)
            {
                return pooledPath002s[i];
            }
        }

        if (willGrow)
        {
            pooledPath002Amount += 1;
            GameObject obj = (GameObject)Instantiate(pooledPath002);
            pooledPath002s.Add(obj);
            return obj;
        }
        return null;
    }

    public GameObject GetPooledPath002Bent()
    {
        for (int i = 0; i < pooledPath002Bents.Count; i++)
        {
            if (!pooledPath002Bents[i].activeInHierarchy)
            {
                return pooledPath002Bents[i];
            }
        }

        if (willGrow)
        {
            pooledPath002BentAmount += 1;
            GameObject obj = (GameObject)Instantiate(pooledPath002Bent);
            pooledPath002Bents.Add(obj);
            return obj;
        }
        return null;
    }

    public GameObject GetPooledPath003()
    {
        for (int i = 0; i < pooledPath003s.Count; i++)
        {
            if (!pooledPath003s[i].activeInHierarchy)
            {
                return pooledPath003s[i];
            }
        }

        if (willGrow)
        {
            pooledPath003Amount += 1;
            GameObject obj = (GameObject)Instantiate(pooledPath003);
            pooledPath003s.Add(obj);
            return obj;
        }
        return null;
    }

    public GameObject GetPooledPath003Bent()
    {
        for (int i = 0; i < pooledPath003Bents.Count; i++)
        {
            if (!pooledPath003Bents[i].activeInHierarchy)
            {
                return pooledPath003Bents[i];
            }
        }

        if (willGrow)
        {
            pooledPath003BentAmount += 1;
            GameObject obj = (GameObject)Instantiate(pooledPath003Bent);
            pooledPath003Bents.Add(obj);
            return obj;
        }
        return null;
	}

	public GameObject GetPooledPath004()
	{
		for (int i = 0; i < pooledPath004s.Count; i++)
		{
			if (!pooledPath004s[i].activeInHierarchy)
			{
				return pooledPath004s[i];
			}
		}

		if (willGrow)
		{
			pooledPath004Amount += 1;
			GameObject obj = (GameObject)Instantiate(pooledPath004);
			pooledPath004s.Add(obj);
			return obj;
		}
		return null;
	}

	public GameObject GetPooledPath004Bent()
	{
		for (int i = 0; i < pooledPath004Bents.Count; i++)
		{
			if (!pooledPath004Bents[i].activeInHierarchy)
			{
				return pooledPath004Bents[i];
			}
		}

		if (willGrow)
		{
			pooledPath004BentAmount += 1;
			GameObject obj = (GameObject)Instantiate(pooledPath004Bent);
			pooledPath004Bents.Add(obj);
			return obj;
		}
		return null;
	}

	/// <summary>
	/// The pieces PathMakerScript and PathMakerLocalScript lay a path with.
	/// </summary>
	public GameObject GetPooledPathPiece()
	{
		// As in the other getters, this does not activate the piece, so the same piece is returned
		// again until the caller activates it.
		for (int i = 0; i < pooledPathPieces.Count; i++)
		{
			if (!pooledPathPieces[i].activeInHierarchy)
			{
				return pooledPathPieces[i];
			}
		}

		if (willGrow)
		{
			pooledPathPieceAmount += 1;
			GameObject obj = (GameObject)Instantiate(pooledPathPiece);
			pooledPathPieces.Add(obj);
			return obj;
		}
		return null;
	}
}
