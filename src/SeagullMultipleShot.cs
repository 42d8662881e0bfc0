/*
 * Spawns a randomized row of pooled beach seagulls each time the object is enabled. OnEnable rolls
 * one number per slot, copies the spawn points and schedules seagullRandomizedSection after
 * obstacleSpawnDelay. A second Invoke clears reactivateToggle one second later, so an enable
 * inside that second schedules nothing. The spawn method walks slots 1 to 10 in order and takes a
 * standing seagull from NewBeachObstaclePoolerScript for each slot whose roll lies in the seagull
 * range; slot 5 may use the screen variant instead.
 */
using UnityEngine;

public class SeagullMultipleShot : MonoBehaviour
{
	/// <summary>
	/// Result of the slot 5 variant roll; it is set and read within a single spawn call.
	/// </summary>
	private int whichAlternate;
	public float obstacleSpawnDelay;
	public Transform[] spawnPoints;
	public Vector3[] pos;
	/// <summary>
	/// Set by an accepted enable and cleared by ReactivateFalse. While it is true, OnEnable still
	/// rerolls the slots but schedules no spawn.
	/// </summary>
	public bool reactivateToggle;

	public int obstaclePickMin = 1;		
	public int obstaclePickMax = 8;		
	/// <summary>
	/// Indices 1 to 10 are read, so this array, spawnPoints and pos all need at least 11 entries.
	/// </summary>
	private int[] obstacleVar = new int[11];

	/// <summary>
	/// A slot spawns when its roll is at least seagullVarMin and below seagullVarMax. With the
	/// defaults, rolls run from 1 to 7 and all fall inside 1 to 8, so every slot passes.
	/// </summary>
	public int seagullVarMin = 1;		
	public int seagullVarMax = 9;

	/// <summary>
	/// Exclusive upper bound of the slot 5 roll. With 3 the roll is 1 or 2, so the screen variant
	/// is picked about half the time.
	/// </summary>
	public int screegullRarity = 3;

	public float reactivateDelay = 0.5f;
	void Start ()
	{
		
	}

	//Runs every time the object is reactivated.
	void OnEnable()
	{
		//Picks random values for the sections each time the object is enabled.
		for (int i = 0; i < obstacleVar.Length; i++)
		{
			// Integer Random.Range excludes the maximum, so the defaults 1 and 8 give values from
			// 1 to 7.
			obstacleVar [i] = Random.Range (obstaclePickMin, obstaclePickMax);
		}

		//If the reactivateToggle is false, spawn the randomized seagull section.
		if (reactivateToggle == false) 
		{
			// The spawn method copies each position again right before using it, so that later
			// value is the one applied.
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

			// The spawn reads whatever obstacleVar holds when the delay ends, not necessarily the
			// rolls from this enable.
			Invoke ("seagullRandomizedSection", obstacleSpawnDelay);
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

	void seagullRandomizedSection()
	{
		Debug.Log ("seagullRandomizedSection");

		if (obstacleVar [1] >= seagullVarMin && obstacleVar [1] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				// An empty pool ends the whole call, so this slot and every later slot stay empty
				// for this section.
				return;
			}
			// Parents the seagull under the root of this object's hierarchy rather than under the
			// spawner itself.
			sheep.transform.parent = transform.root;
			pos [1] = spawnPoints [1].position;
			sheep.transform.position = pos[1];
			sheep.SetActive(true);
		}
		if (obstacleVar [2] >= seagullVarMin && obstacleVar [2] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [2] = spawnPoints [2].position;
			sheep.transform.position = pos[2];
			sheep.SetActive(true);
		}
		if (obstacleVar [3] >= seagullVarMin && obstacleVar [3] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [3] = spawnPoints [3].position;
			sheep.transform.position = pos[3];
			sheep.SetActive(true);
		}
		if (obstacleVar [4] >= seagullVarMin && obstacleVar [4] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [4] = spawnPoints [4].position;
			sheep.transform.position = pos[4];
			sheep.SetActive(true);
		}
		if (obstacleVar [5] >= seagullVarMin && obstacleVar [5] < seagullVarMax) 
		{
			whichAlternate = Random.Range(1, screegullRarity);
			// The roll is at least 1, so exactly one of the two branches runs: 1 takes the screen
			// variant and any higher value takes the standing one.
			if(whichAlternate == 1)
			{
				GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStandingScreen ();
				if (sheep == null)
				{
					return;
				}
				sheep.transform.parent = transform.root;
				pos [5] = spawnPoints [5].position;
				sheep.transform.position = pos[5];
				sheep.SetActive(true);
			}
			if(whichAlternate > 1)
			{
				GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
				if (sheep == null)
				{
					return;
				}
				sheep.transform.parent = transform.root;
				pos [5] = spawnPoints [5].position;
				sheep.transform.position = pos[5];
				sheep.SetActive(true);
			}
		}
		if (obstacleVar [6] >= seagullVarMin && obstacleVar [6] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [6] = spawnPoints [6].position;
			sheep.transform.position = pos[6];
			sheep.SetActive(true);
		}
		if (obstacleVar [7] >= seagullVarMin && obstacleVar [7] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [7] = spawnPoints [7].position;
			sheep.transform.position = pos[7];
			sheep.SetActive(true);
		}
		if (obstacleVar [8] >= seagullVarMin && obstacleVar [8] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [8] = spawnPoints [8].position;
			sheep.transform.position = pos[8];
			sheep.SetActive(true);
		}
		if (obstacleVar [9] >= seagullVarMin && obstacleVar [9] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
			if (sheep == null)
			{
				return;
			}
			sheep.transform.parent = transform.root;
			pos [9] = spawnPoints [9].position;
			sheep.transform.position = pos[9];
			sheep.SetActive(true);
		}        
		if (obstacleVar [10] >= seagullVarMin && obstacleVar [10] < seagullVarMax) 
		{
			GameObject sheep = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullStanding ();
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
