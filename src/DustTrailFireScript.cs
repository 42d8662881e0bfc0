using UnityEngine;

public class DustTrailFireScript : MonoBehaviour
{
    public bool manualRootAssign;
    public GameObject rootGameObject;
    public float timeFirst = 0.0001f;
    public float repeatRate = 0.5f;

    /// <summary>
    /// With manualRootAssign off, rootGameObject is replaced by the top of this object's hierarchy.
    /// </summary>
    private void Awake()
    {
        //gets the root of the current gameobject allows to see if it is active or inactive.
        if (!manualRootAssign)
        {
            rootGameObject = transform.root.gameObject;
        }
    }

    private void OnEnable()
    {
        // timeFirst defaults to 0.0001 s, so the first trail fires almost at once and then every
        // repeatRate seconds.
        InvokeRepeating("FireDustTrail", timeFirst, repeatRate);
    }

    private void OnDisable()
    {
        CancelInvoke("FireDustTrail");
    }

    private void StopDustTrailEffect()
    {
        CancelInvoke("FireDustTrail");
    }

    private void FireDustTrail()
    {
        if (!rootGameObject.activeInHierarchy)
        {
            // This schedules the stop, and the current call places no trail.
            Invoke("StopDustTrailEffect", 0);
            Debug.Log("rootGameObject.active == false");
            return;
        }

        GameObject dustTrail = NewDustTrailPoolerScript.currentDustTrail.GetPooledDustTrail();
        //if there are no objects in the pool then the game object returned will be null
        //pretty sure that if an entire pool returns the object it will skip this step in the code
        if (dustTrail == null)
        {
            //if I don't do this I'll get a NRE
            return;
        }
        //do stuff with the object that is returned here
        dustTrail.transform.position = transform.position;
        // Both this object and the trail are set to identity rotation.
        Quaternion myQuat = Quaternion.Euler(0, 0, 0);
        transform.rotation = myQuat;
        dustTrail.transform.rotation = myQuat;
        dustTrail.SetActive(true);
    }
}
