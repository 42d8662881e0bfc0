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
			GameObject aBossParticle;
			// Each entry by one of the four tags takes one more seagull from the pool, so repeated
			// entries spawn several.
			aBossParticle = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullFlying();
			if (aBossParticle == null) return; // means pool is empty and will make more if needed 
			// Move before SetActive so the seagull is in place when it enables.
			aBossParticle.transform.position = transform.position;
			aBossParticle.SetActive(true); // works well 
		}

	}

}
