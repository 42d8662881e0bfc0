using UnityEngine;

public class FireWallParticleEffectFireScript : MonoBehaviour
{
    public bool constantFire;
    public float timeFirst = 0.0001f;
    public float repeatRate = 0.1f;

    /// <summary>
    /// This is decided once at Start, so turning constantFire on later starts nothing.
    /// </summary>
    void Start()
    {
        if (constantFire)
        {
            // Nothing in this class cancels the repeating call, so it keeps firing for as long as
            // this object keeps running invokes.
            InvokeRepeating("FireConstantExplosionEffect", timeFirst, repeatRate);
        }

    }

    void FireConstantExplosionEffect()
    {
        //gets an object from the pool.
        GameObject firewallParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledFireWallParticleEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (firewallParticleEffect == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        firewallParticleEffect.transform.position = transform.position;
        //activate the object
        firewallParticleEffect.SetActive(true);
    }
}
