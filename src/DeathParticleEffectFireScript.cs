/*
 * Spawns bursts of pooled death particle effects at this object's position for a limited time
 * after it starts. Start schedules a repeating burst and a single stop call, and the stop call
 * cancels the repeat. Each burst asks the shared pooler for up to ten objects, moves each one here
 * and activates it.
 */
using UnityEngine;

public class DeathParticleEffectFireScript : MonoBehaviour {

	/// <summary>
	/// Seconds before the first burst; if this is not less than explodeForThisLong, the stop call
	/// cancels the repeat before any burst fires.
	/// </summary>
	public float timeFirst;
	public float repeatRate = 0.1f;
	public float explodeForThisLong=1f;

	// Use this for initialization
	void Start () {
		// With the defaults of 0, 0.1 and 1, bursts run at about 0, 0.1, 0.2 and so on, giving
		// roughly ten bursts and up to about 100 activated objects.
		InvokeRepeating ("FireConstantExplosionEffect", timeFirst, repeatRate);
		// Both calls refer to methods by string, so renaming either method means changing these
		// strings too.
		Invoke ("StopConstantExplosionEffect", explodeForThisLong);
	}

	void StopConstantExplosionEffect()
	{
		CancelInvoke ("FireConstantExplosionEffect");
	}
	
	void FireConstantExplosionEffect () {
		// Pooled objects come from a static instance on the pooler, so that instance must already
		// be set when the first burst fires.
		GameObject deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		// A null result means the pool has nothing to hand out, so the rest of this burst is
		// skipped.
		if (deathParticleEffect == null) {
			return;
		}
		// The position is copied once, so the effect stays where it spawned even if this object
		// moves afterwards.
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		deathParticleEffect.SetActive (true);

		deathParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDeathParticleEffect ();
		if (deathParticleEffect == null) {
			return;
		}
		deathParticleEffect.transform.position = this.transform.position;
		// The tenth and last spawn of the burst.
		deathParticleEffect.SetActive (true);
	}
}
