/*
 * Fills ten object pools ahead of use with inactive copies of prefabs, one populate method per
 * pool. Each method runs the same loop over its own set of fields: clone the prefab at that set's
 * spawn position, deactivate the clone and append it to that set's list. The lists start empty and
 * grow only here.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds ten more sets of inactive clones, each filled once in Start and joined there to the pool
/// that GetPooledPropObject012 to 021 hand out: the unsuffixed fields to 012, those ending in 1 to
/// 013, and so on up to 9 to 021. A piece counts as free
/// only while it is inactive in the hierarchy. Nothing here takes pieces back, so deactivating a
/// piece elsewhere is what returns it to its pool.
/// </summary>
public partial class NewGrassyPropsObstaclePoolerScript : MonoBehaviour
{

    /// <summary>
    /// For each pool, spawnPoint gives the starting position, obstacle the prefab and
    /// amountOfObstacle the number of copies. A set never grows after Start; a getter that may grow
    /// adds copies of the prop prefab of its number.
    /// </summary>
    public Transform spawnPoint;
    /// <summary>
    /// Prefab to copy; it must be assigned whenever amountOfObstacle is positive, because
    /// Instantiate throws ArgumentException on a null original.
    /// </summary>
    public GameObject obstacle;
    /// <summary>
    /// Checked on every loop test, so changing it after population leaves the existing list as it
    /// is.
    /// </summary>
    public int amountOfObstacle;
    /// <summary>
    /// Initialized at declaration so the first Add never meets a null list.
    /// </summary>
    public List<GameObject> pooledObstaclesList = new List<GameObject>();
    /// <summary>
    /// Calling it a second time appends another batch rather than replacing the first, doubling the
    /// count.
    /// </summary>
    void PopulatePropPooled012()
    {
        // A zero or negative amount leaves the pool empty.
        for (int i = 0; i < amountOfObstacle; i++)
        {
            // Every copy takes spawnPoint's position at this moment and identity rotation, and is
            // created with no parent, at the scene root.
            GameObject propObstacles = ((GameObject)Instantiate(obstacle, spawnPoint.position, Quaternion.identity));
            // If the prefab was active, Awake and OnEnable of the copy's components already ran
            // inside Instantiate; deactivating only stops later updates while the copy sits in the
            // pool.
            propObstacles.SetActive(false);
            // List order is creation order.
            pooledObstaclesList.Add(propObstacles);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint1;
    public GameObject obstacle1;
    public int amountOfObstacle1;
    public List<GameObject> pooledObstaclesList1 = new List<GameObject>();
    void PopulatePropPooled013()
    {
        for (int i = 0; i < amountOfObstacle1; i++)
        {
            // spawnPoint1 is read on every pass, so an unassigned point throws as soon as
            // amountOfObstacle1 is positive.
            GameObject propObstacles1 = ((GameObject)Instantiate(obstacle1, spawnPoint1.position, Quaternion.identity));
            propObstacles1.SetActive(false);
            pooledObstaclesList1.Add(propObstacles1);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint2;
    public GameObject obstacle2;
    public int amountOfObstacle2;
    public List<GameObject> pooledObstaclesList2 = new List<GameObject>();
    void PopulatePropPooled014()
    {
        for (int i = 0; i < amountOfObstacle2; i++)
        {
            // Same loop as the 012 pool, using the fields that end in 2.
            GameObject propObstacles2 = ((GameObject)Instantiate(obstacle2, spawnPoint2.position, Quaternion.identity));
            propObstacles2.SetActive(false);
            pooledObstaclesList2.Add(propObstacles2);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint3;
    public GameObject obstacle3;
    public int amountOfObstacle3;
    public List<GameObject> pooledObstaclesList3 = new List<GameObject>();
    void PopulatePropPooled015()
    {
        for (int i = 0; i < amountOfObstacle3; i++)
        {
            // Copies of obstacle3 all start stacked at spawnPoint3's position.
            GameObject propObstacles3 = ((GameObject)Instantiate(obstacle3, spawnPoint3.position, Quaternion.identity));
            propObstacles3.SetActive(false);
            pooledObstaclesList3.Add(propObstacles3);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint4;
    public GameObject obstacle4;
    public int amountOfObstacle4;
    public List<GameObject> pooledObstaclesList4 = new List<GameObject>();
    void PopulatePropPooled016()
    {
        for (int i = 0; i < amountOfObstacle4; i++)
        {
            // Same pattern for the fields that end in 4.
            GameObject propObstacles4 = ((GameObject)Instantiate(obstacle4, spawnPoint4.position, Quaternion.identity));
            propObstacles4.SetActive(false);
            pooledObstaclesList4.Add(propObstacles4);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint5;
    public GameObject obstacle5;
    public int amountOfObstacle5;
    public List<GameObject> pooledObstaclesList5 = new List<GameObject>();
    void PopulatePropPooled017()
    {
        for (int i = 0; i < amountOfObstacle5; i++)
        {
            // Same pattern for the fields that end in 5.
            GameObject propObstacles5 = ((GameObject)Instantiate(obstacle5, spawnPoint5.position, Quaternion.identity));
            propObstacles5.SetActive(false);
            pooledObstaclesList5.Add(propObstacles5);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint6;
    public GameObject obstacle6;
    public int amountOfObstacle6;
    public List<GameObject> pooledObstaclesList6 = new List<GameObject>();
    void PopulatePropPooled018()
    {
        for (int i = 0; i < amountOfObstacle6; i++)
        {
            // Same pattern for the fields that end in 6.
            GameObject propObstacles6 = ((GameObject)Instantiate(obstacle6, spawnPoint6.position, Quaternion.identity));
            propObstacles6.SetActive(false);
            pooledObstaclesList6.Add(propObstacles6);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint7;
    public GameObject obstacle7;
    public int amountOfObstacle7;
    public List<GameObject> pooledObstaclesList7 = new List<GameObject>();
    void PopulatePropPooled019()
    {
        for (int i = 0; i < amountOfObstacle7; i++)
        {
            // Same pattern for the fields that end in 7.
            GameObject propObstacles7 = ((GameObject)Instantiate(obstacle7, spawnPoint7.position, Quaternion.identity));
            propObstacles7.SetActive(false);
            pooledObstaclesList7.Add(propObstacles7);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint8;
    public GameObject obstacle8;
    public int amountOfObstacle8;
    public List<GameObject> pooledObstaclesList8 = new List<GameObject>();
    void PopulatePropPooled020()
    {
        for (int i = 0; i < amountOfObstacle8; i++)
        {
            // Same pattern for the fields that end in 8.
            GameObject propObstacles8 = ((GameObject)Instantiate(obstacle8, spawnPoint8.position, Quaternion.identity));
            propObstacles8.SetActive(false);
            pooledObstaclesList8.Add(propObstacles8);
        }
    }


    //-------------------------------------------------------------

    public Transform spawnPoint9;
    public GameObject obstacle9;
    public int amountOfObstacle9;
    public List<GameObject> pooledObstaclesList9 = new List<GameObject>();
    void PopulatePropPooled021()
    {
        for (int i = 0; i < amountOfObstacle9; i++)
        {
            GameObject propObstacles9 = ((GameObject)Instantiate(obstacle9, spawnPoint9.position, Quaternion.identity));
            propObstacles9.SetActive(false);
            // With amountOfObstacle9 = 4, one call leaves four inactive copies at indices 0 to 3.
            pooledObstaclesList9.Add(propObstacles9);
        }
    }


    //-------------------------------------------------------------
}
