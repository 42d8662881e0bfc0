using UnityEngine;

/// <summary>
/// Places one rock or tree from the pools at this object's position, after a delay that grows with
/// its z position.
/// </summary>
public class ObstacleOneShotScript : MonoBehaviour {

	// controls obstacle variable rotation 
	public int rotationMin;
	public int rotationMax;

	// determines which possible obstacles spawn 
	public int obstacleVarMin = 1;
	public int obstacleVarMax = 8;
	private int obstacleVariable;

	// slows early game rocks tree etc but not boxes and barrels 
	public float instantiationDelay;


	// controls the z spawn time stuff 
	private bool instantiationDelayEnded;
	private float startGameTime;

	// unity z spawn time fix variables 

	public float zPosMultiplier = 1f;
	private float zPosition;
	private float zSpawnTime;

	void Awake(){
		// slows early game rocks tree etc but not boxes and barrels 
		startGameTime = Time.time;
			
	}

	void Start () {
		
	}

	void OnEnable() {  // if script is used on prefab 
			
		// determines when z spawn times start 
		zPosition = transform.position.z;
		// Delay in seconds before the spawn. For example, z 40 with multiplier 0.5 fires after 20
		// seconds, so farther obstacles appear later.
		zSpawnTime = zPosition * zPosMultiplier; 
			
		// slows early game rocks tree etc but not boxes and barrels
		if (!instantiationDelayEnded && Time.time - startGameTime >= instantiationDelay ) {
			instantiationDelayEnded = true;
		}

		if ( instantiationDelayEnded ){

			// determines which possible obstacles spawn 
			obstacleVariable = Random.Range(obstacleVarMin, obstacleVarMax); //random variable between 1 and 7
			if ( obstacleVariable > 0 && obstacleVariable < 4 ) { // 1-3
				Invoke("FireRock", zSpawnTime); 
			} else if ( obstacleVariable > 3 && obstacleVariable < 7 ) { // 4-6
				Invoke("FireTree", zSpawnTime);
			} 

		}

	}


	void FireRock (){

		// activates and spawns a rock if a rock isn't null in the obstacle pool 			
		GameObject anObstacle; 
		anObstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock();
		if (anObstacle == null) return;  // means pool is empty and will make more if needed
		// Position is set before activation so the obstacle is already in place when its OnEnable
		// runs.
		anObstacle.transform.position = transform.position;	
		anObstacle.SetActive(true); // works well 

	}

	void FireTree (){

		// activates and spawns a tree if a tree isn't null in the obstacle pool 
		GameObject anObstacle; 
		anObstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree();
		if (anObstacle == null) return;  // means pool is empty and will make more if needed
		anObstacle.transform.position = transform.position;
		anObstacle.SetActive(true); // works well 

	}


}
