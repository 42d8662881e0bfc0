/*
 * Once delayBeforeActivate seconds have passed since level load, checks one time for an object
 * tagged ProjectileSpawnPointObject. If one exists, this object's Renderer is shown; if none
 * exists and canDeactivate is set, this object is deactivated. On every physics step it also
 * deactivates itself once the Player object found in Start is gone.
 */
using UnityEngine;

public class CheckForProjectile : MonoBehaviour
{

    private GameObject player;
    private GameObject projectileSpawnPoint;

    public Renderer rend;

    private bool activeStateChecked;
    public bool canDeactivate;
     public float delayBeforeActivate = 0.75f;

    void Start ()
    {
    	player = GameObject.FindWithTag("Player");
    }



    void FixedUpdate ()
    {
        if (Time.timeSinceLevelLoad > delayBeforeActivate && !activeStateChecked)
        {

            projectileSpawnPoint = GameObject.FindWithTag("ProjectileSpawnPointObject");

            if (projectileSpawnPoint == null && canDeactivate)
            {
                gameObject.SetActive(false);
            }

            if (projectileSpawnPoint != null)
            {

                rend = GetComponent<Renderer>();
                rend.enabled = true;

            }

            activeStateChecked = true;

        }

        if (player == null)
        {
            gameObject.SetActive(false);
        }


    }

}
