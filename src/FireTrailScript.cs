using UnityEngine;

public class FireTrailScript : MonoBehaviour
{
    public float timeFirst;
    public GameObject rootGameObject;

    public float timeFirstMin = 0.05f;
    public float timeFirstMax = 0.1f;
    public float repeatRate = 0.1f;
    public float repeatRateMin = 0.05f;
    public float repeatRateMax = 0.15f;
    public float fireForThisLong = 1f;

    /// <summary>
    /// Always overwrites rootGameObject with the top of the hierarchy, so a value set in the
    /// inspector does not survive.
    /// </summary>
    void Awake()
    {
        //gets the root of the current gameobject allows to see if it is active or inactive.
        rootGameObject = transform.root.gameObject;
    }

    /// <summary>
    /// Start runs after the first OnEnable. The first run therefore uses the inspector timeFirst
    /// and repeatRate, and the random values apply from the next enable on.
    /// </summary>
    void Start()
    {
        repeatRate = Random.Range(repeatRateMin, repeatRateMax);
        timeFirst = Random.Range(timeFirstMin, timeFirstMax);
    }

    private void OnEnable()
    {
        // Each enable fires flames for fireForThisLong seconds, 1 by default.
        InvokeRepeating("FireConstantExplosionEffect", timeFirst, repeatRate);

        Invoke("StopConstantExplosionEffect", fireForThisLong);
    }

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
        // This only schedules the stop. The current call still places one flame.
        if (!rootGameObject.activeInHierarchy)
        {
            Invoke("StopConstantExplosionEffect", 0);
            Debug.Log("rootGameObject.active == false");
        }

        //gets an object from the pool.
        GameObject firewallParticleEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledBoostTrailEffectFlame();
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
