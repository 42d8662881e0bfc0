/*
 * Places pooled penguin obstacles at up to ten spawn points, obstacleSpawnDelay after an enable.
 * Start rolls one value per slot, and a slot whose value lies from penguinVarMin up to but not
 * including penguinVarMax gets a penguin at the spawn point with the same index. OnEnable acts
 * only while reactivateToggle is clear, then sets it, and ReactivateFalse clears it one second
 * later. spawnPoints and pos need at least eleven entries, since indices 1 through 10 are read.
 */
using UnityEngine;

public class PenguinMultipleShotScript : MonoBehaviour {

	public int obstaclePickMin = 1;
	public int obstaclePickMax = 10;
	public float obstacleSpawnDelay;

	int whichAlternate;
	public Transform[] spawnPoints;
	public Vector3[] pos;


	/// <summary>
	/// Eleven rolls, so indices 1 to 10 line up with the spawn points of the same index.
	/// </summary>
	int[] obstacleVar = new int[11];

	public int penguinVarMin = 1;
	public int penguinVarMax = 5;

	public float reactivateDelay;
	public bool reactivateToggle;
	// Use this for initialization
	void Awake () {


	}

	void Start () {

		for (int i = 0; i < obstacleVar.Length; i++) {
			// Rolled once in Start, not on each enable, so a pooled section that is enabled again
			// keeps the same layout. With defaults 1 and 10 the values run 1 to 9, and
			// penguinVarMin 1 with penguinVarMax 5 spawns on 1 to 4, four chances in nine per
			// slot.
			obstacleVar [i] = Random.Range (obstaclePickMin, obstaclePickMax);
		}
	}

	void OnEnable () {


		// An enable within a second of the last accepted one schedules nothing and leaves the
		// toggle set.
		if (reactivateToggle == false)
		{
			// Snapshot of the points at enable time; each spawn below reads its own point again
			// before use.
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

			Invoke("PenguinRandomizedSection", obstacleSpawnDelay);	
			Invoke("ReactivateFalse", 1);
			reactivateToggle = true;
		}


	}

	void ReactivateFalse(){
		reactivateToggle = false;
	}

	/// <summary>
	/// Checks slots 1 to 10 in order. Each hit takes a penguin from the pool, parents it to this
	/// hierarchy's root and places it at that slot's current spawn point.
	/// </summary>
	void PenguinRandomizedSection () {

		Debug.Log ("PenguinRandomizedSection");
		if (obstacleVar [1] >= penguinVarMin && obstacleVar [1] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			// An empty pool returns from the whole method, so every later slot also gets no
			// penguin on this run.
			if (obstacle == null)
				return;
			// Parented to the root rather than the spawn point, so the penguin moves with the
			// root.
			obstacle.transform.parent = transform.root;
			// Read again at spawn time because the point can have moved during obstacleSpawnDelay.
			pos [1] = spawnPoints [1].position;
			obstacle.transform.position = pos [1];
			obstacle.SetActive (true);

		}

		if (obstacleVar [2] >= penguinVarMin && obstacleVar [2] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [2] = spawnPoints [2].position;
			obstacle.transform.position = pos [2];
			obstacle.SetActive (true);

		}

		if (obstacleVar [3] >= penguinVarMin && obstacleVar [3] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [3] = spawnPoints [3].position;
			obstacle.transform.position = pos [3];
			obstacle.SetActive (true);

		}

		if (obstacleVar [4] >= penguinVarMin && obstacleVar [4] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [4] = spawnPoints [4].position;
			obstacle.transform.position = pos [4];
			obstacle.SetActive (true);

		}

		if (obstacleVar [5] >= penguinVarMin && obstacleVar [5] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [5] = spawnPoints [5].position;
			obstacle.transform.position = pos [5];
			obstacle.SetActive (true);

		}


		if (obstacleVar [6] >= penguinVarMin && obstacleVar [6] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [6] = spawnPoints [6].position;
			obstacle.transform.position = pos [6];
			obstacle.SetActive (true);

		}

		if (obstacleVar [7] >= penguinVarMin && obstacleVar [7] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [7] = spawnPoints [7].position;
			obstacle.transform.position = pos [7];
			obstacle.SetActive (true);

		}


		if (obstacleVar [8] >= penguinVarMin && obstacleVar [8] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [8] = spawnPoints [8].position;
			obstacle.transform.position = pos [8];
			obstacle.SetActive (true);

		}

		if (obstacleVar [9] >= penguinVarMin && obstacleVar [9] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [9] = spawnPoints [9].position;
			obstacle.transform.position = pos [9];
			obstacle.SetActive (true);

		}

		if (obstacleVar [10] >= penguinVarMin && obstacleVar [10] < penguinVarMax) {

			GameObject obstacle = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguin ();
			if (obstacle == null)
				return;
			obstacle.transform.parent = transform.root;
			pos [10] = spawnPoints [10].position;
			obstacle.transform.position = pos [10];
			obstacle.SetActive (true);

		}
	}
}
