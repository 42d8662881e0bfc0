using UnityEngine;

/// <summary>
/// Places a row of four pooled fence obstacles at spawnPoints 1 to 4 on some enables.
/// </summary>
public class FenceMultipleShotScript : MonoBehaviour
{
    public float obstacleSpawnDelay;
    public Transform[] spawnPoints;
    public Vector3[] pos;

    public float reactivateDelay;
    public bool reactivateToggle;

    private int whichAlternate;

    public GameObject oreSpawer;

    void OnEnable()
    {
        //Hotfix without pooler to solve one in The Water Level "fence" group.
        //reactivateToggle used to check if code already executed. This is used because the pickups do not wait until the objects are spawned to execute and there is no OnDisable.
        //ideally all these should not rely on OnEnable triggers. But $1 limit to Unity 5 asset store is a serious bottleneck. I would need to restructure all these assets to not rely on OnEnable triggers. This was simplest hotfix that did not inactivate game object and did not break OnEnable order of execution.

        if (!reactivateToggle)
        {
            // Indexing starts at 1, so spawnPoints and pos need at least five elements. Element 0
            // is unused.
            pos[1] = spawnPoints[1].position; //one down (positioning here is wrong
            pos[2] = spawnPoints[2].position; //two across (positioning here is wrong
            pos[3] = spawnPoints[3].position; //three down (positioning here is wrong.
            pos[4] = spawnPoints[4].position; //four down
            // Integer Range excludes its upper bound, so this is 1, 2 or 3. FenceSection is
            // scheduled only for 1, about one enable in three.
            whichAlternate = UnityEngine.Random.Range(1, 4); //random alternate select between three.
            if (whichAlternate == 1) { Invoke("FenceSection", obstacleSpawnDelay); }
            // For one second after a run, further enables are ignored. The lockout is fixed at 1
            // here.
            Invoke("ReactivateFalse", 1);  //this reactivates the OnEnable trigger so it can be called again.
            reactivateToggle = true; //so that OnEnable does not execute multiple times every time game object is moved.
        }
    }
    //Hotfix
    void ReactivateFalse()
    {
        //Hotfix
        reactivateToggle = false;
    }

    void FenceSection()
    {
        // Positions are read again because the spawn points may have moved during
        // obstacleSpawnDelay.
        pos[1] = spawnPoints[1].position; //one down (positioning here is wrong
        pos[2] = spawnPoints[2].position; //two across (positioning here is wrong
        pos[3] = spawnPoints[3].position; //three down (positioning here is wrong.
        pos[4] = spawnPoints[4].position; //four down

        GameObject propObject_026 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject026();
        // The first null return ends the row, so fewer than four obstacles can appear and
        // oreSpawer is then left alone.
        if (propObject_026 == null) return;
        // Each obstacle is parented to its spawn point so it moves with the group. Position and
        // rotation are then set in world space.
        propObject_026.transform.parent = spawnPoints[1].transform;
        propObject_026.transform.position = pos[1];
        propObject_026.transform.rotation = spawnPoints[1].transform.rotation;
        propObject_026.SetActive(true);

        GameObject propObject_026a = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject026();
        if (propObject_026a == null) return;
        propObject_026a.transform.parent = spawnPoints[2].transform;
        propObject_026a.transform.position = pos[2];
        propObject_026a.transform.rotation = spawnPoints[2].transform.rotation;
        propObject_026a.SetActive(true);

        GameObject propObject_026b = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject026();
        if (propObject_026b == null) return;
        propObject_026b.transform.parent = spawnPoints[3].transform;
        propObject_026b.transform.position = pos[3];
        propObject_026b.transform.rotation = spawnPoints[3].transform.rotation;
        propObject_026b.SetActive(true);

        GameObject propObject_026c = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject026();
        if (propObject_026c == null) return;
        propObject_026c.transform.parent = spawnPoints[4].transform;
        propObject_026c.transform.position = pos[4];
        propObject_026c.transform.rotation = spawnPoints[4].transform.rotation;
        propObject_026c.SetActive(true);

        // The upper bound is excluded again, giving 1 to 4.
        whichAlternate = UnityEngine.Random.Range(1, 5); //random alternate select between four.
        //This logic is just to make it more random
        if (whichAlternate >= 1 && whichAlternate >= 3) //if not alwasys execute
        {
            oreSpawer.SetActive(true);
        }
    }
}
