using UnityEngine;

public class OreStreamFireScriptAttachedToObstacle : MonoBehaviour {

	int activeVehicle;
	public float repeatRate = 0.6f;
	public float timeFirst;
	public int oreAmountMin;
	int oreAmountMaxRounded;
	public bool pullMinFromPlayerMovement = true;
	public int oreAmountMax = 2;
	public int spawnThisMuchOre = 1;
	int oreSpawned;
	int whichAlternate;
	int higherValueRarityDeterminateMax = 10;
	public bool respectRarityDeterminate = true;
	public bool cannotSpawnMoreThanOneOre;
	GameObject otherGameObject;
	PlayerMovement playerMovement;

	float oreMaxMultiplier = 1f;
	bool oreMultiplierSet;
	public bool newspaperTriggersOre;
	public bool playerTriggersOre = true;
	public bool trashCan;

	void Awake(){
		otherGameObject = GameObject.FindWithTag ("Player");
		playerMovement = otherGameObject.GetComponent <PlayerMovement>();
	}

	// Use this for initialization
	void Start () {

	}

	void OnEnable () {

		// The player's values are copied only on the first enable. Later enables of this pooled
		// obstacle reuse them, and only the count below is re-rolled.
		if (oreMultiplierSet == false) {
			activeVehicle = playerMovement.activeVehicle;
			oreMaxMultiplier = playerMovement.oreMultiplierFromSave;
			higherValueRarityDeterminateMax = playerMovement.higherValueRarityDeterminateMax;
			oreMultiplierSet = true;

			if (pullMinFromPlayerMovement == true)
				oreAmountMin = playerMovement.oreAmountMin;

			oreAmountMaxRounded = Mathf.RoundToInt (oreAmountMax * oreMaxMultiplier);

			// Doubles the bound only for trash cans while the active vehicle is 31. Doubling
			// happens after rounding, so 3 becomes 6.
			if (trashCan == true && activeVehicle == 31) {
				oreAmountMaxRounded = oreAmountMaxRounded * 2;
			}

		}

		// The upper bound is exclusive, so the count runs from oreAmountMin to oreAmountMaxRounded
		// - 1.
		spawnThisMuchOre = Random.Range (oreAmountMin, oreAmountMaxRounded);


		if (cannotSpawnMoreThanOneOre == true && spawnThisMuchOre > 1) {
			// Random.Range(1, 2) can only return 1, so this caps the count at one ore.
			spawnThisMuchOre = Random.Range (1, 2);
		}

		//if the obstacle has more than 3 ore, this segment of code increases probabbility of lower ore
		if (spawnThisMuchOre > 3 && respectRarityDeterminate == true) {
			// With the max at 10 this yields 1 to 9, and 1 to 8 pass the test below. So 8 in 9
			// counts above 3 are lowered.
			whichAlternate = Random.Range (1, higherValueRarityDeterminateMax);

			if (whichAlternate > 0 && whichAlternate < higherValueRarityDeterminateMax - 1) {
				// The checks run in ascending order, so a count is rerolled at most once. 4
				// becomes 1-3, 5 becomes 1-4, and 6 or more becomes 1-5.
				if (spawnThisMuchOre == 4) {
					spawnThisMuchOre = Random.Range (1, 4);
				}
				if (spawnThisMuchOre == 5) {
					spawnThisMuchOre = Random.Range (1, 5);

				}
				if (spawnThisMuchOre >= 6) {
					spawnThisMuchOre = Random.Range (1, 6);
				}
			}
		}

		oreSpawned = 0;

	}

	// A pooled obstacle that is put away stops firing; a later enable waits for a new trigger.
	void OnDisable () {
		CancelInvoke ("FireOre");
	}

	//Trigger your ore drop here, either by newspaper or direct collision with player
	void OnTriggerEnter (Collider col){
		if (col.gameObject.tag == "Player" && playerTriggersOre == true)
		{

			// Each qualifying entry adds another repeating call. They share oreSpawned, so
			// together they still stop at spawnThisMuchOre.
			InvokeRepeating ("FireOre", timeFirst, repeatRate);

		}

		if (col.gameObject.tag == "Newspaper" && newspaperTriggersOre == true)
		{

			InvokeRepeating ("FireOre", timeFirst, repeatRate);

		}


	}

	void FireOre()
	{

		Debug.Log ("spawnThisMuchOre = " + spawnThisMuchOre.ToString ());
		if (oreSpawned < spawnThisMuchOre) 
		{
			// The burst is taken before the ore. An empty pool of either kind skips this tick
			// without counting or placing anything, so it is retried on the next repeat.
			GameObject burstParticleGroup = NewOreStreamPoolerScript.currentOreStream.GetPooledOreBurstParticleGroup ();
			if (burstParticleGroup == null)
				return;

			GameObject obstacle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreStream ();
			if (obstacle == null)
				return;
			burstParticleGroup.transform.position = transform.position;
			burstParticleGroup.SetActive (true);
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
