/*
 * Spawns one pooled flying screen seagull at this trigger's position whenever a collider tagged
 * Player, DesertBull, Newspaper or Crab enters it. The seagull is not parented, and an empty pool
 * spawns nothing.
 */
using UnityEngine;

public class SpawnFlyingScreenGull : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "Player" || col.gameObject.tag == "DesertBull" || col.gameObject.tag == "Newspaper" 
			|| col.gameObject.tag == "Crab") 
		{
            GameObject seagull = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullFlyingScreen();
            if (seagull == null)
            {
                return;
            }

			seagull.transform.position = transform.position;	
			seagull.SetActive(true);
		}
	}
}
