/*
 * Builds one stretch of grassy level each time this component is enabled. OnEnable rolls a table
 * of per-slot values and a layout number, picks a section type from the range the layout number
 * falls into, and schedules that section's spawn method by name after obstacleSpawnDelay. The
 * spawn methods take ready objects from several static poolers, parent them under reactivateObject
 * and place them at local offsets taken from the pos array by slot number. A running count of
 * finished builds widens the slot roll and unlocks the block, cabin, sheep, cemetery, dirt path
 * and ore variants once it passes each threshold. After a build, Reactivate switches
 * reactivateObject off and on, and reactivateToggle keeps further enables from building again
 * until one second after that.
 */
using UnityEngine;

/// <summary>
/// The limit fields split the layout roll into consecutive half-open ranges [lower, limit), each
/// starting at the previous range's limit and tested in that fixed order. Limits without an
/// initializer start at 0, and a range whose limit is not above its lower bound can never be
/// chosen, so raising one limit in the Inspector shrinks the range after it.
/// </summary>
public class ObstacleMultipleShotScript : MonoBehaviour {
	/// <summary>
	/// Layout roll for the current build, drawn in OnEnable; only the else-if chain there reads it,
	/// and the first range that contains it wins.
	/// </summary>
	private int obstacleLayoutVariable;
	/// <summary>
	/// Exclusive top of the path-through-trees range, which starts at forkSectionLimit, and lower
	/// bound of the block range. While it stays at or below forkSectionLimit the path-through-trees
	/// section cannot be chosen.
	/// </summary>
	public int treePathLimit;
	/// <summary>
	/// Overwritten in Start with the stored PlayerPrefs value; GetInt yields 0 when the key is
	/// absent, so the initial 1 only holds until Start runs.
	/// </summary>
	private int activeVehicle = 1;
	/// <summary>
	/// Inclusive lower bound of the layout roll and also the start of the randomized-section range,
	/// so no roll ever falls below that range.
	/// </summary>
	public int obstacleLayoutVarMin = 1;
	/// <summary>
	/// Random.Range with int arguments excludes the maximum, so the defaults give rolls 1 to 12.
	/// The ore range starts at 35 and the platform range at 40 by default, so those sections only
	/// appear if this maximum is raised above 35.
	/// </summary>
	public int obstacleLayoutVarMax = 13;
	/// <summary>
	/// Rolls from obstacleLayoutVarMin up to 7 build a randomized section; with the default bounds
	/// that is 7 of the 12 possible rolls.
	/// </summary>
	public int randomSectionLimit = 8;
	/// <summary>
	/// With the defaults only the single roll 8 lies between randomSectionLimit and this limit, so
	/// the fork or overpass section has a 1 in 12 chance per build.
	/// </summary>
	public int forkSectionLimit = 9;
	/// <summary>
	/// Exclusive top of the block range [treePathLimit, blockLimit); a roll there builds blocks
	/// only once enough sections exist and otherwise falls back to a randomized section.
	/// </summary>
	public int blockLimit;
	/// <summary>
	/// Block pieces need numberOfGrassySections strictly above this value; a count equal to it
	/// still gets the randomized section.
	/// </summary>
	public int blockNumberThreshold;
	/// <summary>
	/// Exclusive top of the cabin range, which starts at blockLimit.
	/// </summary>
	public int cabinLimit;
	/// <summary>
	/// Set in OnEnable when a cabin-range roll meets the count threshold; GrassyRandomizedSection
	/// reads it when it runs, places one cabin and clears it.
	/// </summary>
	public bool cabinSpawnable;
	/// <summary>
	/// Cabins become possible only after more than this many builds; before that a cabin-range roll
	/// still produces an ordinary randomized section.
	/// </summary>
	public int cabinNumberThreshold;
	/// <summary>
	/// Once the build count exceeds this value, the next cabin-range roll raises
	/// burntCabinWhichAlternateMax and burnt cabins can appear from then on.
	/// </summary>
	public int burntCabinNumberThreshold = 4;
	/// <summary>
	/// Exclusive maximum for whichCabin. At 4 the draw is 1 to 3, so every cabin is an ordinary
	/// one; after the raise to 5 the draw is 1 to 4 and a 4 selects the burnt cabin, one time in
	/// four. Nothing in this class lowers it again.
	/// </summary>
	private int burntCabinWhichAlternateMax = 4;
	/// <summary>
	/// Cabin variant draw for the current randomized section: 1 to 3 give the ordinary cabin, 4 the
	/// burnt one.
	/// </summary>
	private int whichCabin;
	/// <summary>
	/// Sheep range [cabinLimit, sheepLimit), threshold and flag follow the cabin pattern: OnEnable
	/// sets the flag and GrassyRandomizedSection places one sheep group at pos[18] and clears it.
	/// </summary>
	public int sheepLimit;
	public bool sheepSpawnable;
	public int sheepNumberThreshold;
	/// <summary>
	/// Cemetery fields mirror the sheep ones with the range [sheepLimit, cemetaryLimit), their own
	/// pooler and the same pos[18] offset.
	/// </summary>
	public int cemetaryLimit;
	public bool cemetarySpawnable;
	public int cemetaryNumberThreshold;
	/// <summary>
	/// Copied into cemetaryNumberThreshold by Start when the stored vehicle value is 14.
	/// </summary>
	public int cemetaryNumberThresholdForHearse = 4;
	/// <summary>
	/// Flag for the dirt path, set in OnEnable and cleared at the end of the dirt path block in
	/// GrassyRandomizedSection whether or not a path object was returned.
	/// </summary>
	private bool dirtPathSpawnable;
	/// <summary>
	/// Master switch: while false, dirt-path-range rolls never set dirtPathSpawnable and only build
	/// a plain randomized section.
	/// </summary>
	public bool dirtPathCanSpawn;
	/// <summary>
	/// Exclusive top of the dirt path range, which starts at cemetaryLimit, and start of the ore
	/// range.
	/// </summary>
	public int dirtPathLimit = 35;
	public int dirtPathNumberThreshold = 3;
	/// <summary>
	/// With the defaults the ore range is rolls 35 to 39; above oreMultiShotNumberThreshold builds
	/// such a roll gets the ore section instead of a randomized one.
	/// </summary>
	public int oreMultiShotLimit = 40;
	public int oreMultiShotNumberThreshold = 8;
	/// <summary>
	/// With the defaults the platform range is rolls 40 to 44; unlike the other special sections it
	/// has no build-count threshold.
	/// </summary>
	public int platformLimit = 45;
	/// <summary>
	/// Bounds for every obstacleVar entry; the maximum is exclusive, so the defaults give values 1
	/// to 9.
	/// </summary>
	public int obstaclePickMin = 1;
	public int obstaclePickMax = 10;
	/// <summary>
	/// One roll per placement slot, refilled on every enable that passes the reactivate guard.
	/// GrassyRandomizedSection reads slots 1 to 33, so pos must hold at least 34 offsets for it.
	/// </summary>
	private int[] obstacleVar = new int[34];
	/// <summary>
	/// After more than this many builds, OnEnable replaces obstaclePickMax with
	/// obstaclePickMaxDifficultyTwo, and the field keeps the larger value for the rest of this
	/// component's life.
	/// </summary>
	public int difficultyTwoThreshold = 5;
	/// <summary>
	/// With this maximum each slot rolls 1 to 14. Under the default type ranges values 10 to 14
	/// match none of the four checks in GrassyRandomizedSection, so about 5 of every 14 slots stay
	/// empty, while at the lower maximum every value from 1 to 9 places something.
	/// </summary>
	public int obstaclePickMaxDifficultyTwo = 15;
	/// <summary>
	/// Half-open slot-value ranges for GrassyRandomizedSection. Defaults: rock 1 to 4, tree 5 and
	/// 6, grass bunch 6 and 7, flat rock 8 and 9. Rock and tree are alternatives, but the grass
	/// bunch and flat rock checks stand alone, so a 6 yields both a tree and a grass bunch at the
	/// same offset.
	/// </summary>
	public int rockVarMin = 1;
	public int rockVarMax = 5;
	public int treeVarMin = 5;
	public int treeVarMax = 7;
	public int grassBunchVarMin = 6;
	public int grassBunchVarMax = 8;
	public int flatRockVarMin = 8;
	public int flatRockVarMax = 10;
	public int bumpDitchVarMin = 10;
	public int bumpDitchVarMax = 12;
	/// <summary>
	/// Scratch draw shared by every variant choice in every method; each use re-rolls it first, so
	/// no value carries meaning from one use to the next.
	/// </summary>
	private int whichAlternate;
	/// <summary>
	/// Builds counted so far on this component, including builds whose roll matched no range; every
	/// threshold compares against it with a strict greater-than.
	/// </summary>
	public int numberOfGrassySections = 0;
	/// <summary>
	/// Seconds after level load before enables start building; enables before then roll the slot
	/// table but build nothing and arm no Reactivate.
	/// </summary>
	public float instantiationDelay = 0f;
	/// <summary>
	/// Latched true by the first enable past instantiationDelay and never cleared in this class, so
	/// the time check is skipped from then on.
	/// </summary>
	public bool instantiationDelayEnded;
	/// <summary>
	/// Delay handed to Invoke for the chosen section method; the flags OnEnable sets are read only
	/// when that method later runs.
	/// </summary>
	public float obstacleSpawnDelay = 0;
	/// <summary>
	/// Local offsets in reactivateObject's space, indexed by slot number; slot 0 is used by the
	/// fork and overpass pieces.
	/// </summary>
	public Vector3[] pos;
	/// <summary>
	/// Extra wait after obstacleSpawnDelay before Reactivate switches reactivateObject off and on.
	/// </summary>
	public float reactivateDelay;
	/// <summary>
	/// Guard for OnEnable: while true, enables do nothing. Set when a build is scheduled and
	/// cleared one second after Reactivate has run.
	/// </summary>
	public bool reactivateToggle;
	/// <summary>
	/// Parent of every spawned piece; switching it off and on in Reactivate also deactivates and
	/// reactivates those children.
	/// </summary>
	public GameObject reactivateObject;
	/// <summary>
	/// False from the moment a build schedules Reactivate until Reactivate has run, true
	/// afterwards.
	/// </summary>
	public bool turnedOffAndOn;

	void Awake () {
	}

	/// <summary>
	/// Unity calls OnEnable before Start on an object's first activation, so the cemetery override
	/// below only affects builds from the second enable on.
	/// </summary>
	void Start () {
		activeVehicle = PlayerPrefs.GetInt("Active Vehicle");

		// Vehicle value 14 swaps in cemetaryNumberThresholdForHearse, 4 by default, as the
		// cemetery threshold; the Inspector value is lost for this instance.
		if (activeVehicle == 14) {
			cemetaryNumberThreshold = cemetaryNumberThresholdForHearse;
		}
	}

	/// <summary>
	/// Runs on every activation: rolls the slot table and, once the start delay has passed, rolls a
	/// layout, schedules one section method by name, counts the build and schedules Reactivate.
	/// Because the methods are invoked by string, renaming any of them makes its Invoke find
	/// nothing and that section never spawns.
	/// </summary>
	void OnEnable () {
		// Skips the whole build while the previous one is still inside its reactivate window,
		// including any enable that Reactivate's own off/on causes when this component sits under
		// reactivateObject.
		if (reactivateToggle == false) {
			// With the default threshold 5, the build at count 5 still rolls 1 to 9; the next one,
			// at count 6, is the first to roll 1 to 14.
			if (numberOfGrassySections > difficultyTwoThreshold) {
				obstaclePickMax = obstaclePickMaxDifficultyTwo;
			}

			// Rolled here, before the delay check, so each build reads a table drawn on its own
			// enable.
			for (int a = 0; a < obstacleVar.Length; a++) {
				obstacleVar[a] = Random.Range(obstaclePickMin, obstaclePickMax);
			}

			// Compares against time since the level loaded, not since this object was enabled.
			if (instantiationDelayEnded == false && Time.timeSinceLevelLoad > instantiationDelay) {
				instantiationDelayEnded = true;
			}

			if (instantiationDelayEnded == true) {
				// Exclusive maximum again: the default bounds give 1 to 12.
				obstacleLayoutVariable = Random.Range (obstacleLayoutVarMin, obstacleLayoutVarMax);

				// Ranges are tested in order and only the first match runs. A roll that matches
				// none still reaches the counter below, so the build is counted although nothing
				// is scheduled.
				if (obstacleLayoutVariable >= obstacleLayoutVarMin && obstacleLayoutVariable < randomSectionLimit) {
					Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);
				} else if (obstacleLayoutVariable >= randomSectionLimit && obstacleLayoutVariable < forkSectionLimit) {
					// Draws 1 to 4: values 1 to 3 schedule the fork, three times in four, and 4
					// the overpass.
					whichAlternate = Random.Range (1, 5);

					if (whichAlternate >= 1 && whichAlternate <= 3) {
						Invoke ("FireGrassyFork", obstacleSpawnDelay);
					}

					if (whichAlternate == 4) {
						Invoke ("FireGrassyOverpass", obstacleSpawnDelay);
					}
				} else if (obstacleLayoutVariable >= forkSectionLimit && obstacleLayoutVariable < treePathLimit) {
					// Empty while treePathLimit is at or below forkSectionLimit.
					Invoke ("GrassyPathThroughTreesSection", obstacleSpawnDelay);

				}else if (obstacleLayoutVariable >= treePathLimit && obstacleLayoutVariable < blockLimit) {
					// The two checks are complementary, so exactly one method is scheduled for a
					// block-range roll.
					if (numberOfGrassySections > blockNumberThreshold) {
						Invoke ("GrassyBlockSection", obstacleSpawnDelay);
					} else if (numberOfGrassySections <= blockNumberThreshold) {
						Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);
					}
				} else if (obstacleLayoutVariable >= blockLimit && obstacleLayoutVariable < cabinLimit) {
					// The cabin is not its own section: the flag rides along with an ordinary
					// randomized section, which places the cabin after its slot obstacles. Below
					// the threshold the flag is left as it was.
					if (numberOfGrassySections > cabinNumberThreshold) {
						cabinSpawnable = true;
						Debug.Log ("CabinSection");
					}
					Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);

					// Invoke never calls the method on the same frame, so this raise lands before
					// the scheduled section reads the cap, and the first eligible build can
					// already draw a burnt cabin.
					if (numberOfGrassySections > burntCabinNumberThreshold) {
						burntCabinWhichAlternateMax = 5;
					}
				} else if (obstacleLayoutVariable >= cabinLimit && obstacleLayoutVariable < sheepLimit) {
					// Same pattern as cabins: the sheep flag is consumed by the randomized section
					// scheduled right after.
					if (numberOfGrassySections > sheepNumberThreshold) {
						sheepSpawnable = true;
						Debug.Log ("SheepSection");
					}
					Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);
				}else if (obstacleLayoutVariable >= sheepLimit && obstacleLayoutVariable < cemetaryLimit) {
					// The threshold here may already be the override Start copied in.
					if (numberOfGrassySections > cemetaryNumberThreshold) {
						cemetarySpawnable = true;
						Debug.Log ("CemetarySection");
					}
					Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);
				}else if (obstacleLayoutVariable >= cemetaryLimit && obstacleLayoutVariable < dirtPathLimit) {
					// Needs both the count threshold and the dirtPathCanSpawn switch; the
					// randomized section is scheduled either way.
					if (numberOfGrassySections > dirtPathNumberThreshold && dirtPathCanSpawn == true) {
						dirtPathSpawnable = true;
						Debug.Log ("dirtPathSection");
					}
					Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);
				}else if (obstacleLayoutVariable >= dirtPathLimit && obstacleLayoutVariable < oreMultiShotLimit) {
					// Above the threshold the ore section replaces the randomized one; at or below
					// it the second check schedules the randomized section, so exactly one of the
					// two runs.
					if (numberOfGrassySections > oreMultiShotNumberThreshold) {
						Invoke ("oreSection", obstacleSpawnDelay);
						Debug.Log ("ore Multishot Section");
					}
					if (numberOfGrassySections <= oreMultiShotNumberThreshold) {
						Invoke ("GrassyRandomizedSection", obstacleSpawnDelay);
					}
				}else if (obstacleLayoutVariable >= oreMultiShotLimit && obstacleLayoutVariable < platformLimit) {
					// Scheduled regardless of the build count.
					Invoke ("platformSection", obstacleSpawnDelay);
					Debug.Log ("platform");
				}
				// Incremented now, before the scheduled method runs, so the thresholds checked on
				// the next enable already see this build.
				numberOfGrassySections += 1;
			}
			// Only enables that passed the start delay arm the reactivate cycle; an enable during
			// the delay leaves the guard down, so the next enable tries again.
			if (instantiationDelayEnded == true) {
				// Counted from this enable: with obstacleSpawnDelay 0.5 and reactivateDelay 1 the
				// section spawns at 0.5 s and Reactivate runs at 1.5 s.
				Invoke ("Reactivate", obstacleSpawnDelay + reactivateDelay);
				reactivateToggle = true;
				turnedOffAndOn = false;
			}
		}
	}

	/// <summary>
	/// Turns reactivateObject off and straight back on, so it and every spawned child run their
	/// disable and enable callbacks once more; the guard stays up for one more second through
	/// ReactivateFalse.
	/// </summary>
	void Reactivate () {	
		reactivateObject.SetActive(false);
		reactivateObject.SetActive(true);
		turnedOffAndOn = true;
		Invoke ("ReactivateFalse", 1);
	}

	/// <summary>
	/// Ends the reactivate window; the next enable after this builds a new layout.
	/// </summary>
	void ReactivateFalse () {
		reactivateToggle = false;
	}

	/// <summary>
	/// Walks slots 1 to 33 in order, turning each obstacleVar value into zero, one or two pooled
	/// pieces at that slot's offset, then places at most one cabin, sheep group, cemetery group and
	/// dirt path if their flags are set. When the tree pooler returns null in slots 2 to 33, or the
	/// cabin, sheep or cemetery pooler returns null, the method returns at once, skipping every
	/// later slot and flagged piece for this build.
	/// </summary>
	void GrassyRandomizedSection () {
		Debug.Log ("GrassyRandomizedSection");
		// Slot 1 shows the four checks every slot repeats. Rock and tree form an else-if pair,
		// while grass bunch and flat rock are separate ifs on the same value. With the defaults a
		// 3 gives a rock, a 6 a tree plus a grass bunch, and a 9 a flat rock group.
		if (obstacleVar[1] >= rockVarMin && obstacleVar[1] < rockVarMax) {
			// 1 or 2, choosing between the two rock pools with equal odds.
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					// Parenting before setting localPosition makes the pos offset relative to
					// reactivateObject; activation comes last so the piece first appears already
					// in place.
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[1] >= treeVarMin && obstacleVar[1] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[1];
				obstacle.SetActive (true);
			}
		}

		// Draws 1 to 3 to pick one of three grass prop pools.
		if (obstacleVar[1] >= grassBunchVarMin && obstacleVar[1] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
		}

		// With the default pick bounds values 8 and 9 land here, two chances in nine per slot.
		if (obstacleVar[1] >= flatRockVarMin && obstacleVar[1] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[1];
				obstacle.SetActive (true);
			}
		}

		// pos[2] is also the first cabin offset, so a cabin drawn there later in this call sits at
		// the same spot as this slot's piece.
		if (obstacleVar[2] >= rockVarMin && obstacleVar[2] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[2] >= treeVarMin && obstacleVar[2] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			// From slot 2 on, a null tree ends the whole method: later slots stay bare, and any
			// set cabin, sheep, cemetery or dirt path flag stays set, so that piece is tried again
			// in the next randomized section.
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[2];
			obstacle.SetActive (true);
		}
		if (obstacleVar[2] >= grassBunchVarMin && obstacleVar[2] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[2] >= flatRockVarMin && obstacleVar[2] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[2];
				obstacle.SetActive (true);
			}
		}
		// pos[3] is read by no other method. With the defaults a rock comes up here 4 times in 9
		// before the pick maximum is raised and 4 times in 14 after.
		if (obstacleVar[3] >= rockVarMin && obstacleVar[3] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[3];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[3];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[3] >= treeVarMin && obstacleVar[3] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[3];
			obstacle.SetActive (true);
		}

		if (obstacleVar[3] >= grassBunchVarMin && obstacleVar[3] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[3];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[3];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[3];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[3] >= flatRockVarMin && obstacleVar[3] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[3];
				obstacle.SetActive (true);
			}
		}

		// pos[4] is also the second cabin offset, a fixed tree in the path-through-trees layout
		// and a block slot.
		if (obstacleVar[4] >= rockVarMin && obstacleVar[4] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[4] >= treeVarMin && obstacleVar[4] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[4];
			obstacle.SetActive (true);
		}

		if (obstacleVar[4] >= grassBunchVarMin && obstacleVar[4] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[4] >= flatRockVarMin && obstacleVar[4] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[4];
				obstacle.SetActive (true);
			}
		}

		// A 5 is the one default value that yields a tree alone; a 6 adds a grass bunch at the
		// same offset.
		if (obstacleVar[5] >= rockVarMin && obstacleVar[5] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[5];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[5];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[5] >= treeVarMin && obstacleVar[5] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[5];
			obstacle.SetActive (true);
		}

		if (obstacleVar[5] >= grassBunchVarMin && obstacleVar[5] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[5];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[5];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[5];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[5] >= flatRockVarMin && obstacleVar[5] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[5];
				obstacle.SetActive (true);
			}
		}


		// pos[6] is read only here. The rock draw overwrites whichAlternate left by slot 5, which
		// is harmless because every slot re-rolls it before reading.
		if (obstacleVar[6] >= rockVarMin && obstacleVar[6] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[6];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[6];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[6] >= treeVarMin && obstacleVar[6] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[6];
			obstacle.SetActive (true);
		}

		if (obstacleVar[6] >= grassBunchVarMin && obstacleVar[6] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[6];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[6];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[6];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[6] >= flatRockVarMin && obstacleVar[6] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[6];
				obstacle.SetActive (true);
			}
		}

		// pos[7] also holds the second platform piece for platformSection alternate 1.
		if (obstacleVar[7] >= rockVarMin && obstacleVar[7] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[7];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[7];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[7] >= treeVarMin && obstacleVar[7] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[7];
			obstacle.SetActive (true);
		}

		if (obstacleVar[7] >= grassBunchVarMin && obstacleVar[7] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[7];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[7];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[7];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[7] >= flatRockVarMin && obstacleVar[7] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[7];
				obstacle.SetActive (true);
			}
		}

		// pos[8] is a fixed tree in the path-through-trees layout and the second platform piece
		// for alternate 2.
		if (obstacleVar[8] >= rockVarMin && obstacleVar[8] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[8];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[8];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[8] >= treeVarMin && obstacleVar[8] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[8];
			obstacle.SetActive (true);
		}

		if (obstacleVar[8] >= grassBunchVarMin && obstacleVar[8] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[8];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[8];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[8];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[8] >= flatRockVarMin && obstacleVar[8] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[8];
				obstacle.SetActive (true);
			}
		}

		// Slot 9 is also a block slot and a fixed tree in the path-through-trees layout.
		if (obstacleVar[9] >= rockVarMin && obstacleVar[9] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[9] >= treeVarMin && obstacleVar[9] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[9];
			obstacle.SetActive (true);
		}

		if (obstacleVar[9] >= grassBunchVarMin && obstacleVar[9] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[9] >= flatRockVarMin && obstacleVar[9] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[9];
				obstacle.SetActive (true);
			}
		}

		// pos[10] is a fixed tree in the path-through-trees layout; no block or cabin uses it.
		if (obstacleVar[10] >= rockVarMin && obstacleVar[10] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[10];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[10];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[10] >= treeVarMin && obstacleVar[10] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[10];
			obstacle.SetActive (true);
		}

		if (obstacleVar[10] >= grassBunchVarMin && obstacleVar[10] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[10];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[10];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[10];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[10] >= flatRockVarMin && obstacleVar[10] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[10];
				obstacle.SetActive (true);
			}
		}

		// Slots 11 and 12 are read only by this method. Once the pick maximum is 15, a value of 10
		// to 14 passes none of the four checks and the slot stays empty.
		if (obstacleVar[11] >= rockVarMin && obstacleVar[11] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[11];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[11];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[11] >= treeVarMin && obstacleVar[11] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[11];
			obstacle.SetActive (true);
		}

		if (obstacleVar[11] >= grassBunchVarMin && obstacleVar[11] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[11];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[11];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[11];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[11] >= flatRockVarMin && obstacleVar[11] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[11];
				obstacle.SetActive (true);
			}
		}

		// With the defaults the chance of each outcome here is rock 4/9, tree only 1/9, tree plus
		// grass 1/9, grass only 1/9, flat rock 2/9.
		if (obstacleVar[12] >= rockVarMin && obstacleVar[12] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[12];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[12];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[12] >= treeVarMin && obstacleVar[12] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[12];
			obstacle.SetActive (true);
		}

		if (obstacleVar[12] >= grassBunchVarMin && obstacleVar[12] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[12];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[12];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[12];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[12] >= flatRockVarMin && obstacleVar[12] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[12];
				obstacle.SetActive (true);
			}
		}

		// pos[13] is also the third cabin offset and a block slot.
		if (obstacleVar[13] >= rockVarMin && obstacleVar[13] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[13] >= treeVarMin && obstacleVar[13] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[13];
			obstacle.SetActive (true);
		}

		if (obstacleVar[13] >= grassBunchVarMin && obstacleVar[13] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[13] >= flatRockVarMin && obstacleVar[13] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[13];
				obstacle.SetActive (true);
			}
		}

		// Slots 14 to 17 are consecutive fixed trees in the path-through-trees layout.
		if (obstacleVar[14] >= rockVarMin && obstacleVar[14] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[14];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[14];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[14] >= treeVarMin && obstacleVar[14] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[14];
			obstacle.SetActive (true);
		}

		if (obstacleVar[14] >= grassBunchVarMin && obstacleVar[14] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[14];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[14];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[14];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[14] >= flatRockVarMin && obstacleVar[14] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[14];
				obstacle.SetActive (true);
			}
		}

		// pos[15] is read by this method and as a fixed tree in the path-through-trees layout.
		if (obstacleVar[15] >= rockVarMin && obstacleVar[15] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[15];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[15];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[15] >= treeVarMin && obstacleVar[15] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[15];
			obstacle.SetActive (true);
		}

		if (obstacleVar[15] >= grassBunchVarMin && obstacleVar[15] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[15];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[15];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[15];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[15] >= flatRockVarMin && obstacleVar[15] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[15];
				obstacle.SetActive (true);
			}
		}

		// pos[16] is also a block slot and a fixed tree in the path-through-trees layout.
		if (obstacleVar[16] >= rockVarMin && obstacleVar[16] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[16] >= treeVarMin && obstacleVar[16] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[16];
			obstacle.SetActive (true);
		}

		if (obstacleVar[16] >= grassBunchVarMin && obstacleVar[16] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[16] >= flatRockVarMin && obstacleVar[16] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[16];
				obstacle.SetActive (true);
			}
		}

		// pos[17] is a fixed tree in the path-through-trees layout.
		if (obstacleVar[17] >= rockVarMin && obstacleVar[17] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[17];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[17];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[17] >= treeVarMin && obstacleVar[17] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[17];
			obstacle.SetActive (true);
		}

		if (obstacleVar[17] >= grassBunchVarMin && obstacleVar[17] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[17];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[17];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[17];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[17] >= flatRockVarMin && obstacleVar[17] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[17];
				obstacle.SetActive (true);
			}
		}

		// pos[18] is shared with the sheep and cemetery groups placed later in this call and with
		// the ore piece in oreSection.
		if (obstacleVar[18] >= rockVarMin && obstacleVar[18] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[18];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[18];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[18] >= treeVarMin && obstacleVar[18] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[18];
			obstacle.SetActive (true);
		}

		if (obstacleVar[18] >= grassBunchVarMin && obstacleVar[18] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[18];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[18];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[18];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[18] >= flatRockVarMin && obstacleVar[18] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[18];
				obstacle.SetActive (true);
			}
		}

		// pos[19] is also the fourth cabin offset and a block slot.
		if (obstacleVar[19] >= rockVarMin && obstacleVar[19] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[19] >= treeVarMin && obstacleVar[19] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[19];
			obstacle.SetActive (true);
		}

		if (obstacleVar[19] >= grassBunchVarMin && obstacleVar[19] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[19] >= flatRockVarMin && obstacleVar[19] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[19];
				obstacle.SetActive (true);
			}
		}

		// Slots 20 to 23 are consecutive fixed trees in the path-through-trees layout.
		if (obstacleVar[20] >= rockVarMin && obstacleVar[20] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[20];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[20];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[20] >= treeVarMin && obstacleVar[20] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[20];
			obstacle.SetActive (true);
		}

		if (obstacleVar[20] >= grassBunchVarMin && obstacleVar[20] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[20];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[20];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[20];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[20] >= flatRockVarMin && obstacleVar[20] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[20];
				obstacle.SetActive (true);
			}
		}

		// pos[21] is a fixed tree in the path-through-trees layout.
		if (obstacleVar[21] >= rockVarMin && obstacleVar[21] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[21];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[21];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[21] >= treeVarMin && obstacleVar[21] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[21];
			obstacle.SetActive (true);
		}

		if (obstacleVar[21] >= grassBunchVarMin && obstacleVar[21] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[21];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[21];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[21];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[21] >= flatRockVarMin && obstacleVar[21] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[21];
				obstacle.SetActive (true);
			}
		}

		// pos[22] is the fifth cabin offset, a block slot and a fixed tree in the
		// path-through-trees layout.
		if (obstacleVar[22] >= rockVarMin && obstacleVar[22] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[22] >= treeVarMin && obstacleVar[22] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[22];
			obstacle.SetActive (true);
		}

		if (obstacleVar[22] >= grassBunchVarMin && obstacleVar[22] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[22] >= flatRockVarMin && obstacleVar[22] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[22];
				obstacle.SetActive (true);
			}
		}

		// pos[23] is a fixed tree in the path-through-trees layout.
		if (obstacleVar[23] >= rockVarMin && obstacleVar[23] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[23];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[23];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[23] >= treeVarMin && obstacleVar[23] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[23];
			obstacle.SetActive (true);
		}

		if (obstacleVar[23] >= grassBunchVarMin && obstacleVar[23] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[23];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[23];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[23];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[23] >= flatRockVarMin && obstacleVar[23] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[23];
				obstacle.SetActive (true);
			}
		}

		// pos[24] is also where platformSection alternate 4 places its single piece.
		if (obstacleVar[24] >= rockVarMin && obstacleVar[24] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[24];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[24];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[24] >= treeVarMin && obstacleVar[24] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[24];
			obstacle.SetActive (true);
		}

		if (obstacleVar[24] >= grassBunchVarMin && obstacleVar[24] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[24];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[24];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[24];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[24] >= flatRockVarMin && obstacleVar[24] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[24];
				obstacle.SetActive (true);
			}
		}

		// pos[25] is read only here; a null tree at this slot still ends the method and skips
		// slots 26 to 33.
		if (obstacleVar[25] >= rockVarMin && obstacleVar[25] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[25];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[25];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[25] >= treeVarMin && obstacleVar[25] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[25];
			obstacle.SetActive (true);
		}

		if (obstacleVar[25] >= grassBunchVarMin && obstacleVar[25] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[25];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[25];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[25];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[25] >= flatRockVarMin && obstacleVar[25] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[25];
				obstacle.SetActive (true);
			}
		}

		// pos[26] holds the first platform piece for alternate 2, the single piece for alternate 3
		// and a fixed tree in the path-through-trees layout.
		if (obstacleVar[26] >= rockVarMin && obstacleVar[26] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[26];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[26];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[26] >= treeVarMin && obstacleVar[26] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[26];
			obstacle.SetActive (true);
		}

		if (obstacleVar[26] >= grassBunchVarMin && obstacleVar[26] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[26];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[26];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[26];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[26] >= flatRockVarMin && obstacleVar[26] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[26];
				obstacle.SetActive (true);
			}
		}
		
		// pos[27] is a fixed tree in the path-through-trees layout.
		if (obstacleVar[27] >= rockVarMin && obstacleVar[27] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[27];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[27];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[27] >= treeVarMin && obstacleVar[27] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[27];
			obstacle.SetActive (true);
		}

		if (obstacleVar[27] >= grassBunchVarMin && obstacleVar[27] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[27];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[27];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[27];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[27] >= flatRockVarMin && obstacleVar[27] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[27];
				obstacle.SetActive (true);
			}
		}

		// pos[28] holds the first platform piece for alternate 1 and a fixed tree in the
		// path-through-trees layout.
		if (obstacleVar[28] >= rockVarMin && obstacleVar[28] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[28];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[28];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[28] >= treeVarMin && obstacleVar[28] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[28];
			obstacle.SetActive (true);
		}

		if (obstacleVar[28] >= grassBunchVarMin && obstacleVar[28] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[28];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[28];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[28];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[28] >= flatRockVarMin && obstacleVar[28] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[28];
				obstacle.SetActive (true);
			}
		}

		// pos[29] is read only here.
		if (obstacleVar[29] >= rockVarMin && obstacleVar[29] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[29];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[29];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[29] >= treeVarMin && obstacleVar[29] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[29];
			obstacle.SetActive (true);
		}

		if (obstacleVar[29] >= grassBunchVarMin && obstacleVar[29] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[29];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[29];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[29];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[29] >= flatRockVarMin && obstacleVar[29] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[29];
				obstacle.SetActive (true);
			}
		}

		// pos[30] is also a block slot.
		if (obstacleVar[30] >= rockVarMin && obstacleVar[30] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[30] >= treeVarMin && obstacleVar[30] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[30];
			obstacle.SetActive (true);
		}

		if (obstacleVar[30] >= grassBunchVarMin && obstacleVar[30] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[30] >= flatRockVarMin && obstacleVar[30] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[30];
				obstacle.SetActive (true);
			}
		}

		// pos[31] is a block slot and the last fixed tree in the path-through-trees layout.
		if (obstacleVar[31] >= rockVarMin && obstacleVar[31] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[31] >= treeVarMin && obstacleVar[31] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[31];
			obstacle.SetActive (true);
		}

		if (obstacleVar[31] >= grassBunchVarMin && obstacleVar[31] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[31] >= flatRockVarMin && obstacleVar[31] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[31];
				obstacle.SetActive (true);
			}
		}

		// pos[32] is also a block slot and the offset of every dirt path piece placed at the end
		// of this call.
		if (obstacleVar[32] >= rockVarMin && obstacleVar[32] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[32] >= treeVarMin && obstacleVar[32] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[32];
			obstacle.SetActive (true);
		}

		if (obstacleVar[32] >= grassBunchVarMin && obstacleVar[32] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[32] >= flatRockVarMin && obstacleVar[32] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[32];
				obstacle.SetActive (true);
			}
		}

		// Slot 33 is the highest index this method reads from both obstacleVar and pos.
		if (obstacleVar[33] >= rockVarMin && obstacleVar[33] < rockVarMax) {
			whichAlternate = Random.Range (1, 3);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[33];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledRock2 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[33];
					obstacle.SetActive (true);
				}
			}
		} else if (obstacleVar[33] >= treeVarMin && obstacleVar[33] < treeVarMax) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[33];
			obstacle.SetActive (true);
		}

		if (obstacleVar[33] >= grassBunchVarMin && obstacleVar[33] < grassBunchVarMax) {
			whichAlternate = Random.Range (1, 4);
			if (whichAlternate == 1) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[33];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[33];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[33];
					obstacle.SetActive (true);
				}
			}
		}

		if (obstacleVar[33] >= flatRockVarMin && obstacleVar[33] < flatRockVarMax) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropGroup001 ();
			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[33];
				obstacle.SetActive (true);
			}
		}

		// Places at most one cabin per set flag: whichAlternate picks the offset (1 to 5 map to
		// pos 2, 4, 13, 19 and 22) and whichCabin picks the variant.
		if (cabinSpawnable == true) {
			whichAlternate = Random.Range (1, 6);
			// With the default cap of 4 this draws 1 to 3, so only ordinary cabins appear; once
			// the cap is 5, a 4 means the burnt cabin.
			whichCabin = Random.Range (1, burntCabinWhichAlternateMax);

			if (whichAlternate == 1) {
				// Values 1, 2 and 3 all lead here, so an ordinary cabin is three times as likely
				// as a burnt one after the cap is raised.
				if (whichCabin >= 1 && whichCabin < 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledCabin ();
					// Returning here skips the cabinSpawnable reset below as well as the sheep,
					// cemetery and dirt path blocks, so all those flags stay set for the next
					// randomized section.
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
					Debug.Log ("Cabin1Spawned");
				}

				// Only reachable once burntCabinWhichAlternateMax is 5.
				if (whichCabin == 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBurntCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[2];
					obstacle.SetActive (true);
					Debug.Log ("BurnCabin1Spawned");
				}
			}
			if (whichAlternate == 2) {
				if (whichCabin >= 1 && whichCabin < 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
					Debug.Log ("Cabin2Spawned");
				}

				if (whichCabin == 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBurntCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
					Debug.Log ("BurnCabin2Spawned");
				}
			}
			if (whichAlternate == 3) {
				if (whichCabin >= 1 && whichCabin < 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
					Debug.Log ("Cabin3Spawned");
				}

				if (whichCabin == 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBurntCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
					Debug.Log ("BurnCabin3Spawned");
				}
			}
			if (whichAlternate == 4) {
				if (whichCabin >= 1 && whichCabin < 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
					Debug.Log ("Cabin4Spawned");
				}

				if (whichCabin == 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBurntCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
					Debug.Log ("BurnCabin4Spawned");
				}
			}
			if (whichAlternate == 5) {
				if (whichCabin >= 1 && whichCabin < 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
					Debug.Log ("Cabin5Spawned");
				}

				if (whichCabin == 4) {
					GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBurntCabin ();
					if (obstacle == null) {
						return;
					}
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
					Debug.Log ("BurnCabin5Spawned");
				}
			}
			// Reached only if no cabin pooler call returned null above.
			cabinSpawnable = false;
		}

		// One sheep group at pos[18]; a null from the pooler returns before the flag is cleared.
		if (sheepSpawnable == true) {
			GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledSheepGroup ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[18];
			obstacle.SetActive (true);
			Debug.Log ("SheepGroupSpawned");
			sheepSpawnable = false;
		}

		// Uses its own pooler and the same pos[18] offset as the sheep group; a null keeps the
		// flag set and skips the dirt path block.
		if (cemetarySpawnable == true) {
			GameObject obstacle = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryGroup ();
			if (obstacle == null) {
				return;
			}
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[18];
			obstacle.SetActive (true);
			Debug.Log ("CemetaryGroupSpawned");
			cemetarySpawnable = false;
		}

		if (dirtPathSpawnable == true) {
			// Draws 1 to 7, one per path pool, all placed at pos[32].
			whichAlternate = Random.Range (1, 8);
			if (whichAlternate == 1) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath001 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath002 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath002Bent ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath003 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath003Bent ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 6) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath004 ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 7) {
				GameObject obstacle = NewPathObstaclePoolerScript.currentObstacle.GetPooledPath004Bent ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			Debug.Log ("dirtPathSpawned");
			// Cleared even when the chosen pool returned null, so each flag gives the dirt path
			// one attempt.
			dirtPathSpawnable = false;
		}
	}

	/// <summary>
	/// Places trees at eighteen fixed slots (1, 4, 5, 8, 9, 10, 14 to 17, 20 to 23, 26 to 28 and
	/// 31) without reading obstacleVar, leaving the other slots open as the path. All trees come
	/// from one pool, and the first null stops the method, so later trees in slot order are left
	/// out.
	/// </summary>
	void GrassyPathThroughTreesSection () {
		Debug.Log ("GrassyPathThroughTreesSection");

		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle == null) {
			return;
		}

		obstacle.transform.parent = reactivateObject.transform;
		obstacle.transform.localPosition = pos[1];
		obstacle.SetActive (true);

		// Trees are placed in slot order; each local name carries its slot number.
		GameObject obstacle4 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle4 == null) {
			return;
		}

		obstacle4.transform.parent = reactivateObject.transform;
		obstacle4.transform.localPosition = pos[4];
		obstacle4.SetActive (true);

		GameObject obstacle5 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle5 == null) {
			return;
		}

		obstacle5.transform.parent = reactivateObject.transform;
		obstacle5.transform.localPosition = pos[5];
		obstacle5.SetActive (true);

		GameObject obstacle8 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle8 == null) {
			return;
		}

		obstacle8.transform.parent = reactivateObject.transform;
		obstacle8.transform.localPosition = pos[8];
		obstacle8.SetActive (true);

		GameObject obstacle9 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle9 == null) {
			return;
		}

		obstacle9.transform.parent = reactivateObject.transform;
		obstacle9.transform.localPosition = pos[9];
		obstacle9.SetActive (true);

		GameObject obstacle10 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle10 == null) {
			return;
		}

		obstacle10.transform.parent = reactivateObject.transform;
		obstacle10.transform.localPosition = pos[10];
		obstacle10.SetActive (true);

		GameObject obstacle14 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle14 == null) {
			return;
		}

		obstacle14.transform.parent = reactivateObject.transform;
		obstacle14.transform.localPosition = pos[14];
		obstacle14.SetActive (true);

		GameObject obstacle15 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle15 == null) {
			return;
		}

		obstacle15.transform.parent = reactivateObject.transform;
		obstacle15.transform.localPosition = pos[15];
		obstacle15.SetActive (true);

		GameObject obstacle16 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle16 == null) {
			return;
		}

		obstacle16.transform.parent = reactivateObject.transform;
		obstacle16.transform.localPosition = pos[16];
		obstacle16.SetActive (true);

		GameObject obstacle17 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle17 == null) {
			return;
		}

		obstacle17.transform.parent = reactivateObject.transform;
		obstacle17.transform.localPosition = pos[17];
		obstacle17.SetActive (true);

		GameObject obstacle20 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle20 == null) {
			return;
		}

		obstacle20.transform.parent = reactivateObject.transform;
		obstacle20.transform.localPosition = pos[20];
		obstacle20.SetActive (true);

		GameObject obstacle21 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle21 == null) {
			return;
		}

		obstacle21.transform.parent = reactivateObject.transform;
		obstacle21.transform.localPosition = pos[21];
		obstacle21.SetActive (true);

		GameObject obstacle22 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle22 == null) {
			return;
		}

		obstacle22.transform.parent = reactivateObject.transform;
		obstacle22.transform.localPosition = pos[22];
		obstacle22.SetActive (true);

		GameObject obstacle23 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle23 == null) {
			return;
		}

		obstacle23.transform.parent = reactivateObject.transform;
		obstacle23.transform.localPosition = pos[23];
		obstacle23.SetActive (true);

		GameObject obstacle26 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle26 == null) {
			return;
		}

		obstacle26.transform.parent = reactivateObject.transform;
		obstacle26.transform.localPosition = pos[26];
		obstacle26.SetActive (true);

		GameObject obstacle27 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle27 == null) {
			return;
		}

		obstacle27.transform.parent = reactivateObject.transform;
		obstacle27.transform.localPosition = pos[27];
		obstacle27.SetActive (true);

		GameObject obstacle28 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle28 == null) {
			return;
		}

		obstacle28.transform.parent = reactivateObject.transform;
		obstacle28.transform.localPosition = pos[28];
		obstacle28.SetActive (true);

		GameObject obstacle31 = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle31 == null) {
			return;
		}

		obstacle31.transform.parent = reactivateObject.transform;
		obstacle31.transform.localPosition = pos[31];
		obstacle31.SetActive (true);
	}

	/// <summary>
	/// Scheduled only once the build count passes blockNumberThreshold. Checks ten slots (1, 4, 9,
	/// 13, 16, 19, 22, 30, 31 and 32), giving each that passes one block whose shape is drawn from
	/// five pools; a null from a pool just leaves that slot empty.
	/// </summary>
	void GrassyBlockSection () {
		Debug.Log ("GrassyBlockSection");

		// obstaclePickMax/1.5 divides an int by a double, so the cutoff is fractional: with 10 it
		// is 6.67 and values 1 to 6 pass, 6 of 9; with 15 it is exactly 10.0 and values 1 to 9
		// pass, 9 of 14.
		if (obstacleVar[1] >= obstaclePickMin && obstacleVar[1] < obstaclePickMax/1.5) {
			// 1 to 5 selects one of the five block pools with equal odds.
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[1];
					obstacle.SetActive (true);
				}
			}
		}

		// Same test and draw for slot 4, which is also the second cabin offset in randomized
		// sections.
		if (obstacleVar[4] >= obstaclePickMin && obstacleVar[4] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[4];
					obstacle.SetActive (true);
				}
			}
		}

		// Slot 9 uses the same obstacleVar entry the randomized section would have read; the table
		// is shared, not rolled separately for blocks.
		if (obstacleVar[9] >= obstaclePickMin && obstacleVar[9] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[9];
					obstacle.SetActive (true);
				}
			}
		}

		// Slot 13 shares its offset with the third cabin position.
		if (obstacleVar[13] >= obstaclePickMin && obstacleVar[13] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[13];
					obstacle.SetActive (true);
				}
			}
		}

		// Each slot draws its own shape, so two neighbouring slots can get different block shapes.
		if (obstacleVar[16] >= obstaclePickMin && obstacleVar[16] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[16];
					obstacle.SetActive (true);
				}
			}
		}

		// Slot 19 shares its offset with the fourth cabin position.
		if (obstacleVar[19] >= obstaclePickMin && obstacleVar[19] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[19];
					obstacle.SetActive (true);
				}
			}
		}

		// Slot 22 shares its offset with the fifth cabin position and a fixed tree in the
		// path-through-trees layout.
		if (obstacleVar[22] >= obstaclePickMin && obstacleVar[22] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[22];
					obstacle.SetActive (true);
				}
			}
		}

		// From slot 30 on, the block slots run consecutively: 30, 31 and 32.
		if (obstacleVar[30] >= obstaclePickMin && obstacleVar[30] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[30];
					obstacle.SetActive (true);
				}
			}
		}

		// With the raised pick maximum this slot passes 9 times in 14 instead of 6 times in 9.
		if (obstacleVar[31] >= obstaclePickMin && obstacleVar[31] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[31];
					obstacle.SetActive (true);
				}
			}
		}

		// pos[32] is also the dirt path offset, but a block section and a randomized section never
		// come from the same build.
		if (obstacleVar[32] >= obstaclePickMin && obstacleVar[32] < obstaclePickMax/1.5) {
			whichAlternate = Random.Range (1, 6);
			if (whichAlternate == 1) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlock ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 2) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockI ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 3) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockL ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 4) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockT ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
			if (whichAlternate == 5) {
				GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledBlockS ();
				if (obstacle != null) {
					obstacle.transform.parent = reactivateObject.transform;
					obstacle.transform.localPosition = pos[32];
					obstacle.SetActive (true);
				}
			}
		}
	}

	/// <summary>
	/// Places one ore piece from the ore stream pooler at pos[18]; a null from the pooler leaves
	/// the section empty.
	/// </summary>
	void oreSection () {
		GameObject obstacle = NewOreStreamPoolerScript.currentOreStream.GetPooledOreMultishot ();
		if (obstacle != null) {
			obstacle.transform.parent = reactivateObject.transform;
			obstacle.transform.localPosition = pos[18];
			obstacle.SetActive (true);
		}
	}

	void platformSection () {
		// Draws 1 to 4: alternates 1 and 2 place a pair of pieces (032 at pos 28 or 26, 033 at pos
		// 7 or 8), while alternates 3 and 4 place a single 034 piece at pos 26 or 24.
		whichAlternate = Random.Range (1, 5);

		if (whichAlternate == 1) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject032 ();

			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[28];
				obstacle.SetActive (true);
			}

			// Fetched and checked on its own, so this piece still appears when the first pool
			// returned null.
			GameObject obstacle2 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject033 ();

			if (obstacle2 != null) {
				obstacle2.transform.parent = reactivateObject.transform;
				obstacle2.transform.localPosition = pos[7];
				obstacle2.SetActive (true);
			}
		}
		if (whichAlternate == 2) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject032 ();

			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[26];
				obstacle.SetActive (true);
			}

			GameObject obstacle2 = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject033 ();

			if (obstacle2 != null) {
				obstacle2.transform.parent = reactivateObject.transform;
				obstacle2.transform.localPosition = pos[8];
				obstacle2.SetActive (true);
			}
		}
		if (whichAlternate == 3) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject034 ();

			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[26];
				obstacle.SetActive (true);
			}
		}
		if (whichAlternate == 4) {
			GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject034 ();

			if (obstacle != null) {
				obstacle.transform.parent = reactivateObject.transform;
				obstacle.transform.localPosition = pos[24];
				obstacle.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Places one tree at pos[1] and returns without effect when the tree pooler returns null.
	/// </summary>
	void FireGrassyTree () {
		GameObject obstacle = NewObstaclePoolerScript.currentObstacle.GetPooledTree ();
		if (obstacle == null) {
			return;
		}

		obstacle.transform.parent = reactivateObject.transform;
		obstacle.transform.localPosition = pos[1];
		obstacle.SetActive (true);
	}

	/// <summary>
	/// Places one pooled fork piece at pos[0], an offset none of the slot loops reach; chosen three
	/// times in four for fork-range rolls.
	/// </summary>
	void FireGrassyFork () {
		Debug.Log ("ForkSection");
		GameObject obstacle = NewGrassyForkPoolerScript.current.GetPooledObject ();
		if (obstacle == null) {
			return;
		}

		obstacle.transform.parent = reactivateObject.transform;
		obstacle.transform.localPosition = pos[0];
		// The chained assignment sets the world rotation of both the fork piece and this
		// component's own transform to 270 degrees about X, independent of reactivateObject's
		// rotation.
		obstacle.transform.rotation = transform.rotation = Quaternion.Euler (270, 0, 0);
		obstacle.SetActive (true);
	}

	/// <summary>
	/// Same placement as the fork but taken from the grassy prop pooler; chosen one time in four
	/// for fork-range rolls.
	/// </summary>
	void FireGrassyOverpass () {
		Debug.Log ("OverpassSection");

		GameObject obstacle = NewGrassyPropsObstaclePoolerScript.currentObstacle.GetPooledPropObject027 ();
		if (obstacle == null) {
			return;
		}

		obstacle.transform.parent = reactivateObject.transform;
		obstacle.transform.localPosition = pos[0];
		// As in FireGrassyFork, this also rewrites the rotation of this object's own transform.
		obstacle.transform.rotation = transform.rotation = Quaternion.Euler (270, 0, 0);
		obstacle.SetActive (true);
	}
}
