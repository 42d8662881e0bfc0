/*
 * Spawns a run of randomly chosen house props along a row of spawn points each time the object is
 * enabled. OnEnable snapshots the point positions, resets the cursor currentPos to 1 and schedules
 * HouseRandomizedSection. That method places one piece from one of ten pools on
 * NewGrassyPropsObstaclePoolerScript.currentObstacle at the current point, then reschedules itself
 * with the cursor advanced until the cursor passes numberOfSpawnPoints. reactivateToggle is set on
 * enable and cleared one second later, so an enable inside that second does not start a second
 * run.
 */
using UnityEngine;

public class HouseMultipleShotScript : MonoBehaviour {

    /// <summary>
    /// Pool choice for the current call, 1 to 10; it is stored as a field but only read within the
    /// call that set it.
    /// </summary>
    private int whichAlternate;

    /// <summary>
    /// Seconds between enabling and the first placement.
    /// </summary>
    public float obstacleSpawnDelay;

    /// <summary>
    /// Read from index 1 upward, and indices 1 to 6 are copied into pos on every call, so this
    /// array and pos need at least seven elements or the copy throws IndexOutOfRangeException.
    /// </summary>
    public Transform[] spawnPoints;
    /// <summary>
    /// World-position snapshot of spawnPoints at the same indices; each piece takes its position
    /// from here but its rotation live from spawnPoints.
    /// </summary>
    public Vector3[] pos;

    /// <summary>
    /// Last index that receives a piece; with 6 the run places at indices 1 through 6.
    /// </summary>
    public int numberOfSpawnPoints;

    /// <summary>
    /// Cursor for the next point to fill, 1-based to match pos and spawnPoints.
    /// </summary>
    private int currentPos = 1;

    public float reactivateDelay;
    /// <summary>
    /// Restart guard: true from an accepted enable until ReactivateFalse runs one second later.
    /// </summary>
    public bool reactivateToggle;
    private void OnEnable()
    {
        if(reactivateToggle == false)
        {
            pos[1] = spawnPoints[1].position;
            pos[2] = spawnPoints[2].position;
            pos[3] = spawnPoints[3].position;
            pos[4] = spawnPoints[4].position;
            pos[5] = spawnPoints[5].position;
            pos[6] = spawnPoints[6].position;

            // Reset so a re-enabled object starts again at the first point instead of staying past
            // the end of the previous run.
            currentPos = 1;

            // Invoke schedules by method name as a string, so renaming HouseRandomizedSection
            // breaks this call without a compile error.
            Invoke("HouseRandomizedSection", obstacleSpawnDelay);

            // The one-second guard window is fixed here and does not depend on obstacleSpawnDelay.
            Invoke("ReactivateFalse", 1f);

            reactivateToggle = true;
        }
    }

    void ReactivateFalse()
    {
        reactivateToggle = false;
    }

    /// <summary>
    /// Places at most one piece per call: Random.Range with int arguments excludes the upper bound,
    /// so whichAlternate is 1 to 10 and exactly one branch matches, 1 calling
    /// GetPooledPropObject012 through 10 calling GetPooledPropObject021.
    /// </summary>
    void HouseRandomizedSection()
    {
        // Positions are re-read on every call, so a point that moved since enable gets its piece
        // where it is now.
        pos[1] = spawnPoints[1].position;
        pos[2] = spawnPoints[2].position;
        pos[3] = spawnPoints[3].position;
        pos[4] = spawnPoints[4].position;
        pos[5] = spawnPoints[5].position;
        pos[6] = spawnPoints[6].position;

        // Same as currentPos <= numberOfSpawnPoints; each branch below repeats this test.
        if (currentPos < numberOfSpawnPoints + 1)
        {

            whichAlternate = Random.Range(1, 11);

            if (whichAlternate == 1 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles1 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject012();

                // An empty pool ends the run: returning here skips the reschedule at the bottom,
                // so the remaining points stay empty until the next enable.
                if (propObstacles1 == null)
                {
                    return;
                }

                // Reparents to the top-level object of this hierarchy so the piece moves with it;
                // position and rotation are then set in world space.
                propObstacles1.transform.parent = transform.root;
                propObstacles1.transform.position = pos[currentPos];
                propObstacles1.transform.rotation = spawnPoints[currentPos].transform.rotation;
                // Activation comes after positioning, so the piece's own OnEnable code sees its
                // final transform.
                propObstacles1.SetActive(true);

                Debug.Log("House1 Spawned");

            }

            if (whichAlternate == 2 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles2 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject013();

                if (propObstacles2 == null)
                {
                    return;
                }

                propObstacles2.transform.parent = transform.root;
                propObstacles2.transform.position = pos[currentPos];
                propObstacles2.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles2.SetActive(true);

                Debug.Log("House2 Spawned");

            }

            if (whichAlternate == 3 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles3 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject014();

                if (propObstacles3 == null)
                {
                    return;
                }

                propObstacles3.transform.parent = transform.root;
                propObstacles3.transform.position = pos[currentPos];
                propObstacles3.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles3.SetActive(true);

                Debug.Log("House3 Spawned");
            }

            if (whichAlternate == 4 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles4 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject015();

                if (propObstacles4 == null)
                {
                    return;
                }

                propObstacles4.transform.parent = transform.root;
                propObstacles4.transform.position = pos[currentPos];
                propObstacles4.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles4.SetActive(true);

                Debug.Log("House4 Spawned");
            }

            if (whichAlternate == 5 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles5 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject016();

                if (propObstacles5 == null)
                {
                    return;
                }

                propObstacles5.transform.parent = transform.root;
                propObstacles5.transform.position = pos[currentPos];
                propObstacles5.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles5.SetActive(true);

                Debug.Log("House5 Spawned");
            }

            if (whichAlternate == 6 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles6 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject017();

                if (propObstacles6 == null)
                {
                    return;
                }

                propObstacles6.transform.parent = transform.root;
                propObstacles6.transform.position = pos[currentPos];
                propObstacles6.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles6.SetActive(true);

                Debug.Log("House6 Spawned");

            }

            if (whichAlternate == 7 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles7 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject018();

                if (propObstacles7 == null)
                {
                    return;
                }

                propObstacles7.transform.parent = transform.root;
                propObstacles7.transform.position = pos[currentPos];
                propObstacles7.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles7.SetActive(true);

                Debug.Log("House7 Spawned");

            }

            if (whichAlternate == 8 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles8 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject019();

                if (propObstacles8 == null)
                {
                    return;
                }

                propObstacles8.transform.parent = transform.root;
                propObstacles8.transform.position = pos[currentPos];
                propObstacles8.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles8.SetActive(true);

                Debug.Log("House8 Spawned");

            }

            if (whichAlternate == 9 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles9 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject020();

                if (propObstacles9 == null)
                {
                    return;
                }

                propObstacles9.transform.parent = transform.root;
                propObstacles9.transform.position = pos[currentPos];
                propObstacles9.transform.rotation = spawnPoints[currentPos].transform.rotation;
                propObstacles9.SetActive(true);

                Debug.Log("House9 Spawned");

            }

            if (whichAlternate == 10 && currentPos < numberOfSpawnPoints + 1)
            {
                GameObject propObstacles10 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject021();

                if (propObstacles10 == null)
                {
                    return;
                }

                propObstacles10.transform.parent = transform.root;
                propObstacles10.transform.position = pos[currentPos];
                propObstacles10.transform.rotation = spawnPoints[currentPos].transform.rotation;
                // Each branch differs only in the getter it calls and its log text.
                propObstacles10.SetActive(true);

                Debug.Log("House10 Spawned");

            }

            if (currentPos < numberOfSpawnPoints + 1)
            {
                // Invoke with zero delay does not run the method immediately, so the increment
                // below is what the next call sees. Example with numberOfSpawnPoints 3: calls run
                // at currentPos 1, 2 and 3, and the fourth call, at 4, fails the outer test and
                // the chain stops.
                Invoke("HouseRandomizedSection", 0f);
                ++currentPos;
            }
        }
    }
}
