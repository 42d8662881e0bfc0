/*
 * Spawns a randomized row of pooled sheep from NewObstaclePoolerScript. Start rolls one number per
 * slot only once, so every later enable of the same instance reuses that pattern. Each accepted
 * enable copies the spawn points, schedules SheepRandomizedSection after obstacleSpawnDelay and
 * clears reactivateToggle one second later; enables inside that second are ignored. The spawn
 * method walks slots 1 to 10 and places a sheep at each slot whose roll lies in the sheep range.
 */
using System;
using UnityEngine;

public class SheepMultipleShotScript : MonoBehaviour
{
	public float obstacleSpawnDelay;
	
	public Transform[] spawnPoints;
	public Vector3[] pos;
	public float reactivateDelay;
	/// <summary>
	/// Set by an accepted enable and cleared by ReactivateFalse after one second. While it is true,
	/// OnEnable does nothing.
	/// </summary>
	public bool reactivateToggle;

	public int obstaclePickMin = 1;
	public int obstaclePickMax = 10;		
	/// <summary>
	/// Indices 1 to 10 are read, so this array, spawnPoints and pos all need at least 11 entries.
	/// </summary>
	private int[] obstacleVar = new int[11];

	/// <summary>
	/// Slots spawn for rolls from sheepVarMin up to, but not including, sheepVarMax. The defaults
	/// roll 1 to 9 and accept 1 to 4, so each slot gets a sheep with a chance of 4 in 9.
	/// </summary>
	public int sheepVarMin = 1;		
	public int sheepVarMax = 5;		

	void Awake ()
	{

    }

    // Use this for initialization
    void Start ()
	{
		for (int i = 0; i < obstacleVar.Length; i++)
		{
			// Integer Random.Range excludes the maximum, so the defaults 1 and 10 give values from
			// 1 to 9. The rolls are made only here, not on each enable.
			obstacleVar [i] = UnityEngine.Random.Range (obstaclePickMin, obstaclePickMax);
		}
    }

    //Runs every time the object is reactivated.
    void OnEnable()
    {
        //If the reactivateToggle is false, spawn the randomized sheep section.
		if (reactivateToggle == false) 
		{
			pos [1] = spawnPoints [1].position;
			pos [2] = spawnPoints [2].position;
			pos [3] = spawnPoints [3].position;
			pos [4] = spawnPoints [4].position;
			pos [5] = spawnPoints [5].position;
			pos [6] = spawnPoints [6].position;
			pos [7] = spawnPoints [7].position;
			pos [8] = spawnPoints [8].position;
			pos [9] = spawnPoints [9].position;
			pos [10] = spawnPoints [10].position;

            Invoke("SheepRandomizedSection", obstacleSpawnDelay);
			// This fixed one-second timer, not reactivateDelay, is what re-arms OnEnable.
			Invoke ("ReactivateFalse", 1f);
			reactivateToggle = true; 
		}
    }

    //Sets reactivateToggle to be false so new sections can be spawned.
    void ReactivateFalse()
	{
		reactivateToggle = false;
	}

	void SheepRandomizedSection()
	{
		Debug.Log ("SheepRandomizedSection");

		// Each slot below repeats this half-open range test against its own roll.
		if (obstacleVar [1] >= sheepVarMin && obstacleVar [1] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				// An empty pool ends the whole call, so this slot and all later ones stay empty
				// for this section.
				return;
			}
            // Parents the sheep under the root of this object's hierarchy rather than under the
            // spawner itself.
            sheep.transform.parent = transform.root;            
            pos [1] = spawnPoints [1].position;
			sheep.transform.position = pos[1];
			sheep.SetActive(true);
		}
		if (obstacleVar [2] >= sheepVarMin && obstacleVar [2] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [2] = spawnPoints [2].position;
			sheep.transform.position = pos[2];
			sheep.SetActive(true);
		}
		if (obstacleVar [3] >= sheepVarMin && obstacleVar [3] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [3] = spawnPoints [3].position;
			sheep.transform.position = pos[3];
			sheep.SetActive(true);
		}
		if (obstacleVar [4] >= sheepVarMin && obstacleVar [4] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [4] = spawnPoints [4].position;
			sheep.transform.position = pos[4];
			sheep.SetActive(true);
		}
		if (obstacleVar [5] >= sheepVarMin && obstacleVar [5] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [5] = spawnPoints [5].position;
			sheep.transform.position = pos[5];
			sheep.SetActive(true);
		}
		if (obstacleVar [6] >= sheepVarMin && obstacleVar [6] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [6] = spawnPoints [6].position;
			sheep.transform.position = pos[6];
			sheep.SetActive(true);
		}
		if (obstacleVar [7] >= sheepVarMin && obstacleVar [7] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [7] = spawnPoints [7].position;
			sheep.transform.position = pos[7];
			sheep.SetActive(true);
		}
		if (obstacleVar [8] >= sheepVarMin && obstacleVar [8] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [8] = spawnPoints [8].position;
			sheep.transform.position = pos[8];
			sheep.SetActive(true);
		}
		if (obstacleVar [9] >= sheepVarMin && obstacleVar [9] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [9] = spawnPoints [9].position;
			sheep.transform.position = pos[9];
			sheep.SetActive(true);
		}        
		if (obstacleVar [10] >= sheepVarMin && obstacleVar [10] < sheepVarMax) 
		{
			GameObject sheep = NewObstaclePoolerScript.currentObstacle.GetPooledSheep ();
			if (sheep == null)
			{
				return;
			}
            sheep.transform.parent = transform.root;
            pos [10] = spawnPoints [10].position;
			sheep.transform.position = pos[10];
			sheep.SetActive(true);
		}
    } 
}
