using UnityEngine;

/// <summary>
/// Places eighteen pooled ore pickups at spawnPoints 1 to 18 after obstacleSpawnDelay, at most once
/// per second of enables.
/// </summary>
public class FenceOreGroup : MonoBehaviour
{
    public float obstacleSpawnDelay;
    public Transform[] spawnPoints;
    public Vector3[] pos;

    public bool reactivateToggle;
    public float reactivateDelay = 0.5f;

    void OnEnable()
    {
        //Hotfix without pooler to solve one in The Water Level "fence" group.
        //reactivateToggle used to check if code already executed. This is used because the pickups do not wait until the objects are spawned to execute and there is no OnDisable.
        //ideally all these should not rely on OnEnable triggers. But $1 limit to Unity 5 asset store is a serious bottleneck. I would need to restructure all these assets to not rely on OnEnable triggers. This was simplest hotfix that did not inactivate game object and did not break OnEnable order of execution.

        if (!reactivateToggle)
        {
            // Indexing starts at 1, so spawnPoints and pos need at least nineteen elements.
            // Element 0 is unused.
            pos[1] = spawnPoints[1].position; //one down (positioning here is wrong
            pos[2] = spawnPoints[2].position; //two across (positioning here is wrong
            pos[3] = spawnPoints[3].position; //three down (positioning here is wrong.
            pos[4] = spawnPoints[4].position; //four down
            pos[5] = spawnPoints[5].position; //five across
            pos[6] = spawnPoints[6].position; //six down
            pos[7] = spawnPoints[7].position; //seven across
            pos[8] = spawnPoints[8].position; //eight down
            pos[9] = spawnPoints[9].position; //nine down
            pos[10] = spawnPoints[10].position; //ten across
            pos[11] = spawnPoints[11].position; //eleven across
            pos[12] = spawnPoints[12].position; //twelve down
            pos[13] = spawnPoints[13].position; //thirteen across
            pos[14] = spawnPoints[14].position; //fourteen across
            pos[15] = spawnPoints[15].position; //fifteen across
            pos[16] = spawnPoints[16].position; //sixteen across
            pos[17] = spawnPoints[17].position; //seventeen across
            pos[18] = spawnPoints[18].position; //eighteen across
            // Every accepted enable schedules a section; there is no random skip here.
            Invoke("FenceOreSection", obstacleSpawnDelay);
            // The lockout lasts one second whatever obstacleSpawnDelay is. With a delay over one
            // second, another enable can schedule a second section before the first has run.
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

    /// <summary>
    /// Reads the positions again because spawn points may have moved since OnEnable.
    /// </summary>
    void FenceOreSection()
    {
        //update positions again just in case
        pos[1] = spawnPoints[1].position; //one down (positioning here is wrong
        pos[2] = spawnPoints[2].position; //two across (positioning here is wrong
        pos[3] = spawnPoints[3].position; //three down (positioning here is wrong.
        pos[4] = spawnPoints[4].position; //four down
        pos[5] = spawnPoints[5].position; //five across
        pos[6] = spawnPoints[6].position; //six down
        pos[7] = spawnPoints[7].position; //seven across
        pos[8] = spawnPoints[8].position; //eight down
        pos[9] = spawnPoints[9].position; //nine down
        pos[10] = spawnPoints[10].position; //ten across
        pos[11] = spawnPoints[11].position; //eleven across
        pos[12] = spawnPoints[12].position; //twelve down
        pos[13] = spawnPoints[13].position; //thirteen across
        pos[14] = spawnPoints[14].position; //fourteen across
        pos[15] = spawnPoints[15].position; //fifteen across
        pos[16] = spawnPoints[16].position; //sixteen across
        pos[17] = spawnPoints[17].position; //seventeen across
        pos[18] = spawnPoints[18].position; //eighteen across


        // Pickups are taken in order, pickup n going to pos[n]. The first null return stops the
        // rest, so an exhausted pool leaves a partial set starting from pos[1].
        GameObject orePickup_012 = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012 == null) return;
        // Pickups are parented to the root, not to their spawn point. They follow the whole group
        // but not a spawn point that moves later.
        orePickup_012.transform.parent = transform.root;
        // Position is set after parenting and in world space, so the root's offset does not shift
        // it.
        orePickup_012.transform.position = pos[1];
        // Activated last, once parent and position are in place, so the pickup appears already
        // where it belongs.
        orePickup_012.SetActive(true);

        GameObject orePickup_012a = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012a == null) return;
        orePickup_012a.transform.parent = transform.root;
        orePickup_012a.transform.position = pos[2];
        orePickup_012a.SetActive(true);

        GameObject orePickup_012b = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012b == null) return;
        orePickup_012b.transform.parent = transform.root;
        orePickup_012b.transform.position = pos[3];
        orePickup_012b.SetActive(true);

        GameObject orePickup_012c = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012c == null) return;
        orePickup_012c.transform.parent = transform.root;
        orePickup_012c.transform.position = pos[4];
        orePickup_012c.SetActive(true);

        GameObject orePickup_012d = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012d == null) return;
        orePickup_012d.transform.parent = transform.root;
        orePickup_012d.transform.position = pos[5];
        orePickup_012d.SetActive(true);

        GameObject orePickup_012e = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012e == null) return;
        orePickup_012e.transform.parent = transform.root;
        orePickup_012e.transform.position = pos[6];
        orePickup_012e.SetActive(true);

        GameObject orePickup_012f = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012f == null) return;
        orePickup_012f.transform.parent = transform.root;
        orePickup_012f.transform.position = pos[7];
        orePickup_012f.SetActive(true);

        GameObject orePickup_012g = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012g == null) return;
        orePickup_012g.transform.parent = transform.root;
        orePickup_012g.transform.position = pos[8];
        orePickup_012g.SetActive(true);

        // If this pull fails, pickups 1 to 8 are already active and stay so.
        GameObject orePickup_012h = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012h == null) return;
        orePickup_012h.transform.parent = transform.root;
        orePickup_012h.transform.position = pos[9];
        orePickup_012h.SetActive(true);

        GameObject orePickup_012i = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012i == null) return;
        orePickup_012i.transform.parent = transform.root;
        orePickup_012i.transform.position = pos[10];
        orePickup_012i.SetActive(true);

        GameObject orePickup_012j = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012j == null) return;
        orePickup_012j.transform.parent = transform.root;
        orePickup_012j.transform.position = pos[11];
        orePickup_012j.SetActive(true);

        GameObject orePickup_012k = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012k == null) return;
        orePickup_012k.transform.parent = transform.root;
        orePickup_012k.transform.position = pos[12];
        orePickup_012k.SetActive(true);

        GameObject orePickup_012l = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012l == null) return;
        orePickup_012l.transform.parent = transform.root;
        orePickup_012l.transform.position = pos[13];
        orePickup_012l.SetActive(true);

        GameObject orePickup_012m = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012m == null) return;
        orePickup_012m.transform.parent = transform.root;
        orePickup_012m.transform.position = pos[14];
        orePickup_012m.SetActive(true);

        GameObject orePickup_012n = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012n == null) return;
        orePickup_012n.transform.parent = transform.root;
        orePickup_012n.transform.position = pos[15];
        orePickup_012n.SetActive(true);

        GameObject orePickup_012o = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012o == null) return;
        orePickup_012o.transform.parent = transform.root;
        orePickup_012o.transform.position = pos[16];
        orePickup_012o.SetActive(true);

        GameObject orePickup_012p = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012p == null) return;
        orePickup_012p.transform.parent = transform.root;
        orePickup_012p.transform.position = pos[17];
        orePickup_012p.SetActive(true);

        GameObject orePickup_012q = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (orePickup_012q == null) return;
        orePickup_012q.transform.parent = transform.root;
        orePickup_012q.transform.position = pos[18];
        // This is the eighteenth pickup. A full set needs eighteen free objects in the pool at
        // once.
        orePickup_012q.SetActive(true);
    }
}
