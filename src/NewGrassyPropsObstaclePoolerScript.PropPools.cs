/*
 * Keeps reusable copies of prop, prop-group and projectile prefabs so gameplay code can take one
 * without instantiating a new object each time. Awake registers this component in a static field
 * and reads a device-effects setting that decides whether the first ten prop pools may grow. Start
 * then fills one list per prefab with deactivated copies and folds the spawn-point set copies into
 * pools 012 to 021. Each Get method scans its list for the first entry not active in the hierarchy
 * and returns it as is, leaving activation to the caller. When every entry is busy, a method
 * instantiates one more copy if its growth flag allows, and otherwise returns null.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Object pool for forty prop prefabs, one prop group and two projectiles, with one list per
/// prefab. An entry counts as free while its GameObject is inactive in the hierarchy, so callers
/// claim an object by activating it and hand it back by deactivating it. Entries must be
/// deactivated, never destroyed. The lists keep every copy for the life of this component, and each
/// scan reads activeInHierarchy on every entry, which throws for a destroyed object.
/// Lists 012 to 021 also take the copies of the spawn-point sets in
/// NewGrassyPropsObstaclePoolerScript.cs.
/// </summary>
public partial class NewGrassyPropsObstaclePoolerScript : MonoBehaviour {

	/// <summary>
	/// Holds the instance whose Awake ran last. With several of these components in a scene, each
	/// Awake overwrites it, so reads of this field reach only the latest one.
	/// </summary>
	public static NewGrassyPropsObstaclePoolerScript currentObstacle;

	/// <summary>
	/// Prefabs for prop pools 001 to 040. Each is the source of both the warm-up copies made in
	/// Start and any extra copy its Get method instantiates when the pool grows. For pools 012 to
	/// 021 the extra copies come from this prefab, even though those lists also hold spawn-point
	/// set copies.
	/// </summary>
	public GameObject pooledPropObject001;
	public GameObject pooledPropObject002;
	public GameObject pooledPropObject003;
	public GameObject pooledPropObject004;
	public GameObject pooledPropObject005;
	public GameObject pooledPropObject006;
	public GameObject pooledPropObject007;
	public GameObject pooledPropObject008;
	public GameObject pooledPropObject009;
	public GameObject pooledPropObject010;
	public GameObject pooledPropObject011;
	public GameObject pooledPropObject012;
	public GameObject pooledPropObject013;
	public GameObject pooledPropObject014;
	public GameObject pooledPropObject015;
	public GameObject pooledPropObject016;
	public GameObject pooledPropObject017;
	public GameObject pooledPropObject018;
	public GameObject pooledPropObject019;
	public GameObject pooledPropObject020;
	public GameObject pooledPropObject021;
	public GameObject pooledPropObject022;
	public GameObject pooledPropObject023;
	public GameObject pooledPropObject024;
	public GameObject pooledPropObject025;
	public GameObject pooledPropObject026;
	public GameObject pooledPropObject027;
	public GameObject pooledPropObject028;
	public GameObject pooledPropObject029;
	public GameObject pooledPropObject030;
	public GameObject pooledPropObject031;
	public GameObject pooledPropObject032;
	public GameObject pooledPropObject033;
	public GameObject pooledPropObject034;
	public GameObject pooledPropObject035;
	public GameObject pooledPropObject036;
	public GameObject pooledPropObject037;
	public GameObject pooledPropObject038;
	public GameObject pooledPropObject039;
	public GameObject pooledPropObject040;
	/// <summary>
	/// Prefab for the single prop-group pool, which grows under willGrow like most prop pools.
	/// </summary>
	public GameObject pooledPropGroup001;
	/// <summary>
	/// Two projectile prefabs with separate pools, so a copy of one is never handed out for the
	/// other.
	/// </summary>
	public GameObject pooledProjectile;
	public GameObject pooledProjectile2;
	/// <summary>
	/// Warm-up counts read once in Start, one per prefab above with the same number or name;
	/// changing them after Start has no effect. Zero or a negative value makes the fill loop skip,
	/// leaving an empty list whose first Get call goes straight to the growth check.
	/// </summary>
	public int pooledPropObject001Amount;
	public int pooledPropObject002Amount;
	public int pooledPropObject003Amount;
	public int pooledPropObject004Amount;
	public int pooledPropObject005Amount;
	public int pooledPropObject006Amount;
	public int pooledPropObject007Amount;
	public int pooledPropObject008Amount;
	public int pooledPropObject009Amount;
	public int pooledPropObject010Amount;
	public int pooledPropObject011Amount;
	public int pooledPropObject012Amount;
	public int pooledPropObject013Amount;
	public int pooledPropObject014Amount;
	public int pooledPropObject015Amount;
	public int pooledPropObject016Amount;
	public int pooledPropObject017Amount;
	public int pooledPropObject018Amount;
	public int pooledPropObject019Amount;
	public int pooledPropObject020Amount;
	public int pooledPropObject021Amount;
	public int pooledPropObject022Amount;
	public int pooledPropObject023Amount;
	public int pooledPropObject024Amount;
	public int pooledPropObject025Amount;
	public int pooledPropObject026Amount;
	public int pooledPropObject027Amount;
	public int pooledPropObject028Amount;
	public int pooledPropObject029Amount;
	public int pooledPropObject030Amount;
	public int pooledPropObject031Amount;
	public int pooledPropObject032Amount;
	public int pooledPropObject033Amount;
	public int pooledPropObject034Amount;
	public int pooledPropObject035Amount;
	public int pooledPropObject036Amount;
	public int pooledPropObject037Amount;
	public int pooledPropObject038Amount;
	public int pooledPropObject039Amount;
	public int pooledPropObject040Amount;
	public int pooledPropGroup001Amount;
	public int pooledProjectileAmount;
	public int pooledProjectile2Amount;



	/// <summary>
	/// Growth flag for pools 001 to 010 only. Awake replaces the initializer and any Inspector
	/// value with the effects setting, so setting it beforehand changes nothing. Assigning it after
	/// Awake takes effect on the next Get call for those pools.
	/// </summary>
	public bool bumpPropsGrow = true;


	/// <summary>
	/// One list per prefab, holding every copy made for that prefab, busy or free. Entries are only
	/// added, so a list's length is its warm-up count plus every growth copy, plus the spawn-point
	/// set copies for 012 to 021. The lists stay null until Start runs, so a Get call from any
	/// Awake, or from a Start that Unity runs before this one, throws NullReferenceException.
	/// </summary>
	private List<GameObject> pooledPropObject001s;
	private List<GameObject> pooledPropObject002s;
	private List<GameObject> pooledPropObject003s;
	private List<GameObject> pooledPropObject004s;
	private List<GameObject> pooledPropObject005s;
	private List<GameObject> pooledPropObject006s;
	private List<GameObject> pooledPropObject007s;
	private List<GameObject> pooledPropObject008s;
	private List<GameObject> pooledPropObject009s;
	private List<GameObject> pooledPropObject010s;
	private List<GameObject> pooledPropObject011s;
	private List<GameObject> pooledPropObject012s;
	private List<GameObject> pooledPropObject013s;
	private List<GameObject> pooledPropObject014s;
	private List<GameObject> pooledPropObject015s;
	private List<GameObject> pooledPropObject016s;
	private List<GameObject> pooledPropObject017s;
	private List<GameObject> pooledPropObject018s;
	private List<GameObject> pooledPropObject019s;
	private List<GameObject> pooledPropObject020s;
	private List<GameObject> pooledPropObject021s;
	private List<GameObject> pooledPropObject022s;
	private List<GameObject> pooledPropObject023s;
	private List<GameObject> pooledPropObject024s;
	private List<GameObject> pooledPropObject025s;
	private List<GameObject> pooledPropObject026s;
	private List<GameObject> pooledPropObject027s;
	private List<GameObject> pooledPropObject028s;
	private List<GameObject> pooledPropObject029s;
	private List<GameObject> pooledPropObject030s;
	private List<GameObject> pooledPropObject031s;
	private List<GameObject> pooledPropObject032s;
	private List<GameObject> pooledPropObject033s;
	private List<GameObject> pooledPropObject034s;
	private List<GameObject> pooledPropObject035s;
	private List<GameObject> pooledPropObject036s;
	private List<GameObject> pooledPropObject037s;
	private List<GameObject> pooledPropObject038s;
	private List<GameObject> pooledPropObject039s;
	private List<GameObject> pooledPropObject040s;
	private List<GameObject> pooledPropGroup001s;
	private List<GameObject> pooledProjectiles;
	private List<GameObject> pooledProjectile2s;




	/// <summary>
	/// Growth flag for pools 011 to 035 and 037 to 040, the prop group and both projectiles. When
	/// it is false, those Get methods return null once every entry is active. Unlike bumpPropsGrow,
	/// nothing here overwrites it.
	/// </summary>
	public bool willGrow = true;



	/// <summary>
	/// Public, but Awake replaces any Inspector value with the object found by tag.
	/// </summary>
	public GameObject framerateAndEffectsPerDeviceObject;
	/// <summary>
	/// Cached in Awake, where it seeds bumpPropsGrow.
	/// </summary>
	private EffectsStatus effectsStatus;


	/// <summary>
	/// Runs before Start, so bumpPropsGrow already holds the device setting when Start fills the
	/// pools and when the first Get call checks growth.
	/// </summary>
	void Awake() {

		// Set before the lookups, so the static field points here even if the lines below throw.
		currentObstacle = this;
		// FindWithTag returns null when no active object carries the tag; GetComponent on that
		// null then throws and leaves bumpPropsGrow at its prior value.
		framerateAndEffectsPerDeviceObject = GameObject.FindWithTag ("framerateAndEffectsPerDeviceObject");
		// If the tagged object has no EffectsStatus, effectsStatus is null and reading
		// newObstaclesOn on the next line throws.
		effectsStatus = framerateAndEffectsPerDeviceObject.GetComponent<EffectsStatus> ();
		// Copies the bool once, so later changes to newObstaclesOn do not reach the pools.
		bumpPropsGrow = effectsStatus.newObstaclesOn;
	}

	/// <summary>
	/// Builds every list before any Get call can look for a free entry. Pools 001 to 040 are filled
	/// in order, then the group, then both projectiles, and then the spawn-point sets join pools
	/// 012 to 021. A prefab left unassigned with a positive amount makes Instantiate throw at its
	/// loop. Every pool after it in this order then stays null.
	/// </summary>
	void Start () {


		// Unity calls Start once per component, so each list is created and filled once for the
		// component's lifetime.
		pooledPropObject001s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject001Amount; i++) {
			// Instantiate with no parent or position puts the copy at the scene root with the
			// prefab's own position and rotation. Placing it is left to whoever takes it from the
			// pool.
			GameObject obj = (GameObject)Instantiate(pooledPropObject001);
			// Deactivated at once so the copy reads as free to the Get scan. A copy left active
			// would count as busy from the start and would not be handed out until something
			// deactivated it.
			obj.SetActive(false);

			pooledPropObject001s.Add(obj);
		}

		pooledPropObject002s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject002Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject002);
			obj.SetActive(false);

			pooledPropObject002s.Add(obj);
		}


		pooledPropObject003s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject003Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject003);
			obj.SetActive(false);

			pooledPropObject003s.Add(obj);
		}

		pooledPropObject004s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject004Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject004);
			obj.SetActive(false);

			pooledPropObject004s.Add(obj);
		}


		pooledPropObject005s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject005Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject005);
			obj.SetActive(false);

			pooledPropObject005s.Add(obj);
		}


		pooledPropObject006s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject006Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject006);
			obj.SetActive(false);

			pooledPropObject006s.Add(obj);
		}


		pooledPropObject007s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject007Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject007);
			obj.SetActive(false);

			pooledPropObject007s.Add(obj);
		}


		pooledPropObject008s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject008Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject008);
			obj.SetActive(false);

			pooledPropObject008s.Add(obj);
		}


		pooledPropObject009s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject009Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject009);
			obj.SetActive(false);

			pooledPropObject009s.Add(obj);
		}


		pooledPropObject010s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject010Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject010);
			obj.SetActive(false);

			pooledPropObject010s.Add(obj);
		}


		pooledPropObject011s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject011Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject011);
			obj.SetActive(false);

			pooledPropObject011s.Add(obj);
		}

		pooledPropObject012s = new List<GameObject> ();

		// Prefab copies enter list 012 before the spawn-point set copies appended at the end of
		// Start, so GetPooledPropObject012 hands out a free prefab copy before any set copy. With
		// an amount of 2, indexes 0 and 1 are prefab copies and the set copies start at index 2.
		for (int i = 0; i < pooledPropObject012Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject012);
			obj.SetActive(false);

			pooledPropObject012s.Add(obj);
		}


		pooledPropObject013s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject013Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject013);
			obj.SetActive(false);

			pooledPropObject013s.Add(obj);
		}

		pooledPropObject014s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject014Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject014);
			obj.SetActive(false);

			pooledPropObject014s.Add(obj);
		}


		pooledPropObject015s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject015Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject015);
			obj.SetActive(false);

			pooledPropObject015s.Add(obj);
		}


		pooledPropObject016s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject016Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject016);
			obj.SetActive(false);

			pooledPropObject016s.Add(obj);
		}

		pooledPropObject017s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject017Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject017);
			obj.SetActive(false);

			pooledPropObject017s.Add(obj);
		}


		pooledPropObject018s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject018Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject018);
			obj.SetActive(false);

			pooledPropObject018s.Add(obj);
		}

		pooledPropObject019s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject019Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject019);
			obj.SetActive(false);

			pooledPropObject019s.Add(obj);
		}



		pooledPropObject020s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject020Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject020);
			obj.SetActive(false);

			pooledPropObject020s.Add(obj);
		}


		pooledPropObject021s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject021Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject021);
			obj.SetActive(false);

			pooledPropObject021s.Add(obj);
		}

		pooledPropObject022s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject022Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject022);
			obj.SetActive(false);

			pooledPropObject022s.Add(obj);
		}


		pooledPropObject023s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject023Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject023);
			obj.SetActive(false);

			pooledPropObject023s.Add(obj);
		}


		pooledPropObject024s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject024Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject024);
			obj.SetActive(false);

			pooledPropObject024s.Add(obj);
		}


		pooledPropObject025s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject025Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject025);
			obj.SetActive(false);

			pooledPropObject025s.Add(obj);
		}


		pooledPropObject026s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject026Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject026);
			obj.SetActive(false);

			pooledPropObject026s.Add(obj);
		}


		pooledPropObject027s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject027Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject027);
			obj.SetActive(false);

			pooledPropObject027s.Add(obj);
		}


		pooledPropObject028s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject028Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject028);
			obj.SetActive(false);

			pooledPropObject028s.Add(obj);
		}


		pooledPropObject029s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject029Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject029);
			obj.SetActive(false);

			pooledPropObject029s.Add(obj);
		}


		pooledPropObject030s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject030Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject030);
			obj.SetActive(false);

			pooledPropObject030s.Add(obj);
		}


		pooledPropObject031s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject031Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject031);
			obj.SetActive(false);

			pooledPropObject031s.Add(obj);
		}

		pooledPropObject032s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject032Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject032);
			obj.SetActive(false);

			pooledPropObject032s.Add(obj);
		}

		pooledPropObject033s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject033Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject033);
			obj.SetActive(false);

			pooledPropObject033s.Add(obj);
		}

		pooledPropObject034s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject034Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject034);
			obj.SetActive(false);

			pooledPropObject034s.Add(obj);
		}


		pooledPropObject035s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject035Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject035);
			obj.SetActive(false);

			pooledPropObject035s.Add(obj);
		}


		pooledPropObject036s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject036Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject036);
			obj.SetActive(false);

			pooledPropObject036s.Add(obj);
		}

		pooledPropObject037s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject037Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject037);
			obj.SetActive(false);

			pooledPropObject037s.Add(obj);
		}



		pooledPropObject038s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject038Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject038);
			obj.SetActive(false);

			pooledPropObject038s.Add(obj);
		}


		pooledPropObject039s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject039Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject039);
			obj.SetActive(false);

			pooledPropObject039s.Add(obj);
		}



		pooledPropObject040s = new List<GameObject> ();

		for (int i = 0; i < pooledPropObject040Amount; i++) {
			GameObject obj = (GameObject)Instantiate(pooledPropObject040);
			obj.SetActive(false);

			pooledPropObject040s.Add(obj);
		}



		// The group pool has its own list, so taking a group never uses up a single prop copy.
		pooledPropGroup001s = new List<GameObject> ();

		for (int o = 0; o < pooledPropGroup001Amount; o++) {
			GameObject obj = (GameObject)Instantiate(pooledPropGroup001);
			obj.SetActive(false);

			pooledPropGroup001s.Add(obj);
		}





		// Projectile copies are made like prop copies. Both projectile pools grow under willGrow
		// rather than bumpPropsGrow, so the device effects setting never limits them.
		pooledProjectiles = new List<GameObject> ();

		for (int h = 0; h < pooledProjectileAmount; h++) {
			GameObject obj = (GameObject)Instantiate(pooledProjectile);
			obj.SetActive(false);

			pooledProjectiles.Add(obj);
		}

		// Filled after the first projectile pool; the two lists never share copies.
		pooledProjectile2s = new List<GameObject> ();

		for (int h = 0; h < pooledProjectile2Amount; h++) {
			GameObject obj = (GameObject)Instantiate(pooledProjectile2);
			obj.SetActive(false);

			pooledProjectile2s.Add(obj);
		}

		// Method suffixes 012 to 021 pair with the spawn-point field sets: 012 uses the
		// unsuffixed fields, 013 the ones ending in 1, and so on up to 021 with 9. Each set's copies
		// join the pool of the same number, so GetPooledPropObject012 to 021 hand them out too.
		PopulatePropPooled012();
		// Populate runs before AddRange so the set's list already holds its copies when they are
		// appended. AddRange takes the elements present at that moment, so copies added to that
		// list later do not reach this pool. A null list here makes AddRange throw
		// ArgumentNullException, which ends Start before the later sets join.
		pooledPropObject012s.AddRange(pooledObstaclesList);

		PopulatePropPooled013();
		pooledPropObject013s.AddRange(pooledObstaclesList1);

		PopulatePropPooled014();
		pooledPropObject014s.AddRange(pooledObstaclesList2);

		PopulatePropPooled015();
		pooledPropObject015s.AddRange(pooledObstaclesList3);

		PopulatePropPooled016();
		pooledPropObject016s.AddRange(pooledObstaclesList4);

		PopulatePropPooled017();
		pooledPropObject017s.AddRange(pooledObstaclesList5);

		PopulatePropPooled018();
		pooledPropObject018s.AddRange(pooledObstaclesList6);

		PopulatePropPooled019();
		pooledPropObject019s.AddRange(pooledObstaclesList7);

		PopulatePropPooled020();
		pooledPropObject020s.AddRange(pooledObstaclesList8);

		PopulatePropPooled021();
		// Set copies are appended without a SetActive call, so each counts as free only while it
		// is inactive in the hierarchy at scan time.
		pooledPropObject021s.AddRange(pooledObstaclesList9);
	}



	/// <summary>
	/// Returns the first copy in list order that is not active in the hierarchy, without activating
	/// it. The caller must activate it, or the next call returns the same object again. Example
	/// with three warm-up copies where entries 0 and 1 are active and entry 2 is not: the loop
	/// skips 0 and 1 and returns entry 2. If all three are active, bumpPropsGrow decides between a
	/// new fourth entry and null.
	/// </summary>
	public GameObject GetPooledPropObject001()
	{ 
		for (int i = 0; i < pooledPropObject001s.Count; i++) {

			// activeInHierarchy is also false for a copy that is itself active but sits under an
			// inactive parent, so such a copy reads as free.
			if (!pooledPropObject001s [i].activeInHierarchy) {

				// Returning inside the loop means later free entries are not examined. With
				// several free copies the lowest index always goes first, so early entries are
				// reused most.
				return pooledPropObject001s [i];
			}
		}



		// Growth for pools 001 to 010 depends on bumpPropsGrow, which Awake took from the effects
		// setting. With it false, a full pool yields null and callers must check for that.
		if (bumpPropsGrow) {
			// Unlike the warm-up copies, the grown copy is not deactivated, so it comes back in
			// the prefab's own active state. It joins the list, so once deactivated it is reused
			// like the others.
			GameObject obj = (GameObject)Instantiate (pooledPropObject001);
			pooledPropObject001s.Add (obj);
			return obj;
		}

		// Reached only when every entry is active and growth is off, including an empty list from
		// a zero amount.
		return null;
	}

	public GameObject GetPooledPropObject002()
	{ 
		for (int i = 0; i < pooledPropObject002s.Count; i++) {

			if (!pooledPropObject002s [i].activeInHierarchy) {

				return pooledPropObject002s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject002);
			pooledPropObject002s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject003()
	{ 
		for (int i = 0; i < pooledPropObject003s.Count; i++) {

			if (!pooledPropObject003s [i].activeInHierarchy) {

				return pooledPropObject003s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject003);
			pooledPropObject003s.Add (obj);
			return obj;
		}

		return null;
	}



	public GameObject GetPooledPropObject004()
	{ 
		for (int i = 0; i < pooledPropObject004s.Count; i++) {

			if (!pooledPropObject004s [i].activeInHierarchy) {

				return pooledPropObject004s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject004);
			pooledPropObject004s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject005()
	{ 
		for (int i = 0; i < pooledPropObject005s.Count; i++) {

			if (!pooledPropObject005s [i].activeInHierarchy) {

				return pooledPropObject005s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject005);
			pooledPropObject005s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject006()
	{ 
		for (int i = 0; i < pooledPropObject006s.Count; i++) {

			if (!pooledPropObject006s [i].activeInHierarchy) {

				return pooledPropObject006s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject006);
			pooledPropObject006s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject007()
	{ 
		for (int i = 0; i < pooledPropObject007s.Count; i++) {

			if (!pooledPropObject007s [i].activeInHierarchy) {

				return pooledPropObject007s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject007);
			pooledPropObject007s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject008()
	{ 
		for (int i = 0; i < pooledPropObject008s.Count; i++) {

			if (!pooledPropObject008s [i].activeInHierarchy) {

				return pooledPropObject008s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject008);
			pooledPropObject008s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject009()
	{ 
		for (int i = 0; i < pooledPropObject009s.Count; i++) {

			if (!pooledPropObject009s [i].activeInHierarchy) {

				return pooledPropObject009s [i];
			}
		}

		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject009);
			pooledPropObject009s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject010()
	{ 
		for (int i = 0; i < pooledPropObject010s.Count; i++) {

			if (!pooledPropObject010s [i].activeInHierarchy) {

				return pooledPropObject010s [i];
			}
		}

		// Last pool grown under bumpPropsGrow; from pool 011 on, the growth flag is willGrow.
		if (bumpPropsGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject010);
			pooledPropObject010s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject011()
	{ 
		for (int i = 0; i < pooledPropObject011s.Count; i++) {

			if (!pooledPropObject011s [i].activeInHierarchy) {

				return pooledPropObject011s [i];
			}
		}

		// Growth switches here to willGrow. With it true and bumpPropsGrow false, this pool still
		// grows, while pools 001 to 010 return null when full.
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject011);
			pooledPropObject011s.Add (obj);
			return obj;
		}

		return null;
	}

	/// <summary>
	/// List 012 holds prefab copies first and the first spawn-point set after them, so both kinds
	/// come out of this scan. When all are busy, growth adds a prefab copy, never another set copy.
	/// </summary>
	public GameObject GetPooledPropObject012()
	{ 
		for (int i = 0; i < pooledPropObject012s.Count; i++) {

			if (!pooledPropObject012s [i].activeInHierarchy) {

				return pooledPropObject012s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject012);
			pooledPropObject012s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject013()
	{ 
		for (int i = 0; i < pooledPropObject013s.Count; i++) {

			if (!pooledPropObject013s [i].activeInHierarchy) {

				return pooledPropObject013s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject013);
			pooledPropObject013s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject014()
	{ 
		for (int i = 0; i < pooledPropObject014s.Count; i++) {

			if (!pooledPropObject014s [i].activeInHierarchy) {

				return pooledPropObject014s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject014);
			pooledPropObject014s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject015()
	{ 
		for (int i = 0; i < pooledPropObject015s.Count; i++) {

			if (!pooledPropObject015s [i].activeInHierarchy) {

				return pooledPropObject015s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject015);
			pooledPropObject015s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject016()
	{ 
		for (int i = 0; i < pooledPropObject016s.Count; i++) {

			if (!pooledPropObject016s [i].activeInHierarchy) {

				return pooledPropObject016s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject016);
			pooledPropObject016s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject017()
	{ 
		for (int i = 0; i < pooledPropObject017s.Count; i++) {

			if (!pooledPropObject017s [i].activeInHierarchy) {

				return pooledPropObject017s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject017);
			pooledPropObject017s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject018()
	{ 
		for (int i = 0; i < pooledPropObject018s.Count; i++) {

			if (!pooledPropObject018s [i].activeInHierarchy) {

				return pooledPropObject018s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject018);
			pooledPropObject018s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject019()
	{ 
		for (int i = 0; i < pooledPropObject019s.Count; i++) {

			if (!pooledPropObject019s [i].activeInHierarchy) {

				return pooledPropObject019s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject019);
			pooledPropObject019s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject020()
	{ 
		for (int i = 0; i < pooledPropObject020s.Count; i++) {

			if (!pooledPropObject020s [i].activeInHierarchy) {

				return pooledPropObject020s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject020);
			pooledPropObject020s.Add (obj);
			return obj;
		}

		return null;
	}


	/// <summary>
	/// Last pool that also holds spawn-point set copies; from 022 on, each list holds only prefab
	/// copies and growth copies.
	/// </summary>
	public GameObject GetPooledPropObject021()
	{ 
		for (int i = 0; i < pooledPropObject021s.Count; i++) {

			if (!pooledPropObject021s [i].activeInHierarchy) {

				return pooledPropObject021s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject021);
			pooledPropObject021s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject022()
	{ 
		for (int i = 0; i < pooledPropObject022s.Count; i++) {

			if (!pooledPropObject022s [i].activeInHierarchy) {

				return pooledPropObject022s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject022);
			pooledPropObject022s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject023()
	{ 
		for (int i = 0; i < pooledPropObject023s.Count; i++) {

			if (!pooledPropObject023s [i].activeInHierarchy) {

				return pooledPropObject023s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject023);
			pooledPropObject023s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject024()
	{ 
		for (int i = 0; i < pooledPropObject024s.Count; i++) {

			if (!pooledPropObject024s [i].activeInHierarchy) {

				return pooledPropObject024s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject024);
			pooledPropObject024s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject025()
	{ 
		for (int i = 0; i < pooledPropObject025s.Count; i++) {

			if (!pooledPropObject025s [i].activeInHierarchy) {

				return pooledPropObject025s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject025);
			pooledPropObject025s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject026()
	{ 
		for (int i = 0; i < pooledPropObject026s.Count; i++) {

			if (!pooledPropObject026s [i].activeInHierarchy) {

				return pooledPropObject026s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject026);
			pooledPropObject026s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject027()
	{ 
		for (int i = 0; i < pooledPropObject027s.Count; i++) {

			if (!pooledPropObject027s [i].activeInHierarchy) {

				return pooledPropObject027s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject027);
			pooledPropObject027s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject028()
	{ 
		for (int i = 0; i < pooledPropObject028s.Count; i++) {

			if (!pooledPropObject028s [i].activeInHierarchy) {

				return pooledPropObject028s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject028);
			pooledPropObject028s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject029()
	{ 
		for (int i = 0; i < pooledPropObject029s.Count; i++) {

			if (!pooledPropObject029s [i].activeInHierarchy) {

				return pooledPropObject029s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject029);
			pooledPropObject029s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject030()
	{ 
		for (int i = 0; i < pooledPropObject030s.Count; i++) {

			if (!pooledPropObject030s [i].activeInHierarchy) {

				return pooledPropObject030s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject030);
			pooledPropObject030s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject031()
	{ 
		for (int i = 0; i < pooledPropObject031s.Count; i++) {

			if (!pooledPropObject031s [i].activeInHierarchy) {

				return pooledPropObject031s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject031);
			pooledPropObject031s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject032()
	{ 
		for (int i = 0; i < pooledPropObject032s.Count; i++) {

			if (!pooledPropObject032s [i].activeInHierarchy) {

				return pooledPropObject032s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject032);
			pooledPropObject032s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject033()
	{ 
		for (int i = 0; i < pooledPropObject033s.Count; i++) {

			if (!pooledPropObject033s [i].activeInHierarchy) {

				return pooledPropObject033s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject033);
			pooledPropObject033s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject034()
	{ 
		for (int i = 0; i < pooledPropObject034s.Count; i++) {

			if (!pooledPropObject034s [i].activeInHierarchy) {

				return pooledPropObject034s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject034);
			pooledPropObject034s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject035()
	{ 
		for (int i = 0; i < pooledPropObject035s.Count; i++) {

			if (!pooledPropObject035s [i].activeInHierarchy) {

				return pooledPropObject035s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject035);
			pooledPropObject035s.Add (obj);
			return obj;
		}

		return null;
	}


	/// <summary>
	/// Growth flag used only by GetPooledPropObject036. With no initializer it is false unless
	/// serialized data sets it. By default, pool 036 therefore stays at its warm-up size and
	/// returns null once all its copies are active.
	/// </summary>
	public bool kaijuWillGrow;
	/// <summary>
	/// Same scan as the other pools; only its growth flag differs. Example: with
	/// pooledPropObject036Amount at 2 and both copies active, the call returns null unless
	/// kaijuWillGrow is true.
	/// </summary>
	public GameObject GetPooledPropObject036()
	{ 
		for (int i = 0; i < pooledPropObject036s.Count; i++) {

			if (!pooledPropObject036s [i].activeInHierarchy) {

				return pooledPropObject036s [i];
			}
		}

		if (kaijuWillGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject036);
			pooledPropObject036s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject037()
	{ 
		for (int i = 0; i < pooledPropObject037s.Count; i++) {

			if (!pooledPropObject037s [i].activeInHierarchy) {

				return pooledPropObject037s [i];
			}
		}

		// Pools 037 to 040 grow under willGrow again.
		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject037);
			pooledPropObject037s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject038()
	{ 
		for (int i = 0; i < pooledPropObject038s.Count; i++) {

			if (!pooledPropObject038s [i].activeInHierarchy) {

				return pooledPropObject038s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject038);
			pooledPropObject038s.Add (obj);
			return obj;
		}

		return null;
	}


	public GameObject GetPooledPropObject039()
	{ 
		for (int i = 0; i < pooledPropObject039s.Count; i++) {

			if (!pooledPropObject039s [i].activeInHierarchy) {

				return pooledPropObject039s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject039);
			pooledPropObject039s.Add (obj);
			return obj;
		}

		return null;
	}

	public GameObject GetPooledPropObject040()
	{ 
		for (int i = 0; i < pooledPropObject040s.Count; i++) {

			if (!pooledPropObject040s [i].activeInHierarchy) {

				return pooledPropObject040s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropObject040);
			pooledPropObject040s.Add (obj);
			return obj;
		}

		return null;
	}



	/// <summary>
	/// Scans the group list with the same first-free rule. When it grows, the new entry is a fresh
	/// copy of pooledPropGroup001 under willGrow.
	/// </summary>
	public GameObject GetPooledPropGroup001()
	{ 
		for (int i = 0; i < pooledPropGroup001s.Count; i++) {

			if (!pooledPropGroup001s [i].activeInHierarchy) {

				return pooledPropGroup001s [i];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledPropGroup001);
			pooledPropGroup001s.Add (obj);
			return obj;
		}

		return null;
	}





	/// <summary>
	/// Same first-free scan with h as the index. Any projectile copy becomes free again as soon as
	/// it is deactivated, whatever code deactivates it.
	/// </summary>
	public GameObject GetPooledProjectile()
	{ 
		for (int h = 0; h < pooledProjectiles.Count; h++) {

			if (!pooledProjectiles [h].activeInHierarchy) {

				return pooledProjectiles [h];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledProjectile);
			pooledProjectiles.Add (obj);
			return obj;
		}

		return null;
	}

	/// <summary>
	/// Independent of the first projectile pool: a full pool here grows or returns null on its own,
	/// even when pooledProjectiles has free entries.
	/// </summary>
	public GameObject GetPooledProjectile2()
	{ 
		for (int h = 0; h < pooledProjectile2s.Count; h++) {

			if (!pooledProjectile2s [h].activeInHierarchy) {

				return pooledProjectile2s [h];
			}
		}

		if (willGrow) {
			GameObject obj = (GameObject)Instantiate (pooledProjectile2);
			pooledProjectile2s.Add (obj);
			return obj;
		}

		return null;
	}
}
