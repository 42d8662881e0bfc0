/*
 * When this object enters a trigger tagged BurnedZone, it swaps itself for a pooled burnt tree at
 * the same position, resets both rotations to zero and deactivates itself. If the pool is empty,
 * nothing changes.
 */
using UnityEngine;

public class ReplaceWithBurntTree : MonoBehaviour {



	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter(Collider col) {
		if (col.gameObject.tag == "BurnedZone") {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBurntTree();
			if (obstacle == null) return;
			obstacle.transform.parent = transform.root;
			obstacle.transform.position = transform.position;
			transform.rotation = Quaternion.Euler (0, 0, 0);
			obstacle.transform.rotation = Quaternion.Euler (0, 0, 0);
			obstacle.SetActive(true);
			gameObject.SetActive(false);

		}

	}



}
