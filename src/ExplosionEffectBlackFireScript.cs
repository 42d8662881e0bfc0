using UnityEngine;

public class ExplosionEffectBlackFireScript : MonoBehaviour
{
    private GameObject player;
    public float timeFirst = 0.0001f;
    public float repeatRate = 0.1f;
    public float explodeForThisLong = 1f;

    /// <summary>
    /// Each Player entry starts a new run. A single CancelInvoke by name stops every pending
    /// repeat, so the first StopExplosion also ends runs started by later entries.
    /// </summary>
    private void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.tag == "Player")
        {
            InvokeRepeating("FireExplosionEffectBlack", timeFirst, repeatRate);

            Invoke("StopExplosion", explodeForThisLong);
        }
    }

    private void StopExplosion()
    {
        CancelInvoke("FireExplosionEffectBlack");
    }

    private void FireExplosionEffectBlack()
    {
        // The player is looked up by tag on every tick. The effect goes to the player's position,
        // not the trigger's.
        player = GameObject.FindGameObjectWithTag("Player");
        //gets an object from the pool.
        var explosionEffectBlack = NewExplosionEffectPoolerScript.currentExplosionEffect.GetPooledExplosionEffectBlack();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (explosionEffectBlack == null)
        {
            //if I don't do this I'll get a NRE
            return;
        }
        //do stuff with the object that is returned here:
        explosionEffectBlack.transform.position = player.transform.position;
        // Both this object and the effect are reset to identity rotation.
        Quaternion myQuat = Quaternion.Euler(0, 0, 0);
        transform.rotation = myQuat;
        explosionEffectBlack.transform.rotation = myQuat;
        explosionEffectBlack.SetActive(true);
    }
}
