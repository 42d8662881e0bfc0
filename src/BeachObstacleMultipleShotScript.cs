/*
 * Fills a beach section with pooled obstacles each time this component is enabled, using random
 * rolls and a running section count to decide what appears. OnEnable rolls a value for every entry
 * of obstacleVar and three crab selectors, and takes a layout roll that may raise the flag for a
 * ship, crab, lighthouse, shore rock or water pool feature, plus a seagull flag. It then schedules
 * BeachRandomizedSection after obstacleSpawnDelay and Reactivate after that delay plus
 * reactivateDelay. BeachRandomizedSection reads those rolls and flags, pulls objects from the
 * obstacle, ore and pool poolers, parents them under reactivateObject at fixed entries of pos, and
 * clears the flags it consumes. Reactivate switches reactivateObject off and on, while
 * reactivateToggle keeps OnEnable from repeating its setup until ReactivateFalse clears it one
 * second later.
 */
using UnityEngine;

/// <summary>
/// Every field below keeps its value between enables of the same component, so
/// numberOfBeachSections, a raised obstaclePickMax and a lowered looseOreWhichAltMax all carry over
/// from one section setup to the next.
/// </summary>
public class BeachObstacleMultipleShotScript : MonoBehaviour {

    /// <summary>
    /// Layout roll taken in OnEnable. The half-open bands between randomSectionLimit, shipLimit,
    /// crabLimit, lightHouseLimit, shoreRockLimit and waterPoolLimit decide which feature flag, if
    /// any, this section may raise.
    /// </summary>
    public int obstacleLayoutVariable;
    /// <summary>
    /// Bounds for Unity's integer Random.Range, which excludes the maximum, so the defaults yield 1
    /// to 9. The minimum is also the lower edge of the first layout band tested in OnEnable.
    /// </summary>
    public int obstacleLayoutVarMin = 1;
    public int obstacleLayoutVarMax = 10;

    /// <summary>
    /// Upper edge of the plain band: a layout roll from obstacleLayoutVarMin up to one below this
    /// value schedules the slot fill without raising any feature flag.
    /// </summary>
    public int randomSectionLimit = 16;

    /// <summary>
    /// Upper edge of the ship band, which starts at randomSectionLimit, and lower edge of the crab
    /// band.
    /// </summary>
    public int shipLimit = 10;
    /// <summary>
    /// Raised in OnEnable and cleared in BeachRandomizedSection just before the ship is fetched.
    /// While it is true, the seagull roll in OnEnable is skipped.
    /// </summary>
    public bool shipSpawnable;
    /// <summary>
    /// The ship flag is raised only when numberOfBeachSections is strictly greater than this,
    /// compared before OnEnable adds one to the count.
    /// </summary>
    public int beachShipNumberThreshold;

    /// <summary>
    /// Upper edge of the crab band, which starts at shipLimit, and lower edge of the lighthouse
    /// band.
    /// </summary>
    public int crabLimit = 13;
    /// <summary>
    /// Raised in OnEnable and cleared at the end of the crab block, so when the pooler returns null
    /// for a crab the early return leaves it set for the next fill.
    /// </summary>
    public bool crabSpawnable;
    /// <summary>
    /// Crabs need numberOfBeachSections strictly above this value at the moment OnEnable runs.
    /// </summary>
    public int beachCrabNumberThreshold;

    /// <summary>
    /// Each holds 1 or 2, rolled on every setup. A crab pair appears only when the single roll in
    /// the crab block matches its selector, so each pair has a one-in-two chance and pairs with
    /// equal selectors appear together.
    /// </summary>
    private int whichCrab1;
    private int whichCrab2;
    private int whichCrab3;

    /// <summary>
    /// Upper edge of the lighthouse band, which starts at crabLimit, and lower edge of the shore
    /// rock band.
    /// </summary>
    public int lightHouseLimit = 16;
    /// <summary>
    /// Cleared before the lighthouse is fetched, so a null fetch does not carry the lighthouse into
    /// the next fill.
    /// </summary>
    public bool lightHouseSpawnable;
    /// <summary>
    /// Lighthouse needs numberOfBeachSections above this when OnEnable runs.
    /// </summary>
    public int beachLightHouseNumberThreshold;

    /// <summary>
    /// Upper edge of the shore rock band, which starts at lightHouseLimit, and lower edge of the
    /// water pool band.
    /// </summary>
    public int shoreRockLimit = 19;
    /// <summary>
    /// Inspector switch: when false, a roll in the shore rock band still schedules the slot fill
    /// but that branch does not raise shoreRockSpawnable.
    /// </summary>
    public bool shoreRockCanSpawn;
    /// <summary>
    /// Consumed by BeachRandomizedSection, which places one rock at pos[37] and may add tentacles;
    /// while true in OnEnable it also rules out seagulls.
    /// </summary>
    public bool shoreRockSpawnable;
    /// <summary>
    /// Shore rock needs numberOfBeachSections above this, 8 by default, counted before the
    /// increment.
    /// </summary>
    public int shoreRockNumberThreshold = 8;
    /// <summary>
    /// Tentacles are rolled only when the count seen during the slot fill is above this, 18 by
    /// default.
    /// </summary>
    public int tentacleNumberThreshold = 18;

    /// <summary>
    /// The seagull roll happens only when the pre-increment count exceeds this value.
    /// </summary>
    public int seagullNumberThreshold = 10;
    /// <summary>
    /// Exclusive upper bound of the seagull roll: with 6 the roll is 1 to 5 and only 1 spawns the
    /// group, a one-in-five chance.
    /// </summary>
    public int seagullRarity = 6;
    /// <summary>
    /// Set in OnEnable. While true, slots 11, 16 and 21 get no barrel, tree or ore, and the seagull
    /// group is placed at pos[18] before the flag clears.
    /// </summary>
    public bool seagullWillSpawn;

    /// <summary>
    /// Private flag raised only by the water pool band. While true, slots 8, 18 and 28 skip barrels
    /// and trees, and those three spots are offered to pools at the end of the fill.
    /// </summary>
    private bool waterPoolSpawnable;
    /// <summary>
    /// Inspector switch gating the water pool flag, the same way shoreRockCanSpawn gates the rock.
    /// </summary>
    public bool waterPoolCanSpawn;
    private float waterPoolRotation;
    private float rockPositionX = -11.05f;
    /// <summary>
    /// Upper edge of the water pool band, which starts at shoreRockLimit. A layout roll at or above
    /// this matches no band, so no fill is scheduled, though the count still grows and the
    /// reactivation is still scheduled.
    /// </summary>
    public int waterPoolLimit = 25;
    /// <summary>
    /// Water pools need numberOfBeachSections above this when OnEnable runs.
    /// </summary>
    public int waterPoolNumberThreshold = 3;

    /// <summary>
    /// Inspector switch for the seagull roll in OnEnable.
    /// </summary>
    public bool seagullCanSpawn;

    /// <summary>
    /// Scratch value shared by every random choice in both methods. Each block rolls it afresh
    /// before testing it, so no value carries from one block to another.
    /// </summary>
    private int whichAlternate;

    /// <summary>
    /// Range for the per-slot rolls in obstacleVar. The integer Random.Range excludes
    /// obstaclePickMax, so the defaults give 1 to 9.
    /// </summary>
    public int obstaclePickMin = 1; //1
    public int obstaclePickMax = 10; //10
    /// <summary>
    /// Once numberOfBeachSections exceeds this, OnEnable swaps obstaclePickMax for
    /// obstaclePickMaxDifficultyTwo, and nothing here restores the old value.
    /// </summary>
    public int difficultyTwoThreshold = 2;
    /// <summary>
    /// With 20 the slot rolls span 1 to 19. Values 10 to 19 match no obstacle band, so 11 of the 19
    /// values (7 and 10 to 19) leave a slot empty, against 1 of 9 (the value 7) before the swap.
    /// </summary>
    public int obstaclePickMaxDifficultyTwo = 20;
    /// <summary>
    /// One roll per slot, filled on every setup enable and read by index during the slot pass in
    /// BeachRandomizedSection.
    /// </summary>
    private int[] obstacleVar = new int[34];

    /// <summary>
    /// Barrel band is the half-open range [barrelVarMin, barrelVarMax), so a slot roll of 1 to 4
    /// picks a standing or fallen barrel.
    /// </summary>
    public int barrelVarMin = 1; //1
    public int barrelVarMax = 5; //5

    /// <summary>
    /// Tree band: rolls 5 and 6 place a small tree. A roll of 7 falls between this band and the ore
    /// band and leaves the slot empty.
    /// </summary>
    public int treeVarMin = 5; //5
    public int treeVarMax = 7; //7

    /// <summary>
    /// Ore band: rolls 8 and 9, which place an ore pickup only after the section count passes
    /// looseOreThreshhold and a further chance roll succeeds.
    /// </summary>
    public int looseOreVarMin = 8; //8
    public int looseOreVarMax = 10; //10
    /// <summary>
    /// Ore is considered only while numberOfBeachSections, as seen during the slot fill, is above
    /// this.
    /// </summary>
    public int looseOreThreshhold = 2;
    /// <summary>
    /// When the count passes this, looseOreWhichAltMax is overwritten with looseOreWhichAltMax2,
    /// which raises the ore odds.
    /// </summary>
    public int looseOreThreshhold2 = 5;
    /// <summary>
    /// Exclusive maximum of the ore chance roll for slots 2 to 33: 5 gives 1 to 4 and a one-in-four
    /// chance; after the swap to 3 it gives 1 to 2, one in two. Slot 1 uses a fixed Random.Range(1,
    /// 3) instead.
    /// </summary>
    private int looseOreWhichAltMax = 5;
    private int looseOreWhichAltMax2 = 3;


	/// <summary>
	/// Running count of sections set up by this component. OnEnable compares it with every
	/// threshold before adding one, so BeachRandomizedSection, which fires later, sees the
	/// incremented value.
	/// </summary>
	public int numberOfBeachSections;
	/// <summary>
	/// When set false in the inspector, setups are ignored until instantiationDelay seconds have
	/// passed since Awake. Once it turns true nothing in this class sets it back.
	/// </summary>
	public bool instantiationDelayEnded = true;
	public float instantiationDelay;
	/// <summary>
	/// Seconds between the setup in OnEnable and the slot fill; the reactivation cycle is scheduled
	/// this long plus reactivateDelay.
	/// </summary>
	public float obstacleSpawnDelay = .9f;
	/// <summary>
	/// Time recorded in Awake, the reference point for instantiationDelay.
	/// </summary>
	private float startGameTime;

    /// <summary>
    /// Local positions under reactivateObject, read by fixed index up to pos[40] for a tentacle.
    /// The inspector array needs at least 41 entries, or the fill throws partway through with
    /// objects already placed.
    /// </summary>
    public Vector3[] pos;

    /// <summary>
    /// Extra wait after the slot fill before reactivateObject is cycled off and on.
    /// </summary>
    public float reactivateDelay;
    /// <summary>
    /// Guard raised when a reactivation is scheduled. While true, OnEnable does nothing, so the
    /// off/on cycle in Reactivate cannot start a second setup; ReactivateFalse lowers it one second
    /// after the cycle.
    /// </summary>
    public bool reactivateToggle;
    /// <summary>
    /// Parent for every spawned object and the object that Reactivate switches off and on.
    /// </summary>
    public GameObject reactivateObject;
    /// <summary>
    /// False while a reactivation is pending and true once Reactivate has cycled reactivateObject.
    /// </summary>
    public bool turnedOffAndOn;


    /// <summary>
    /// Records the start time; Unity runs Awake before the first OnEnable, so the delay check has a
    /// reference from the first enable on.
    /// </summary>
    void Awake () {
		startGameTime = Time.time;
	}
	
	void Start () {
	}

    /// <summary>
    /// Setup entry point, run on each enable. It rolls slots and crab choices, may pick a feature,
    /// then schedules the slot fill and the reactivation cycle with Invoke, which finds methods by
    /// their name strings, so renaming those methods must be matched in the strings.
    /// </summary>
    void OnEnable () {
		// Skipped while a reactivation is pending, which covers the re-enable caused by Reactivate
		// when reactivateObject contains this component.
		if (reactivateToggle == false) {
			// Strict comparison: with difficultyTwoThreshold 2 and a count starting at 0, the
			// third setup (count 2 going in) still uses the normal range, and the fourth, with
			// count 3, gets the wider one.
			if (numberOfBeachSections > difficultyTwoThreshold) {
				obstaclePickMax = obstaclePickMaxDifficultyTwo;
			}


			// Rerolls every slot on each setup, including enables that schedule no fill because
			// the instantiation delay is still running.
			for (int i = 0; i < obstacleVar.Length; i++) {
				obstacleVar [i] = Random.Range (obstaclePickMin, obstaclePickMax);
			}
			// Crab pair selectors, each 1 or 2, fixed here and compared against one roll in the
			// crab block of BeachRandomizedSection.
			whichCrab1 = Random.Range (1, 3);
			whichCrab2 = Random.Range (1, 3);
			whichCrab3 = Random.Range (1, 3);
			// Latches the delay as ended the first time a setup happens more than
			// instantiationDelay seconds after Awake. Earlier enables fall through without
			// spawning, counting or scheduling a reactivation.
			if (instantiationDelayEnded == false && Time.time - startGameTime > instantiationDelay) {
				instantiationDelayEnded = true;
			}
	
			if (instantiationDelayEnded == true) {
				// Integer roll excluding obstacleLayoutVarMax; the chained tests below take the
				// first half-open band that contains it. With the limit defaults, a roll of 17 (if
				// the maximum allows it) fails the plain, ship, crab and lighthouse tests and
				// lands in the shore rock band, since 16 ≤ 17 < 19.
				obstacleLayoutVariable = Random.Range (obstacleLayoutVarMin, obstacleLayoutVarMax);
				Debug.Log ("BEACH_obstacleLayoutVariable = " + obstacleLayoutVariable);

				if (obstacleLayoutVariable >= obstacleLayoutVarMin && obstacleLayoutVariable < randomSectionLimit) {
					// Plain band: only the slot fill is scheduled, with no feature flag raised.
					Invoke ("BeachRandomizedSection", obstacleSpawnDelay);
					Debug.Log ("Basic_BeachRandomizedSection");

				} else if (obstacleLayoutVariable >= randomSectionLimit && obstacleLayoutVariable < shipLimit) {
					// The flag is raised only past the ship threshold; below it this band still
					// gets an ordinary slot fill.
					if (numberOfBeachSections > beachShipNumberThreshold) {
						shipSpawnable = true;
						Debug.Log ("ShipSection");
					}
					// Scheduled whether or not the flag was raised, so the section is filled
					// either way.
					Invoke ("BeachRandomizedSection", obstacleSpawnDelay);

				} else if (obstacleLayoutVariable >= shipLimit && obstacleLayoutVariable < crabLimit) {
					// Crab flag uses the count from before this setup's increment.
					if (numberOfBeachSections > beachCrabNumberThreshold) {
						crabSpawnable = true;
						Debug.Log ("CrabSection");
					}
					Invoke ("BeachRandomizedSection", obstacleSpawnDelay);

				} else if (obstacleLayoutVariable >= crabLimit && obstacleLayoutVariable < lightHouseLimit) {
					// Lighthouse threshold check, following the same pattern as ship and crab.
					if (numberOfBeachSections > beachLightHouseNumberThreshold) {
						lightHouseSpawnable = true;
						Debug.Log ("LightHouseSection");
					}
					Invoke ("BeachRandomizedSection", obstacleSpawnDelay);

				} else if (obstacleLayoutVariable >= lightHouseLimit && obstacleLayoutVariable < shoreRockLimit) {
                    // Two gates: the inspector switch and the section count must both allow the
                    // rock.
                    if (shoreRockCanSpawn == true) {
                        if (numberOfBeachSections > shoreRockNumberThreshold) {
                            shoreRockSpawnable = true;
                            Debug.Log ("shoreRockSection");                            
                        }
                    }
                    Invoke ("BeachRandomizedSection", obstacleSpawnDelay);

				} else if (obstacleLayoutVariable >= shoreRockLimit && obstacleLayoutVariable < waterPoolLimit) {
                    // Water pool needs both its switch and the count; when the flag is raised,
                    // slots 8, 18 and 28 lose barrels and trees during the fill.
                    if (waterPoolCanSpawn == true) {
                        if (numberOfBeachSections > waterPoolNumberThreshold) {
                            waterPoolSpawnable = true;
                            Debug.Log ("waterPoolSection");                            
                        }
                    }
                    // Invoked after the flag is set, so BeachRandomizedSection sees it when it
                    // runs obstacleSpawnDelay seconds later.
                    Invoke ("BeachRandomizedSection", obstacleSpawnDelay);
				} 
                // Runs after the band chain, so it reads the ship and shore rock flags that this
                // setup just raised.
                if (numberOfBeachSections > seagullNumberThreshold) {
                    // A ship or shore rock flagged for this section rules out seagulls.
                    if (seagullCanSpawn == true && !shipSpawnable && !shoreRockSpawnable) {
				        // Values 1 to seagullRarity - 1: with rarity 6 and, say, a count of 12
				        // above a threshold of 10, the roll is 1 to 5 and the group is flagged one
				        // time in five.
				        whichAlternate = Random.Range (1, seagullRarity);
                        if (whichAlternate == 1) {
					        seagullWillSpawn = true;
				        }
                    }
                }
				// Incremented only for setups past the instantiation delay, and only after every
				// threshold check above has read the old value.
				numberOfBeachSections++;
			}
			// Runs only once the delay has ended, so early enables leave reactivateToggle false
			// and can set up again on the next enable.
			if (instantiationDelayEnded == true) {
				// With obstacleSpawnDelay at .9 and a reactivateDelay of, say, 1, the fill fires
				// at 0.9 seconds and the cycle at 1.9 seconds, so the cycle follows the fill
				// whenever reactivateDelay is positive.
				Invoke ("Reactivate", (obstacleSpawnDelay + reactivateDelay));
				// Blocks further setups from this component until ReactivateFalse runs.
				reactivateToggle = true;
				// Marks that the cycle for this setup has not happened yet.
				turnedOffAndOn = false;
			}
		}
	}

	/// <summary>
	/// Switching the object off and then on makes Unity run OnDisable and OnEnable on active
	/// components under it, including objects the fill parented there; this component's own
	/// OnEnable returns early then because reactivateToggle is still true.
	/// </summary>
	private void Reactivate () {
		reactivateObject.SetActive (false);
		reactivateObject.SetActive (true);
		// Set after the cycle so other code can tell it has completed; the next setup clears it
		// again.
		turnedOffAndOn = true;
		// Opens a one-second window after the cycle in which any enable of this component is still
		// ignored.
		Invoke ("ReactivateFalse", 1f);
	}

	/// <summary>
	/// Lowers the guard so the next enable runs a full setup.
	/// </summary>
	private void ReactivateFalse () {
		reactivateToggle = false;
	}

	/// <summary>
	/// Slot fill invoked by OnEnable: crabs first, then one pass over slots 1 to 33, then ship,
	/// lighthouse, shore rock with tentacles, seagulls and water pools. Any non-pool pooler fetch
	/// that returns null returns from the whole method, skipping every later block and leaving any
	/// flag not yet cleared raised for the next fill.
	/// </summary>
	private void BeachRandomizedSection () {
		//For Crab
		if (crabSpawnable == true) {
			Debug.Log ("CrabSection_Confirmation");
			// One roll, 1 or 2, shared by all six checks: pos[2] and pos[35] for whichCrab1,
			// pos[34] and pos[22] for whichCrab2, pos[12] and pos[36] for whichCrab3. With
			// selectors 1, 2, 1 and a roll of 1, crabs go to pos[2], pos[12], pos[35] and pos[36].
			whichAlternate = Random.Range (1, 3);
			Debug.Log ("whichAlternate = " + whichAlternate.ToString ());
			// Each spawn fetches, parents under reactivateObject, sets the local position and
			// activates last, so the object is already in place when its own enable code runs.
			if (whichAlternate == whichCrab1) {
                // Crab pool fetch; the pooler is reached through its static currentObstacle
                // instance.
                GameObject crab1 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledCrab ();
                // On null, the early return abandons the rest of the fill, including the reset of
                // crabSpawnable at the end of this block.
                if (crab1 == null) { return; }
                crab1.transform.parent = reactivateObject.transform; crab1.transform.localPosition = pos [2]; crab1.SetActive (true); Debug.Log ("Crab1Spawned");
			}
			if (whichAlternate == whichCrab2) {
                GameObject crab2 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledCrab (); if (crab2 == null) { return; }
                crab2.transform.parent = reactivateObject.transform; crab2.transform.localPosition = pos [34]; crab2.SetActive (true); Debug.Log ("Crab2Spawned");
			}
			if (whichAlternate == whichCrab3) {
                GameObject crab3 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledCrab (); if (crab3 == null) { return; }
                crab3.transform.parent = reactivateObject.transform; crab3.transform.localPosition = pos [12]; crab3.SetActive (true); Debug.Log ("Crab3Spawned");
			}
			// A second check against whichCrab1 pulls another crab, so every matching selector
			// costs two pooled crabs.
			if (whichAlternate == whichCrab1) {
                GameObject crab4 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledCrab (); if (crab4 == null) { return; }
                crab4.transform.parent = reactivateObject.transform; crab4.transform.localPosition = pos [35]; crab4.SetActive (true); Debug.Log ("Crab4Spawned");
			}
			if (whichAlternate == whichCrab2) {
                GameObject crab5 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledCrab (); if (crab5 == null) { return; }
                crab5.transform.parent = reactivateObject.transform; crab5.transform.localPosition = pos [22]; crab5.SetActive (true); Debug.Log ("Crab5Spawned");
			}
			if (whichAlternate == whichCrab3) {
                GameObject crab6 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledCrab (); if (crab6 == null) { return; }
                crab6.transform.parent = reactivateObject.transform; crab6.transform.localPosition = pos [36]; crab6.SetActive (true); Debug.Log ("Crab6Spawned");
			}
			// Reached only when every matched crab fetch succeeded.
			crabSpawnable = false;
		}

        // Raises ore odds for slots 2 to 33 once the count passes looseOreThreshhold2. With 5,
        // this happens from the sixth counted section on, and the new maximum stays for every
        // later fill.
        if (numberOfBeachSections > looseOreThreshhold2) {
            looseOreWhichAltMax = looseOreWhichAltMax2;
        }
		//For pos 1
		if (obstacleVar [1] >= barrelVarMin && obstacleVar [1] < barrelVarMax) {
			// Roll of 1 or 2, so the barrel band places one standing or one fallen barrel, with
			// equal odds, unless the fetch fails.
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                // Positions are in reactivateObject's local space, so every pos entry moves with
                // that object.
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [1]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [1]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [1] >= treeVarMin && obstacleVar [1] < treeVarMax) {
            // The tree branch makes no further roll: a 5 or 6 places a tree outright.
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [1]; smallTree.SetActive (true);
		} else if (obstacleVar [1] >= looseOreVarMin && obstacleVar [1] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			// Slot 1 uses a fixed one-in-two ore chance rather than looseOreWhichAltMax.
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                // Ore pickups come from a separate ore pooler, reached through its static
                // currentOreStream instance.
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup (); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [1]; oreChunk.SetActive (true);
			}
		}
		//For pos 2
		if (obstacleVar [2] >= barrelVarMin && obstacleVar [2] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [2]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [2]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [2] >= treeVarMin && obstacleVar [2] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [2]; smallTree.SetActive (true);
		} else if (obstacleVar [2] >= looseOreVarMin && obstacleVar [2] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			// Before the count passes looseOreThreshhold2 this roll is 1 to 4 with one-in-four ore
			// odds; afterwards it is 1 to 2, one in two.
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup (); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [2]; oreChunk.SetActive (true);
			}
		}
		//For pos 3
		if (obstacleVar [3] >= barrelVarMin && obstacleVar [3] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [3]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [3]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [3] >= treeVarMin && obstacleVar [3] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [3]; smallTree.SetActive (true);
		} else if (obstacleVar [3] >= looseOreVarMin && obstacleVar [3] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [3]; oreChunk.SetActive (true);
			}
		}
		//For pos 4
		if (obstacleVar [4] >= barrelVarMin && obstacleVar [4] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [4]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [4]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [4] >= treeVarMin && obstacleVar [4] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [4]; smallTree.SetActive (true);
		} else if (obstacleVar [4] >= looseOreVarMin && obstacleVar [4] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [4]; oreChunk.SetActive (true);
			}
		}
		//For pos 5
		if (obstacleVar [5] >= barrelVarMin && obstacleVar [5] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [5]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [5]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [5] >= treeVarMin && obstacleVar [5] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [5]; smallTree.SetActive (true);
		} else if (obstacleVar [5] >= looseOreVarMin && obstacleVar [5] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup (); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [5]; oreChunk.SetActive (true);
			}
		}
		//For pos 6
		if (obstacleVar [6] >= barrelVarMin && obstacleVar [6] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [6]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [6]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [6] >= treeVarMin && obstacleVar [6] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [6]; smallTree.SetActive (true);
		} else if (obstacleVar [6] >= looseOreVarMin && obstacleVar [6] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [6]; oreChunk.SetActive (true);
			}
		}
		//For pos 7
		if (obstacleVar [7] >= barrelVarMin && obstacleVar [7] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [7]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [7]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [7] >= treeVarMin && obstacleVar [7] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [7]; smallTree.SetActive (true);
		} else if (obstacleVar [7] >= looseOreVarMin && obstacleVar [7] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [7]; oreChunk.SetActive (true);
			}
		}
		//For pos 8
		if (obstacleVar [8] >= barrelVarMin && obstacleVar [8] < barrelVarMax && waterPoolSpawnable == false) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [8]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [8]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [8] >= treeVarMin && obstacleVar [8] < treeVarMax && waterPoolSpawnable == false) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [8]; smallTree.SetActive (true);
		} else if (obstacleVar [8] >= looseOreVarMin && obstacleVar [8] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			// The ore branch carries no water pool test, so a roll of 8 or 9 follows the usual ore
			// odds here.
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [8]; oreChunk.SetActive (true);
			}
		}
		//For pos 9
		if (obstacleVar [9] >= barrelVarMin && obstacleVar [9] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [9]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [9]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [9] >= treeVarMin && obstacleVar [9] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [9]; smallTree.SetActive (true);
		} else if (obstacleVar [9] >= looseOreVarMin && obstacleVar [9] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [9]; oreChunk.SetActive (true);
			}
		}
		//For pos 10
		if (obstacleVar [10] >= barrelVarMin && obstacleVar [10] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [10]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [10]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [10] >= treeVarMin && obstacleVar [10] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [10]; smallTree.SetActive (true);
		} else if (obstacleVar [10] >= looseOreVarMin && obstacleVar [10] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [10]; oreChunk.SetActive (true);
			}
		}
		//For pos 11
		if (obstacleVar [11] >= barrelVarMin && obstacleVar [11] < barrelVarMax && seagullWillSpawn == false) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [11]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [11]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [11] >= treeVarMin && obstacleVar [11] < treeVarMax && seagullWillSpawn == false) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [11]; smallTree.SetActive (true);
		} else if (obstacleVar [11] >= looseOreVarMin && obstacleVar [11] < looseOreVarMax && seagullWillSpawn == false && numberOfBeachSections > looseOreThreshhold) {
			// Reached only when no seagull group is flagged and the count is past
			// looseOreThreshhold.
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [11]; oreChunk.SetActive (true);
			}
		}
		//For pos 12
		if (obstacleVar [12] >= barrelVarMin && obstacleVar [12] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [12]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [12]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [12] >= treeVarMin && obstacleVar [12] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [12]; smallTree.SetActive (true);
		} else if (obstacleVar [12] >= looseOreVarMin && obstacleVar [12] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [12]; oreChunk.SetActive (true);
			}
		}
		//For pos 13
		if (obstacleVar [13] >= barrelVarMin && obstacleVar [13] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [13]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [13]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [13] >= treeVarMin && obstacleVar [13] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [13]; smallTree.SetActive (true);
		} else if (obstacleVar [13] >= looseOreVarMin && obstacleVar [13] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [13]; oreChunk.SetActive (true);
			}
		}
		//For pos 14
		if (obstacleVar [14] >= barrelVarMin && obstacleVar [14] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [14]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [14]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [14] >= treeVarMin && obstacleVar [14] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [14]; smallTree.SetActive (true);
		} else if (obstacleVar [14] >= looseOreVarMin && obstacleVar [14] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [14]; oreChunk.SetActive (true);
			}
		}
		//For pos 15
		if (obstacleVar [15] >= barrelVarMin && obstacleVar [15] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [15]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [15]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [15] >= treeVarMin && obstacleVar [15] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [15]; smallTree.SetActive (true);
		} else if (obstacleVar [15] >= looseOreVarMin && obstacleVar [15] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [15]; oreChunk.SetActive (true);
			}
		}
		//For pos 16
		if (obstacleVar [16] >= barrelVarMin && obstacleVar [16] < barrelVarMax && seagullWillSpawn == false) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [16]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [16]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [16] >= treeVarMin && obstacleVar [16] < treeVarMax && seagullWillSpawn == false) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [16]; smallTree.SetActive (true);
		} else if (obstacleVar [16] >= looseOreVarMin && obstacleVar [16] < looseOreVarMax && seagullWillSpawn == false && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [16]; oreChunk.SetActive (true);
			}
		}
		//For pos 17
		if (obstacleVar [17] >= barrelVarMin && obstacleVar [17] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [17]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [17]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [17] >= treeVarMin && obstacleVar [17] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [17]; smallTree.SetActive (true);
		} else if (obstacleVar [17] >= looseOreVarMin && obstacleVar [17] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [17]; oreChunk.SetActive (true);
			}
		}
		//For pos 18
		if (obstacleVar [18] >= barrelVarMin && obstacleVar [18] < barrelVarMax && waterPoolSpawnable == false) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [18]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [18]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [18] >= treeVarMin && obstacleVar [18] < treeVarMax && waterPoolSpawnable == false) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [18]; smallTree.SetActive (true);
		} else if (obstacleVar [18] >= looseOreVarMin && obstacleVar [18] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [18]; oreChunk.SetActive (true);
			}
		}
		//For pos 19
		if (obstacleVar [19] >= barrelVarMin && obstacleVar [19] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [19]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [19]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [19] >= treeVarMin && obstacleVar [19] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [19]; smallTree.SetActive (true);
		} else if (obstacleVar [19] >= looseOreVarMin && obstacleVar [19] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [19]; oreChunk.SetActive (true);
			}
		}
		//For pos 20
		if (obstacleVar [20] >= barrelVarMin && obstacleVar [20] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [20]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [20]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [20] >= treeVarMin && obstacleVar [20] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [20]; smallTree.SetActive (true);
		} else if (obstacleVar [20] >= looseOreVarMin && obstacleVar [20] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [20]; oreChunk.SetActive (true);
			}
		}
		//For pos 21
		if (obstacleVar [21] >= barrelVarMin && obstacleVar [21] < barrelVarMax && seagullWillSpawn == false) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [21]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [21]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [21] >= treeVarMin && obstacleVar [21] < treeVarMax && seagullWillSpawn == false) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [21]; smallTree.SetActive (true);
		} else if (obstacleVar [21] >= looseOreVarMin && obstacleVar [21] < looseOreVarMax && seagullWillSpawn == false && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [21]; oreChunk.SetActive (true);
			}
		}
		//For pos 22
		if (obstacleVar [22] >= barrelVarMin && obstacleVar [22] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [22]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [22]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [22] >= treeVarMin && obstacleVar [22] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [22]; smallTree.SetActive (true);
		} else if (obstacleVar [22] >= looseOreVarMin && obstacleVar [22] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [22]; oreChunk.SetActive (true);
			}
		}
		//For pos 23
		if (obstacleVar [23] >= barrelVarMin && obstacleVar [23] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [23]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [23]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [23] >= treeVarMin && obstacleVar [23] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [23]; smallTree.SetActive (true);
		} else if (obstacleVar [23] >= looseOreVarMin && obstacleVar [23] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [23]; oreChunk.SetActive (true);
			}
		}
		//For pos 24
		if (obstacleVar [24] >= barrelVarMin && obstacleVar [24] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [24]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [24]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [24] >= treeVarMin && obstacleVar [24] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree();  if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [24]; smallTree.SetActive (true);
		} else if (obstacleVar [24] >= looseOreVarMin && obstacleVar [24] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [24]; oreChunk.SetActive (true);
			}
		}
		//For pos 25
		if (obstacleVar [25] >= barrelVarMin && obstacleVar [25] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [25]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [25]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [25] >= treeVarMin && obstacleVar [25] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [25]; smallTree.SetActive (true);
		} else if (obstacleVar [25] >= looseOreVarMin && obstacleVar [25] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [25]; oreChunk.SetActive (true);
			}
		}
		//For pos 26
		if (obstacleVar [26] >= barrelVarMin && obstacleVar [26] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [26]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [26]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [26] >= treeVarMin && obstacleVar [26] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [26]; smallTree.SetActive (true);
		} else if (obstacleVar [26] >= looseOreVarMin && obstacleVar [26] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [26]; oreChunk.SetActive (true);
			}
		}
		//For pos 27
		if (obstacleVar [27] >= barrelVarMin && obstacleVar [27] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [27]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [27]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [27] >= treeVarMin && obstacleVar [27] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [27]; smallTree.SetActive (true);
		} else if (obstacleVar [27] >= looseOreVarMin && obstacleVar [27] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [27]; oreChunk.SetActive (true);
			}
		}

		//Beach Pool for pos 28
		if (obstacleVar [28] >= barrelVarMin && obstacleVar [28] < barrelVarMax && waterPoolSpawnable == false) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [28]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [28]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [28] >= treeVarMin && obstacleVar [28] < treeVarMax && waterPoolSpawnable == false) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [28]; smallTree.SetActive (true);
		} else if (obstacleVar [28] >= looseOreVarMin && obstacleVar [28] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [28]; oreChunk.SetActive (true);
			}
		}
		//For pos 29
		if (obstacleVar [29] >= barrelVarMin && obstacleVar [29] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [29]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [29]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [29] >= treeVarMin && obstacleVar [29] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [29]; smallTree.SetActive (true);
		} else if (obstacleVar [29] >= looseOreVarMin && obstacleVar [29] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [29]; oreChunk.SetActive (true);
			}
		}
		//For pos 30
		if (obstacleVar [30] >= barrelVarMin && obstacleVar [30] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [30]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [30]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [30] >= treeVarMin && obstacleVar [30] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [30]; smallTree.SetActive (true);
		} else if (obstacleVar [30] >= looseOreVarMin && obstacleVar [30] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [30]; oreChunk.SetActive (true);
			}
		}
		//For pos 31
		if (obstacleVar [31] >= barrelVarMin && obstacleVar [31] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [31]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [31]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [31] >= treeVarMin && obstacleVar [31] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [31]; smallTree.SetActive (true);
		} else if (obstacleVar [31] >= looseOreVarMin && obstacleVar [31] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [31]; oreChunk.SetActive (true);
			}
		}
		//For pos 32
		if (obstacleVar [32] >= barrelVarMin && obstacleVar [32] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [32]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [32]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [32] >= treeVarMin && obstacleVar [32] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [32]; smallTree.SetActive (true);
		} else if (obstacleVar [32] >= looseOreVarMin && obstacleVar [32] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos [32]; oreChunk.SetActive (true);
			}
		}
		//For pos 33
		if (obstacleVar [33] >= barrelVarMin && obstacleVar [33] < barrelVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
                GameObject barrel = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrel(); if (barrel == null) { return; }
                barrel.transform.parent = reactivateObject.transform; barrel.transform.localPosition = pos [33]; barrel.SetActive (true);
			}
			if (whichAlternate == 2) {
                GameObject barrelFallen = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBarrelFallen(); if (barrelFallen == null) { return; }
                barrelFallen.transform.parent = reactivateObject.transform; barrelFallen.transform.localPosition = pos [33]; barrelFallen.SetActive (true);
			}
		} else if (obstacleVar [33] >= treeVarMin && obstacleVar [33] < treeVarMax) {
            GameObject smallTree = NewBeachObstaclePoolerScript.currentObstacle.GetPooledTree(); if (smallTree == null) { return; }
            smallTree.transform.parent = reactivateObject.transform; smallTree.transform.localPosition = pos [33]; smallTree.SetActive (true);
		} else if (obstacleVar [33] >= looseOreVarMin && obstacleVar [33] < looseOreVarMax && numberOfBeachSections > looseOreThreshhold) {
			whichAlternate = Random.Range (1, looseOreWhichAltMax);
			if (whichAlternate == 1) {
                GameObject oreChunk = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup(); if (oreChunk == null) { return; }
                oreChunk.transform.parent = reactivateObject.transform; oreChunk.transform.localPosition = pos[33]; oreChunk.SetActive (true);
			}
		}



		// Ship block runs after the slot pass; the flag is cleared before the fetch, so a null
		// fetch does not repeat the ship in the next fill.
		if (shipSpawnable == true) {
			Debug.Log ("ShipSection_Confirmation");
			// Roll of 1 to 5 places one ship at pos[2], pos[9], pos[12], pos[19] or pos[22], each
			// with one-in-five odds.
			whichAlternate = Random.Range (1, 6);
			shipSpawnable = false;
			if (whichAlternate == 1) {
                GameObject ship1 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledShip (); if (ship1 == null) { return; }
                ship1.transform.parent = reactivateObject.transform; ship1.transform.localPosition = pos [2]; ship1.SetActive (true); Debug.Log ("Ship1Spawned");
			}
			if (whichAlternate == 2) {
                GameObject ship2 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledShip(); if (ship2 == null) { return; }
                ship2.transform.parent = reactivateObject.transform; ship2.transform.localPosition = pos [9]; ship2.SetActive (true); Debug.Log ("Ship2Spawned");
			}
			if (whichAlternate == 3) {
                GameObject ship3 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledShip(); if (ship3 == null) { return; }
                ship3.transform.parent = reactivateObject.transform; ship3.transform.localPosition = pos [12]; ship3.SetActive (true); Debug.Log ("Ship3Spawned");
			}
			if (whichAlternate == 4) {
                GameObject ship4 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledShip(); if (ship4 == null) { return; }
                ship4.transform.parent = reactivateObject.transform; ship4.transform.localPosition = pos [19]; ship4.SetActive (true); Debug.Log ("Ship4Spawned");
			}
			if (whichAlternate == 5) {
                GameObject ship5 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledShip(); if (ship5 == null) { return; }
                ship5.transform.parent = reactivateObject.transform; ship5.transform.localPosition = pos [22]; ship5.SetActive (true); Debug.Log ("Ship5Spawned");
			}

		}

		// Lighthouse block, cleared before its fetch like the ship.
		if (lightHouseSpawnable == true) {
			Debug.Log ("LightHouseSection_Confirmation");
			// Roll of 1 to 3 picks pos[2], pos[12] or pos[22] with equal odds.
			whichAlternate = Random.Range (1, 4);
			lightHouseSpawnable = false;
			if (whichAlternate == 1) {
                GameObject lightHouse1 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledLightHouse(); if (lightHouse1 == null) { return; }
                lightHouse1.transform.parent = reactivateObject.transform; lightHouse1.transform.localPosition = pos [2]; lightHouse1.SetActive (true); Debug.Log ("LightHouse1Spawned");
			}
			if (whichAlternate == 2) {
                GameObject lightHouse2 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledLightHouse(); if (lightHouse2 == null) { return; }
                lightHouse2.transform.parent = reactivateObject.transform; lightHouse2.transform.localPosition = pos [12]; lightHouse2.SetActive (true); Debug.Log ("LightHouse3Spawned");
			}
			if (whichAlternate == 3) {
                GameObject lightHouse3 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledLightHouse(); if (lightHouse3 == null) { return; }
                lightHouse3.transform.parent = reactivateObject.transform; lightHouse3.transform.localPosition = pos [22]; lightHouse3.SetActive (true); Debug.Log ("LightHouse5Spawned");
			}
		}

		//For Random Shore Rock
		if (shoreRockSpawnable == true) {
			Debug.Log ("ShoreRock_Confirmation");
			shoreRockSpawnable = false;
            GameObject shoreRock = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachShoreRock(); if (shoreRock == null) { return; }
            shoreRock.transform.parent = reactivateObject.transform; shoreRock.transform.localPosition = pos [37]; shoreRock.SetActive (true); Debug.Log ("ShoreRockSpawned");
			// The count read here is post-increment, so with a threshold of 18 tentacles start
			// from the nineteenth counted section.
			if (numberOfBeachSections > tentacleNumberThreshold) {
				// Each of the three tentacles gets its own one-in-two roll, so zero to three
				// appear and all three together come up one time in eight. A null fetch ends the
				// method before later tentacles, seagulls and pools.
				whichAlternate = Random.Range (1, 3);
				if (whichAlternate == 1) {
                    // Rotation is assigned through transform.rotation, a world rotation, so unlike
                    // the local position it does not follow reactivateObject's orientation.
                    GameObject tentacle1 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachTentacle(); if (tentacle1 == null) { return; }
                    // Each tentacle spot has its own fixed Euler angles, set on the tentacle
                    // alone.
                    tentacle1.transform.parent = reactivateObject.transform; tentacle1.transform.localPosition = pos [40]; tentacle1.transform.rotation = Quaternion.Euler (0f, 32f, 0f); tentacle1.SetActive (true); Debug.Log ("Tentacle1Spawned");
				}
				// Fresh one-in-two roll for the tentacle at pos[39].
				whichAlternate = Random.Range (1, 3);
				if (whichAlternate == 1) {
                    GameObject tentacle2 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachTentacle(); if (tentacle2 == null) { return; }
                    tentacle2.transform.parent = reactivateObject.transform; tentacle2.transform.localPosition = pos[39]; tentacle2.transform.rotation = Quaternion.Euler (5.34f, 15.71f, 355f); tentacle2.SetActive (true); Debug.Log ("Tentacle2Spawned");
				}
				// Fresh one-in-two roll for the tentacle at pos[38].
				whichAlternate = Random.Range (1, 3);
				if (whichAlternate == 1) {
                    GameObject tentacle3 = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachTentacle(); if (tentacle3 == null) { return; }
                    tentacle3.transform.parent = reactivateObject.transform; tentacle3.transform.localPosition = pos[38]; tentacle3.transform.rotation = Quaternion.Euler (0f, 13f, 5f); tentacle3.SetActive (true); Debug.Log ("Tentacle3Spawned");
				}
			}
		}

		// Seagull group goes to pos[18]. The flag is cleared only after a successful placement, so
		// a null fetch leaves it raised, and slots 11, 16 and 21 stay held in the next fill as
		// well.
		if (seagullWillSpawn == true) {
			GameObject seagullGroup = NewBeachObstaclePoolerScript.currentObstacle.GetPooledBeachSeagullGroup(); if (seagullGroup == null) { return; }
            seagullGroup.transform.parent = reactivateObject.transform; seagullGroup.transform.localPosition = pos [18]; seagullGroup.SetActive (true);
			seagullWillSpawn = false;
		}

		// Water pools come from a separate pooler, and unlike every other block a null fetch is
		// skipped without returning, so all three spots are still tried and the flag is still
		// cleared.
		if (waterPoolSpawnable == true) {
			// pos[28], pos[18] and pos[8] each get a pool with one-in-two odds, so zero to three
			// pools appear.
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				// Reuses whichAlternate for a 1 to 7 pick among seven pool shapes, each one in
				// seven; any given shape lands at this spot one time in fourteen.
				whichAlternate = Random.Range (1, 8);
                if (whichAlternate == 1) { GameObject pool1 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool001(); if (pool1 != null) { pool1.transform.parent = reactivateObject.transform; pool1.transform.localPosition = pos [28]; pool1.SetActive (true); } }
                if (whichAlternate == 2) { GameObject pool2 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool002(); if (pool2 != null) { pool2.transform.parent = reactivateObject.transform; pool2.transform.localPosition = pos [28]; pool2.SetActive (true); } }
                if (whichAlternate == 3) { GameObject pool3 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool002Bent(); if (pool3 != null) { pool3.transform.parent = reactivateObject.transform; pool3.transform.localPosition = pos [28]; pool3.SetActive (true); } }
                if (whichAlternate == 4) { GameObject pool4 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool003(); if (pool4 != null) { pool4.transform.parent = reactivateObject.transform; pool4.transform.localPosition = pos [28]; pool4.SetActive (true); } }
                if (whichAlternate == 5) { GameObject pool5 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool003Bent(); if (pool5 != null) { pool5.transform.parent = reactivateObject.transform; pool5.transform.localPosition = pos [28]; pool5.SetActive (true); } }
                if (whichAlternate == 6) { GameObject pool6 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool004(); if (pool6 != null) { pool6.transform.parent = reactivateObject.transform; pool6.transform.localPosition = pos [28]; pool6.SetActive (true); } }
                if (whichAlternate == 7) { GameObject pool7 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool004Bent(); if (pool7 != null) { pool7.transform.parent = reactivateObject.transform; pool7.transform.localPosition = pos [28]; pool7.SetActive (true); } }
                Debug.Log ("Beach Water Pool Spawned in Pos 28");
			}
			// Independent roll for pos[18], the spot that also takes the seagull group.
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				whichAlternate = Random.Range (1, 8);
                if (whichAlternate == 1) { GameObject pool1 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool001(); if (pool1 != null) { pool1.transform.parent = reactivateObject.transform; pool1.transform.localPosition = pos [18]; pool1.SetActive (true); } }
                if (whichAlternate == 2) { GameObject pool2 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool002(); if (pool2 != null) { pool2.transform.parent = reactivateObject.transform; pool2.transform.localPosition = pos [18]; pool2.SetActive (true); } }
                if (whichAlternate == 3) { GameObject pool3 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool002Bent(); if (pool3 != null) { pool3.transform.parent = reactivateObject.transform; pool3.transform.localPosition = pos [18]; pool3.SetActive (true); } }
                if (whichAlternate == 4) { GameObject pool4 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool003(); if (pool4 != null) { pool4.transform.parent = reactivateObject.transform; pool4.transform.localPosition = pos [18]; pool4.SetActive (true); } }
                if (whichAlternate == 5) { GameObject pool5 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool003Bent(); if (pool5 != null) { pool5.transform.parent = reactivateObject.transform; pool5.transform.localPosition = pos [18]; pool5.SetActive (true); } }
                if (whichAlternate == 6) { GameObject pool6 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool004(); if (pool6 != null) { pool6.transform.parent = reactivateObject.transform; pool6.transform.localPosition = pos [18]; pool6.SetActive (true); } }
                if (whichAlternate == 7) { GameObject pool7 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool004Bent(); if (pool7 != null) { pool7.transform.parent = reactivateObject.transform; pool7.transform.localPosition = pos [18]; pool7.SetActive (true); } }
                Debug.Log ("Beach Water Pool Spawned in Pos 18");
			}
			// Independent roll for the last pool spot, pos[8].
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				whichAlternate = Random.Range (1, 8);
                if (whichAlternate == 1) { GameObject pool1 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool001(); if (pool1 != null) { pool1.transform.parent = reactivateObject.transform; pool1.transform.localPosition = pos [8]; pool1.SetActive (true); } }
                if (whichAlternate == 2) { GameObject pool2 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool002(); if (pool2 != null) { pool2.transform.parent = reactivateObject.transform; pool2.transform.localPosition = pos [8]; pool2.SetActive (true); } }
                if (whichAlternate == 3) { GameObject pool3 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool002Bent(); if (pool3 != null) { pool3.transform.parent = reactivateObject.transform; pool3.transform.localPosition = pos [8]; pool3.SetActive (true); } }
                if (whichAlternate == 4) { GameObject pool4 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool003(); if (pool4 != null) { pool4.transform.parent = reactivateObject.transform; pool4.transform.localPosition = pos [8]; pool4.SetActive (true); } }
                if (whichAlternate == 5) { GameObject pool5 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool003Bent(); if (pool5 != null) { pool5.transform.parent = reactivateObject.transform; pool5.transform.localPosition = pos [8]; pool5.SetActive (true); } }
                if (whichAlternate == 6) { GameObject pool6 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool004(); if (pool6 != null) { pool6.transform.parent = reactivateObject.transform; pool6.transform.localPosition = pos [8]; pool6.SetActive (true); } }
                if (whichAlternate == 7) { GameObject pool7 = NewBeachPoolObstaclePoolerScript.currentObstacle.GetPooledPool004Bent(); if (pool7 != null) { pool7.transform.parent = reactivateObject.transform; pool7.transform.localPosition = pos [8]; pool7.SetActive (true); } }
                Debug.Log ("Beach Water Pool Spawned in Pos 8");
			}
			// Cleared only here, after the slot pass has already read the flag for slots 8, 18 and
			// 28; moving this reset earlier would let barrels and trees fill the pool spots.
			waterPoolSpawnable = false;

		}
	}
}
