using UnityEngine;

/// <summary>
/// Started once from Start, this fires bursts of pooled dynamite effects at its own position for a
/// fixed time.
/// </summary>
public class DynamiteParticleEffectFireScript : MonoBehaviour
{
    public float timeFirst;
    public float repeatRate = 0.1f;
    public float explodeForThisLong = 1f;

    void Start()
    {
        // timeFirst defaults to 0, so the first burst fires straight away.
        InvokeRepeating("FireConstantExplosionEffect", timeFirst, repeatRate);

        // With repeatRate 0.1 and explodeForThisLong 1 this gives about ten bursts, so up to about
        // a hundred effects.
        Invoke("StopConstantExplosionEffect", explodeForThisLong);
    }

    /// <summary>
    /// Only the repeating fire is cancelled. This class never deactivates the effects it has
    /// already activated.
    /// </summary>
    void StopConstantExplosionEffect()
    {
        CancelInvoke("FireConstantExplosionEffect");

    }

    /// <summary>
    /// Each call takes up to ten objects from the same pool. The first null return ends the call,
    /// so a nearly empty pool gives a partial burst.
    /// </summary>
    void FireConstantExplosionEffect()
    {
        //gets an object from the pool.
        GameObject dynamiteParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect.SetActive(true);

        // All ten pulls are placed at this object's position, and this script does not rotate
        // them.
        GameObject dynamiteParticleEffect2 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect2 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect2.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect2.SetActive(true);

        // From here on, each pull only happens if every earlier pull in this call succeeded.
        GameObject dynamiteParticleEffect3 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect3 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect3.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect3.SetActive(true);

        GameObject dynamiteParticleEffect4 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect4 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect4.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect4.SetActive(true);

        GameObject dynamiteParticleEffect5 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect5 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect5.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect5.SetActive(true);

        GameObject dynamiteParticleEffect6 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect6 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect6.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect6.SetActive(true);

        GameObject dynamiteParticleEffect7 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect7 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect7.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect7.SetActive(true);

        GameObject dynamiteParticleEffect8 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect8 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect8.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect8.SetActive(true);

        GameObject dynamiteParticleEffect9 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect9 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect9.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect9.SetActive(true);

        // This is the tenth and last pull. A full burst needs ten free objects in the pool at
        // once.
        GameObject dynamiteParticleEffect10 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledDynamiteParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dynamiteParticleEffect10 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        dynamiteParticleEffect10.transform.position = transform.position;
        //activate the object
        dynamiteParticleEffect10.SetActive(true);
    }
}
