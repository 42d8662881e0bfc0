using UnityEngine;

/// <summary>
/// On every enable, fires bursts of up to seven pooled fuse effects at this object's position.
/// </summary>
public class FuseParticleEffectFireScript : MonoBehaviour
{
    public float timeFirst;
    public GameObject rootGameObject;
    public float repeatRate = 0.1f;
    public float fireForThisLong = 1f;
    public bool watchRoot = true;
    public bool stopEffectAfterDelay = true;

    void Awake()
    {
    }

    /// <summary>
    /// timeFirst defaults to 0. With repeatRate 0.1 and fireForThisLong 1 that is about ten bursts,
    /// up to about seventy effects.
    /// </summary>
    private void OnEnable()
    {
        InvokeRepeating("FireConstantExplosionEffect", timeFirst, repeatRate);
        // With stopEffectAfterDelay off, firing runs until the object is disabled.
        if (stopEffectAfterDelay)
        {
            Invoke("StopConstantExplosionEffect", fireForThisLong);
        }
    }

    /// <summary>
    /// Cancelling both on disable means the next enable starts fresh. A stale stop from an earlier
    /// run cannot cut the new run short.
    /// </summary>
    private void OnDisable()
    {
        CancelInvoke("FireConstantExplosionEffect");
        CancelInvoke("StopConstantExplosionEffect");
    }

    void update()
    {
    }

    void StopConstantExplosionEffect()
    {
        CancelInvoke("FireConstantExplosionEffect");
    }

    void FireConstantExplosionEffect()
    {
        // Awake sets nothing, so with watchRoot on, rootGameObject must be assigned in the
        // inspector. Once the root is inactive, this call places no burst.
        if ((watchRoot) && (!rootGameObject.activeInHierarchy))
        {
            CancelInvoke("FireConstantExplosionEffect");
            Debug.Log("rootGameObject.active == false");
            return;
        }

        //gets an object from the pool.
        GameObject fuseParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (fuseParticleEffect == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        fuseParticleEffect.transform.position = transform.position;
        //activate the object
        fuseParticleEffect.SetActive(true);
        // As with the first pull, a null return ends the whole burst, so each later pull depends
        // on the earlier ones.
        GameObject fuseParticleEffect2 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (fuseParticleEffect2 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        fuseParticleEffect2.transform.position = transform.position;
        //activate the object
        fuseParticleEffect2.SetActive(true);
            GameObject fuseParticleEffect3 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
            //if there are no objects in the pool then the game object returned will be null
            //pretty sure that if an entire pool returns the object it will skip this step in the code
            if (fuseParticleEffect3 == null)
                //if I don't do this I'll get a NRE
                return;

            //change the position of the object
            fuseParticleEffect3.transform.position = transform.position;
            //activate the object
            fuseParticleEffect3.SetActive(true);

            GameObject fuseParticleEffect4 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
            //if there are no objects in the pool then the game object returned will be null
            //pretty sure that if an entire pool returns the object it will skip this step in the code
            if (fuseParticleEffect4 == null)
                //if I don't do this I'll get a NRE
                return;

            //change the position of the object
            fuseParticleEffect4.transform.position = transform.position;
            //activate the object
            fuseParticleEffect4.SetActive(true);

        GameObject fuseParticleEffect5 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (fuseParticleEffect5 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        fuseParticleEffect5.transform.position = transform.position;
        //activate the object
        fuseParticleEffect5.SetActive(true);

        GameObject fuseParticleEffect6 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (fuseParticleEffect6 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        fuseParticleEffect6.transform.position = transform.position;
        //activate the object
        fuseParticleEffect6.SetActive(true);

        // This is the seventh and last pull. A full burst needs seven free objects in the pool at
        // once.
        GameObject fuseParticleEffect7 = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFuseParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (fuseParticleEffect7 == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        fuseParticleEffect7.transform.position = transform.position;
        //activate the object
        fuseParticleEffect7.SetActive(true);
    }
}
