/*
 * Fires pooled ore streams from this object's position after it is enabled, one per repeating
 * tick, until a randomly rolled count is reached. Awake caches the PlayerMovement on the object
 * tagged Player. Its saved ore multiplier scales the upper bound each time OnEnable rolls a new
 * count, and OnDisable cancels the ticks.
 */
using UnityEngine;

public class OreStreamFireScript : MonoBehaviour {

	public float repeatRate = 0.5f;
	public float timeFirst;
	public int oreAmountMin = 1;
	public int oreAmountMax = 2;
	int oreAmountMaxRounded;
	int spawnThisMuchOre = 1;
	int oreSpawned;
	GameObject otherGameObject;
	PlayerMovement playerMovement;

	float oreMaxMultiplier = 1f;

	void Awake(){
		otherGameObject = GameObject.FindWithTag ("Player");
		playerMovement = otherGameObject.GetComponent <PlayerMovement>();
	}

	// Use this for initialization
	void Start () {

	}

	void OnEnable () {

		oreMaxMultiplier = playerMovement.oreMultiplierFromSave;
		oreAmountMaxRounded = Mathf.RoundToInt (oreAmountMax * oreMaxMultiplier);

		// Integer Random.Range leaves out its maximum. For example, oreAmountMax 2 with multiplier
		// 1.5 rounds to 3, so the count is 1 or 2.
		spawnThisMuchOre = Random.Range (oreAmountMin, oreAmountMaxRounded);

		oreSpawned = 0;

		InvokeRepeating ("FireOre", timeFirst, repeatRate);

	}

	void OnDisable () {
		CancelInvoke ("FireOre");
	}

	void FireOre()
	{

		if (gameObject.activeSelf == true)
		{

			if (oreSpawned < spawnThisMuchOre) 
			{
				GameObject obstacle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreStream ();
				if (obstacle == null)
					return;
				obstacle.transform.position = transform.position;
				obstacle.SetActive (true);
				Debug.Log ("Attempted Ore Spawn");
				oreSpawned++;
			}

			else if (oreSpawned >= spawnThisMuchOre)
			{
				CancelInvoke ("FireOre");
			}
		}

	}



}
