/*
 * Keeps pre-built, inactive copies of several particle and trail prefabs so gameplay code can
 * reuse them instead of creating new ones each time. Awake publishes the instance through a static
 * field. Start reads the device effects setting, chooses the boost-trail prefabs and counts, then
 * fills one list per effect. Each getter returns the first inactive copy in its list or, when
 * growth is allowed, creates and appends a new one. The lists exist only after Start, so a getter
 * called before it would hit a null list.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewExplosionEffectPoolerScript : MonoBehaviour {

	/// <summary>
	/// Each Awake overwrites this, so if a scene has more than one pooler, callers reach only the
	/// last one to wake.
	/// </summary>
	public static NewExplosionEffectPoolerScript currentExplosionEffect;

	public GameObject pooledExplosionEffect;
	public GameObject pooledExplosionEffectBlack;
	public GameObject pooledBoostTrailEffect;
	public GameObject pooledBoostTrailEffectL;
	public GameObject pooledBoostTrailEffectR;
	public GameObject pooledBoostTrailEffectEnhanced;
	/// <summary>
	/// Start replaces the inspector value with the device setting, so this value matters only
	/// before Start runs.
	/// </summary>
	public bool enhancedBoostOn = true;

	/// <summary>
	/// Although public, Start replaces this with the result of a tag lookup.
	/// </summary>
	public GameObject framerateAndEffectsPerDeviceObject;
	private EffectsStatus effectsStatus;

	public GameObject pooledBoostTrailEffectFlame;
	public GameObject pooledFireWallParticleEffect;
	public GameObject pooledDeathParticleEffect;

	public GameObject pooledDynamiteParticleEffect;
	public GameObject pooledFuseParticleEffect;

	public int pooledExplosionEffectAmount = 3;
	public int pooledExplosionEffectBlackAmount = 3;
	/// <summary>
	/// Both branches in Start overwrite the rear, left and right amounts (rear 0 or 50, each side
	/// 15), so inspector values for these three have no effect.
	/// </summary>
	public int pooledBoostTrailEffectAmount = 3;
	public int pooledBoostTrailEffectLAmount = 25;
	public int pooledBoostTrailEffectRAmount = 25;
	/// <summary>
	/// Zero means the flame list starts empty, so the first flame request creates a copy if
	/// willGrow is true and returns null otherwise.
	/// </summary>
	public int pooledBoostTrailEffectFlameAmount = 0; // DON'T CHANGE

	public int pooledFireWallParticleEffectAmount = 3;
	public int pooledDeathParticleEffectAmount = 3;
	public int pooledDynamiteParticleEffectAmount = 3;
	public int pooledFuseParticleEffectAmount = 3;

	List<GameObject> pooledExplosionEffects;
	List<GameObject> pooledExplosionEffectBlacks;
	List<GameObject> pooledBoostTrailEffects;
	List<GameObject> pooledBoostTrailEffectLs;
	List<GameObject> pooledBoostTrailEffectRs;
	List<GameObject> pooledBoostTrailEffectFlames;

	List<GameObject> pooledFireWallParticleEffects;
	List<GameObject> pooledDeathParticleEffects;

	List<GameObject> pooledDynamiteParticleEffects;
	List<GameObject> pooledFuseParticleEffects;

	/// <summary>
	/// Growth switch shared by every getter except the fuse getter, which uses fuseWillGrow.
	/// </summary>
	public bool willGrow = true;
	public bool fuseWillGrow = true;

	void Awake()
	{
		currentExplosionEffect = this;
	}

	void Start ()
	{
		// Needs an object with this tag in the scene, because the next line reads the
		// EffectsStatus component from it.
		framerateAndEffectsPerDeviceObject = GameObject.FindWithTag ("framerateAndEffectsPerDeviceObject");
		effectsStatus = framerateAndEffectsPerDeviceObject.GetComponent<EffectsStatus> ();
		enhancedBoostOn = effectsStatus.turnEnhancedBoostOn;

		// Enhanced mode: all three trail slots point at the enhanced prefab, but the rear pool is
		// sized 0. Only the side trails are pre-built, 15 each, and rear requests depend on
		// willGrow.
		if (enhancedBoostOn) {
			pooledBoostTrailEffect = pooledBoostTrailEffectEnhanced;

			pooledBoostTrailEffectL = pooledBoostTrailEffectEnhanced;
			pooledBoostTrailEffectR = pooledBoostTrailEffectEnhanced;
			pooledBoostTrailEffectAmount = 0;

			pooledBoostTrailEffectLAmount = 15;
			pooledBoostTrailEffectRAmount = 15;
		}

		// Standard mode: both sides reuse the rear prefab, and 50 rear copies plus 15 per side are
		// pre-built, 80 in all.
		if (enhancedBoostOn == false) {
			pooledBoostTrailEffectL = pooledBoostTrailEffect;
			pooledBoostTrailEffectR = pooledBoostTrailEffect;
			pooledBoostTrailEffectAmount = 50;

			pooledBoostTrailEffectLAmount = 15;
			pooledBoostTrailEffectRAmount = 15;
		}

		//instantiates the pooling for the explosion effect
		pooledExplosionEffects = new List<GameObject> ();
		for (int e=0; e < pooledExplosionEffectAmount; e++) {
			GameObject effect1 = (GameObject)Instantiate(pooledExplosionEffect);
			// Deactivated at once so that the getters, which look for inactive copies, treat it as
			// free.
			effect1.SetActive (false);
			pooledExplosionEffects.Add (effect1);
		}

		//instantiates the pooling for the black explosion effect
		pooledExplosionEffectBlacks = new List<GameObject> ();
		for (int b=0; b < pooledExplosionEffectBlackAmount; b++) {
			GameObject effectBlack = (GameObject)Instantiate(pooledExplosionEffectBlack);
			effectBlack.SetActive (false);
			pooledExplosionEffectBlacks.Add (effectBlack);
		}

		//instantiates the pooling for the nitro boost trail in the rear of the car
		pooledBoostTrailEffects = new List<GameObject> ();
		for (int i=0; i < pooledBoostTrailEffectAmount; i++) {
			GameObject effect2 = (GameObject)Instantiate(pooledBoostTrailEffect);
			effect2.SetActive (false);
			pooledBoostTrailEffects.Add (effect2);
		}

		//instantiates the pooling for the nitro boost trail in the left tire of the car
		pooledBoostTrailEffectLs = new List<GameObject> ();
		for (int i=0; i < pooledBoostTrailEffectLAmount; i++) {
			GameObject effect3 = (GameObject)Instantiate(pooledBoostTrailEffectL);
			effect3.SetActive (false);
			// The side tag is set only here, so copies added later by GetPooledBoostTrailEffectL
			// keep whatever tag the prefab has.
			effect3.gameObject.tag = "TireTrailL1";
			pooledBoostTrailEffectLs.Add (effect3);
		}

		//instantiates the pooling for the nitro boost trail in the right tire of the cars
		pooledBoostTrailEffectRs = new List<GameObject> ();
		for (int i=0; i < pooledBoostTrailEffectRAmount; i++) {
			GameObject effect4 = (GameObject)Instantiate(pooledBoostTrailEffectR);
			effect4.SetActive (false);
			effect4.gameObject.tag = "TireTrailR1";
			pooledBoostTrailEffectRs.Add (effect4);
		}

		//instantiates the pooling for the nitro boost trail flame in the rear of the car
		pooledBoostTrailEffectFlames = new List<GameObject> ();
		// With the amount fixed at 0, this loop does not run.
		for (int i=0; i < pooledBoostTrailEffectFlameAmount; i++) {
			GameObject effect5 = (GameObject)Instantiate(pooledBoostTrailEffectFlame);
			effect5.SetActive (false);
			pooledBoostTrailEffectFlames.Add (effect5);
		}
			
		//instantiates the pooling for the player hitting a wall with a lot of velocity
		pooledFireWallParticleEffects = new List<GameObject> ();
		for (int f=0; f < pooledFireWallParticleEffectAmount; f++) {
			GameObject fireWallParticle = (GameObject)Instantiate(pooledFireWallParticleEffect);
			fireWallParticle.SetActive (false);
			pooledFireWallParticleEffects.Add (fireWallParticle);
		}

		//instantiates the pooling for the player death particle effect
		pooledDeathParticleEffects = new List<GameObject> ();
		for (int d=0; d < pooledDeathParticleEffectAmount; d++) {
			GameObject deathParticle = (GameObject)Instantiate(pooledDeathParticleEffect);
			deathParticle.SetActive (false);
			pooledDeathParticleEffects.Add (deathParticle);
		}

		//instantiates the pooling for the dynamite particle effect
		pooledDynamiteParticleEffects = new List<GameObject> ();
		for (int d=0; d < pooledDynamiteParticleEffectAmount; d++) {
			GameObject dynamiteParticle = (GameObject)Instantiate(pooledDynamiteParticleEffect);
			dynamiteParticle.SetActive (false);
			pooledDynamiteParticleEffects.Add (dynamiteParticle);
		}

		//instantiates the pooling for the dynamite fuse light particle effect
		pooledFuseParticleEffects = new List<GameObject> ();
		for (int d=0; d < pooledFuseParticleEffectAmount; d++) {
			GameObject fuseParticle = (GameObject)Instantiate(pooledFuseParticleEffect);
			fuseParticle.SetActive (false);
			pooledFuseParticleEffects.Add (fuseParticle);
		}




	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledExplosionEffect()
	{
		// Linear scan in list order, so lower-index copies are reused first. activeInHierarchy
		// also counts a copy as free when a parent is inactive.
		for (int i=0; i < pooledExplosionEffects.Count; i++) {
			if (!pooledExplosionEffects [i].activeInHierarchy) {
				// The copy is returned still inactive. The caller must activate it, or the next
				// call returns this same copy.
				return pooledExplosionEffects [i];
			}
		}

		// Example: with 3 copies all active and willGrow true, a fourth is created, appended and
		// returned. The list keeps 4 from then on, because pools never shrink.
		if (willGrow) {
			// Unlike in Start, this copy is not deactivated, so it comes back in the active state
			// inherited from the prefab.
			GameObject objectNew = (GameObject)Instantiate (pooledExplosionEffect);
			pooledExplosionEffects.Add (objectNew);
			return objectNew;
		}


		// Reached only when every copy is active and growth is off, so callers must handle null.
		return null;

	}

	/// <summary>
	/// Same scan-then-grow pattern for the black explosion, sharing the willGrow switch.
	/// </summary>
	public GameObject GetPooledExplosionEffectBlack()
	{
		for (int i=0; i < pooledExplosionEffectBlacks.Count; i++) {
			if (!pooledExplosionEffectBlacks [i].activeInHierarchy) {
				return pooledExplosionEffectBlacks [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledExplosionEffectBlack);
			pooledExplosionEffectBlacks.Add (objectNew);
			return objectNew;
		}


		return null;

	}


	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledBoostTrailEffect()
	{
		// In enhanced mode this list starts empty, so each rear request that finds no free copy
		// grows the pool.
		for (int i=0; i < pooledBoostTrailEffects.Count; i++) {
			if (!pooledBoostTrailEffects [i].activeInHierarchy) {
				return pooledBoostTrailEffects [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledBoostTrailEffect);
			pooledBoostTrailEffects.Add (objectNew);
			return objectNew;
		}


		return null;

	}


	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledBoostTrailEffectL()
	{
		for (int i=0; i < pooledBoostTrailEffectLs.Count; i++) {
			if (!pooledBoostTrailEffectLs [i].activeInHierarchy) {
				return pooledBoostTrailEffectLs [i];
			}
		}

		if (willGrow) {
			// Grown side copies do not get the TireTrailL1 tag that Start gives pre-built ones.
			GameObject objectNew = (GameObject)Instantiate (pooledBoostTrailEffectL);
			pooledBoostTrailEffectLs.Add (objectNew);
			return objectNew;
		}


		return null;

	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledBoostTrailEffectR()
	{
		for (int i=0; i < pooledBoostTrailEffectRs.Count; i++) {
			if (!pooledBoostTrailEffectRs [i].activeInHierarchy) {
				return pooledBoostTrailEffectRs [i];
			}
		}

		if (willGrow) {
			// Grown side copies do not get the TireTrailR1 tag that Start gives pre-built ones.
			GameObject objectNew = (GameObject)Instantiate (pooledBoostTrailEffectR);
			pooledBoostTrailEffectRs.Add (objectNew);
			return objectNew;
		}


		return null;

	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledBoostTrailEffectFlame()
	{
		// The list starts empty, so it only ever holds copies that this method grew.
		for (int i=0; i < pooledBoostTrailEffectFlames.Count; i++) {
			if (!pooledBoostTrailEffectFlames [i].activeInHierarchy) {
				return pooledBoostTrailEffectFlames [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledBoostTrailEffectFlame);
			pooledBoostTrailEffectFlames.Add (objectNew);
			return objectNew;
		}


		return null;

	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledFireWallParticleEffect()
	{
		// Same pattern as the other getters. Wall-hit copies are found by the scan or grown with
		// willGrow.
		for (int i=0; i < pooledFireWallParticleEffects.Count; i++) {
			if (!pooledFireWallParticleEffects [i].activeInHierarchy) {
				return pooledFireWallParticleEffects [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledFireWallParticleEffect);
			pooledFireWallParticleEffects.Add (objectNew);
			return objectNew;
		}


		return null;

	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledDeathParticleEffect()
	{
		// Death effects follow the same reuse-or-grow rule.
		for (int i=0; i < pooledDeathParticleEffects.Count; i++) {
			if (!pooledDeathParticleEffects [i].activeInHierarchy) {
				return pooledDeathParticleEffects [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledDeathParticleEffect);
			pooledDeathParticleEffects.Add (objectNew);
			return objectNew;
		}


		return null;

	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledDynamiteParticleEffect()
	{
		// Dynamite effects follow the same reuse-or-grow rule.
		for (int i=0; i < pooledDynamiteParticleEffects.Count; i++) {
			if (!pooledDynamiteParticleEffects [i].activeInHierarchy) {
				return pooledDynamiteParticleEffects [i];
			}
		}

		if (willGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledDynamiteParticleEffect);
			pooledDynamiteParticleEffects.Add (objectNew);
			return objectNew;
		}


		return null;

	}

	//returns a pooled effect from the pooled effect list
	public GameObject GetPooledFuseParticleEffect()
	{
		for (int i=0; i < pooledFuseParticleEffects.Count; i++) {
			if (!pooledFuseParticleEffects [i].activeInHierarchy) {
				return pooledFuseParticleEffects [i];
			}
		}

		// Governed by fuseWillGrow alone, so the fuse pool can be capped while the other pools
		// still grow.
		if (fuseWillGrow) {
			GameObject objectNew = (GameObject)Instantiate (pooledFuseParticleEffect);
			pooledFuseParticleEffects.Add (objectNew);
			return objectNew;
		}


		return null;

	}



}
