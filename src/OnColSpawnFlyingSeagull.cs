using UnityEngine;

public class OnColSpawnFlyingSeagull : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}

	// On Collision Col Spawn Flying Seagull
	void OnTriggerEnter (Collider col){

		// activate the script on you could also use gameobject tag level items differently   

		if (col.gameObject.tag == "Player" || col.gameObject.tag == "DesertBull" 
			|| col.gameObject.tag == "Newspaper" || col.gameObject.tag == "Crab") {
			GameObject seagull;
			// Each entry by one of the four tags takes one more seagull from the pool, so repeated
			// entries spawn several.
			seagull = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullFlying();
			if (seagull == null) return; // means pool is empty and will make more if needed 
			// Move before SetActive so the seagull is in place when it enables.
			seagull.transform.position = transform.position;
			seagull.SetActive(true); // works well 
		}

	}

}
