/*
 * Each accepted enable rearms the cart and counts one more mine. When this object's z drops to or
 * below spawnZPosition, Update schedules FireMineCart once, after obstacleSpawnDelay. FireMineCart
 * spawns only plain mine carts below dynamiteMineThreshhold and otherwise picks plain or dynamite
 * carts at random, taking each from NewDesertObstaclePoolerScript, parenting it under this root
 * and placing it here.
 */
using UnityEngine;

public class MineCartFireScript : MonoBehaviour {

	public float obstacleSpawnDelay, spawnZPosition, reactivateDelay;
	bool cartHasFired;
	public int numberOfMines;
	public int dynamiteMineThreshhold = 1;
	int whichAlternate;
	public bool reactivateToggle;

	void OnEnable (){
		
		if (reactivateToggle == false) {

			cartHasFired = false;

			// Never reset here, so this counts accepted enables over the component's life; it is
			// already incremented when FireMineCart compares it.
			numberOfMines++;

			
			Invoke ("ReactivateFalse", 1f);

			reactivateToggle = true;
	
		}
	}

	void ReactivateFalse (){
		reactivateToggle = false;
	}

	void Update () {
		
		if (transform.position.z <= spawnZPosition && cartHasFired == false) {

			Invoke ("FireMineCart", obstacleSpawnDelay);
			cartHasFired = true;
			
			Debug.Log ("MineCart Fired");

		}
	}

	void FireMineCart () {


		//only MineCarts up to threshold
		if (numberOfMines < dynamiteMineThreshhold) {


			GameObject obstacle = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertMineCart ();
			if (obstacle == null) return;


			obstacle.transform.parent = transform.root;
			obstacle.transform.position = transform.position;


			Quaternion zeroAngles = Quaternion.Euler (-90f, 0f, 0f);

			transform.rotation = zeroAngles;
			obstacle.transform.rotation = zeroAngles;


			obstacle.SetActive (true);

		}


		//MineCarts and DynamiteMineCarts after threshold
		if (numberOfMines >= dynamiteMineThreshhold) {

			// Yields 1 or 2, giving each cart type an even chance.
			whichAlternate = Random.Range (1, 3);
			
			
			//MineCart
			if (whichAlternate == 1) {
				
	
				GameObject obstacle = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertMineCart ();
				if (obstacle == null) return;


				obstacle.transform.parent = transform.root;
				obstacle.transform.position = transform.position;
				
				Quaternion zeroAngles = Quaternion.Euler (-90f, 0f, 0f);

				transform.rotation = zeroAngles;
				obstacle.transform.rotation = zeroAngles;



				obstacle.SetActive (true);

			}

			//DynamiteMineCart
			
			if (whichAlternate == 2) {


				GameObject obstacle = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamiteMineCart ();
				if (obstacle == null) return;

				obstacle.transform.parent = transform.root;
				obstacle.transform.position = transform.position;
				
				Quaternion zeroAngles = Quaternion.Euler (-90f, 0f, 0f);
				
				transform.rotation = zeroAngles;
				obstacle.transform.rotation = zeroAngles;

	
				obstacle.SetActive (true);

			}

		}
	}

}
