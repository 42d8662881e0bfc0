/*
 * Places a tree stump and up to three optional props from NewGrassyPropsObstaclePoolerScript.
 * Start rolls one number per slot only once. Each accepted enable schedules
 * SuburbObstacleRandomizedSection after obstacleSpawnDelay and re-arms itself one second later.
 * The stump always goes to spawn point 1, while slots 2 to 4 each spawn their own prop only when
 * their roll is 1; every object copies both rotation and position from its spawn point.
 */
using UnityEngine;

public class suburbObstacleMultipleShotScript : MonoBehaviour 
{
	public float obstacleSpawnDelay;
	public Transform[] spawnPoints;
	public Vector3[] pos;
	public float reactivateDelay;
	public bool reactivateToggle;

	public int obstaclePickMin = 1;		
	public int obstaclePickMax = 5;		
	/// <summary>
	/// Indices 2 to 4 are read here, and spawnPoints and pos need at least five entries, since
	/// slots 1 to 4 are indexed directly.
	/// </summary>
	private int[] obstacleVar = new int[5];

	// Use this for initialization
	void Start () 
	{
		for (int i = 0; i < obstacleVar.Length; i++)
		{
			// Integer Random.Range excludes the maximum, so the defaults 1 and 5 give values from
			// 1 to 4, and each optional prop appears with a chance of 1 in 4.
			obstacleVar [i] = Random.Range (obstaclePickMin, obstaclePickMax);
		}
	}

	//Runs every time the object is reactivated.
	void OnEnable()
	{
		if (reactivateToggle == false) 
		{
			pos [1] = spawnPoints [1].position;

			Invoke ("SuburbObstacleRandomizedSection", obstacleSpawnDelay);
			Invoke ("ReactivateFalse", 1f);
			reactivateToggle = true; 
		}
	}

	//Sets reactivateToggle to be false so new sections can be spawned.
	void ReactivateFalse()
	{
		reactivateToggle = false;
	}

	void SuburbObstacleRandomizedSection()
	{
		Debug.Log ("SuburbObstacleRandomizedSection");

		GameObject treeStump = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject022();
        if (treeStump == null)
        {
            // An empty stump pool ends the call before any optional prop is tried; an empty prop
            // pool likewise skips all later slots.
            return;
        }

        treeStump.transform.parent = transform.root;
        pos[1] = spawnPoints[1].position;

        treeStump.transform.rotation = spawnPoints[1].rotation;
        treeStump.transform.position = pos[1];
        treeStump.SetActive(true);

		if (obstacleVar [2] == 1) 
		{
			GameObject woodPier = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject023 ();
            if (woodPier == null)
            {
                return;
            }

            woodPier.transform.parent = transform.root;
            pos[2] = spawnPoints[2].position;

            woodPier.transform.rotation = spawnPoints[2].rotation;
            woodPier.transform.position = pos[2];
            woodPier.SetActive(true);
		}
		if (obstacleVar [3] == 1)
		{
			GameObject barrels = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject024 ();
            if (barrels == null)
            {
                return;
            }
            barrels.transform.parent = transform.root;
            pos[3] = spawnPoints[3].position;

            barrels.transform.rotation = spawnPoints[3].rotation;
            barrels.transform.position = pos[3];
            barrels.SetActive(true);
		}
		if (obstacleVar [4] == 1) 
		{
			GameObject banana = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject025 ();
            if (banana == null)
            {
                return;
            }
            banana.transform.parent = transform.root;
            pos[4] = spawnPoints[4].position;

            banana.transform.rotation = spawnPoints[4].rotation;
            banana.transform.position = pos[4];
            banana.SetActive(true);
		}
    } 
}
