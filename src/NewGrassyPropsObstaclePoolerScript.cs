using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds ten separate pools of inactive clones, each filled once in Start. A piece counts as free
/// only while it is inactive in the hierarchy. Nothing here takes pieces back, so deactivating a
/// piece elsewhere is what returns it to its pool.
/// </summary>
public class NewGrassyPropsObstaclePoolerScript : MonoBehaviour
{

    /// <summary>
    /// Static handle other components use to reach the pools. It is assigned only in Start, so
    /// before any Start has run it refers to no instance.
    /// </summary>
    public static NewGrassyPropsObstaclePoolerScript currentObstacle;

    // Use this for initialization
    void Start () {
        // GetComponent on its own type returns this component, or the first one of this type on
        // the same object.
        currentObstacle = GetComponent<NewGrassyPropsObstaclePoolerScript>();

        // Method suffixes 012 to 021 pair with the field sets: 012 uses the unsuffixed fields, 013
        // the ones ending in 1, and so on up to 021 with 9.
        PopulatePropPooled012();

        PopulatePropPooled013();

        PopulatePropPooled014();

        PopulatePropPooled015();

        PopulatePropPooled016();

        PopulatePropPooled017();

        PopulatePropPooled018();

        PopulatePropPooled019();

        PopulatePropPooled020();

        PopulatePropPooled021();
    }

    /// <summary>
    /// For each pool, spawnPoint gives the starting position, obstacle the prefab and
    /// amountOfObstacle the fixed capacity. A pool never grows after Start.
    /// </summary>
    public Transform spawnPoint;
    public GameObject obstacle;
    public int amountOfObstacle;
    public List<GameObject> pooledObstaclesList = new List<GameObject>();
    void PopulatePropPooled012()
    {
        // A zero or negative amount leaves the pool empty, so its getter always returns null.
        for (int i = 0; i < amountOfObstacle; i++)
        {
            // Clones start at the spawn point with identity rotation and no parent. The spawner
            // sets position, rotation and parent before use.
            GameObject propObstacles = ((GameObject)Instantiate(obstacle, spawnPoint.position, Quaternion.identity));
            // Deactivated at once so the getter sees every fresh clone as free.
            propObstacles.SetActive(false);
            pooledObstaclesList.Add(propObstacles);
        }
    }

    /// <summary>
    /// Returns the first inactive piece in list order. Returns null when every piece is active or
    /// the list is empty. The caller must activate the piece, otherwise the next call hands out the
    /// same one again.
    /// </summary>
    public GameObject GetPooledPropObject012()
    {
        for (int i = 0; i < pooledObstaclesList.Count; i++)
        {
            // activeInHierarchy is also false when any parent is inactive, so a piece under an
            // inactive parent counts as free even if its own active flag is set.
            if (pooledObstaclesList[i].activeInHierarchy == false)
            {
                return pooledObstaclesList[i];
            }
        }
        // Null means the pool has run dry; the house spawner ends its fill on it.
        return null;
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
            GameObject propObstacles1 = ((GameObject)Instantiate(obstacle1, spawnPoint1.position, Quaternion.identity));
            propObstacles1.SetActive(false);
            pooledObstaclesList1.Add(propObstacles1);
        }
    }

    public GameObject GetPooledPropObject013()
    {
        for (int i = 0; i < pooledObstaclesList1.Count; i++)
        {
            if (pooledObstaclesList1[i].activeInHierarchy == false)
            {
                return pooledObstaclesList1[i];
            }
        }
        return null;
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
            GameObject propObstacles2 = ((GameObject)Instantiate(obstacle2, spawnPoint2.position, Quaternion.identity));
            propObstacles2.SetActive(false);
            pooledObstaclesList2.Add(propObstacles2);
        }
    }

    public GameObject GetPooledPropObject014()
    {
        for (int i = 0; i < pooledObstaclesList2.Count; i++)
        {
            if (pooledObstaclesList2[i].activeInHierarchy == false)
            {
                return pooledObstaclesList2[i];
            }
        }
        return null;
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
            GameObject propObstacles3 = ((GameObject)Instantiate(obstacle3, spawnPoint3.position, Quaternion.identity));
            propObstacles3.SetActive(false);
            pooledObstaclesList3.Add(propObstacles3);
        }
    }

    public GameObject GetPooledPropObject015()
    {
        for (int i = 0; i < pooledObstaclesList3.Count; i++)
        {
            if (pooledObstaclesList3[i].activeInHierarchy == false)
            {
                return pooledObstaclesList3[i];
            }
        }
        return null;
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
            GameObject propObstacles4 = ((GameObject)Instantiate(obstacle4, spawnPoint4.position, Quaternion.identity));
            propObstacles4.SetActive(false);
            pooledObstaclesList4.Add(propObstacles4);
        }
    }

    public GameObject GetPooledPropObject016()
    {
        for (int i = 0; i < pooledObstaclesList4.Count; i++)
        {
            if (pooledObstaclesList4[i].activeInHierarchy == false)
            {
                return pooledObstaclesList4[i];
            }
        }
        return null;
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
            GameObject propObstacles5 = ((GameObject)Instantiate(obstacle5, spawnPoint5.position, Quaternion.identity));
            propObstacles5.SetActive(false);
            pooledObstaclesList5.Add(propObstacles5);
        }
    }

    public GameObject GetPooledPropObject017()
    {
        for (int i = 0; i < pooledObstaclesList5.Count; i++)
        {
            if (pooledObstaclesList5[i].activeInHierarchy == false)
            {
                return pooledObstaclesList5[i];
            }
        }
        return null;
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
            GameObject propObstacles6 = ((GameObject)Instantiate(obstacle6, spawnPoint6.position, Quaternion.identity));
            propObstacles6.SetActive(false);
            pooledObstaclesList6.Add(propObstacles6);
        }
    }

    public GameObject GetPooledPropObject018()
    {
        for (int i = 0; i < pooledObstaclesList6.Count; i++)
        {
            if (pooledObstaclesList6[i].activeInHierarchy == false)
            {
                return pooledObstaclesList6[i];
            }
        }
        return null;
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
            GameObject propObstacles7 = ((GameObject)Instantiate(obstacle7, spawnPoint7.position, Quaternion.identity));
            propObstacles7.SetActive(false);
            pooledObstaclesList7.Add(propObstacles7);
        }
    }

    public GameObject GetPooledPropObject019()
    {
        for (int i = 0; i < pooledObstaclesList7.Count; i++)
        {
            if (pooledObstaclesList7[i].activeInHierarchy == false)
            {
                return pooledObstaclesList7[i];
            }
        }
        return null;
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
            GameObject propObstacles8 = ((GameObject)Instantiate(obstacle8, spawnPoint8.position, Quaternion.identity));
            propObstacles8.SetActive(false);
            pooledObstaclesList8.Add(propObstacles8);
        }
    }

    public GameObject GetPooledPropObject020()
    {
        for (int i = 0; i < pooledObstaclesList8.Count; i++)
        {
            if (pooledObstaclesList8[i].activeInHierarchy == false)
            {
                return pooledObstaclesList8[i];
            }
        }
        return null;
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
            pooledObstaclesList9.Add(propObstacles9);
        }
    }

    public GameObject GetPooledPropObject021()
    {
        for (int i = 0; i < pooledObstaclesList9.Count; i++)
        {
            if (pooledObstaclesList9[i].activeInHierarchy == false)
            {
                return pooledObstaclesList9[i];
            }
        }
        return null;
    }

    //-------------------------------------------------------------
}
