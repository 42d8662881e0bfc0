using UnityEngine;

public class ExplosionEffectFireScript : MonoBehaviour
{
    private GameObject player;
    public float timeFirst = 0.0001f;
    public float repeatRate = 0.1f;
    public float explodeForThisLong = 1f;

    /// <summary>
    /// A Player entry fires an effect every repeatRate seconds until explodeForThisLong ends it. A
    /// CancelInvoke by name cancels all overlapping runs together.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            InvokeRepeating("FireExplosionEffect", timeFirst, repeatRate);

            Invoke("StopExplosion", explodeForThisLong);
        }
    }

    private void StopExplosion()
    {
        CancelInvoke("FireExplosionEffect");
    }

    private void FireExplosionEffect()
    {
        player = GameObject.FindGameObjectWithTag("Player");
        //this should never be null but I will leave it here for safe keeping
        if (player != null)
        {
        //gets an object from the pool.
        var explosionEffect = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledExplosionEffect();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (explosionEffect == null)
            //if I don't do this I'll get a NRE
            return;

        //change the position of the object
        explosionEffect.transform.position = player.transform.position;
        //activate the object
        explosionEffect.SetActive(true);
        }
    }
}
