/*
 * Fills a track section with pooled obstacles each time its GameObject is enabled. OnEnable
 * rerolls a table of random numbers, decides whether walruses or penguins may appear, and uses
 * Invoke to run IceyRandomizedSection and later Reactivate. IceyRandomizedSection turns each
 * rolled number into a rock, a tree or nothing, parents each pick under reactivateObject at the
 * matching pos entry, adds the optional creature, ice-hole and iceberg pieces, then clears the
 * creature flags. Reactivate toggles reactivateObject off and on, and reactivateToggle keeps
 * OnEnable from spawning again until ReactivateFalse clears it one second later.
 */
using UnityEngine;

/// <summary>
/// All state lives in instance fields. OnEnable writes obstacleVar, walrusSpawnable and
/// penguinSpawnable, and the invoked IceyRandomizedSection reads them about obstacleSpawnDelay
/// seconds later, so anything that changes these fields in between changes what gets spawned. The
/// public fields act as Inspector settings, except numberOfIceySections, the two spawnable flags,
/// instantiationDelayEnded, reactivateToggle and turnedOffAndOn, which the code itself rewrites at
/// run time.
/// </summary>
public class IceyObstacleMultipleShotScript : MonoBehaviour
{
    //BEACH___________________________________________________________________________

    private int obstacleLayoutVariable;
    /// <summary>
    /// Bounds for the layout roll. Random.Range with int arguments excludes the upper bound, so the
    /// defaults 1 and 10 give a value from 1 to 9.
    /// </summary>
    public int obstacleLayoutVarMin = 1;
    public int obstacleLayoutVarMax = 10;

    /// <summary>
    /// Split points for the layout roll. Values from obstacleLayoutVarMin up to below
    /// randomSectionLimit give a plain section, and values from randomSectionLimit up to below
    /// walrusSectionLimit give a section that may carry walruses. With the default roll of 1 to 9
    /// every value is below 10, so the walrus band is reached only if obstacleLayoutVarMax is
    /// raised above 10. A roll at or above walrusSectionLimit schedules no spawn at all.
    /// </summary>
    public int randomSectionLimit = 10;
    public int walrusSectionLimit = 15;

    /// <summary>
    /// Minimum section counts, compared with a strict greater-than against numberOfIceySections
    /// before it is incremented. With a threshold of 2 the counter reads 0, 1 and 2 on the first
    /// three counted enables, so walruses or penguins can first appear on the fourth.
    /// </summary>
    public int walrusNumberThreshold = 2;
    public int penguinNumberThreshold = 2;

    /// <summary>
    /// Set by OnEnable when a walrus section is rolled and read by IceyRandomizedSection, which
    /// clears it when the walrus-only pass starts and again at the very end. OnEnable only ever
    /// sets it to true, so clearing it is left entirely to the spawn method.
    /// </summary>
    public bool walrusSpawnable = false;
    /// <summary>
    /// Set by OnEnable on a 50% roll once penguins are allowed. Unlike the walrus flag it is rolled
    /// even while the start delay is still running, so a value set then waits for the next
    /// IceyRandomizedSection call. The ice-hole pass and the final reset clear it.
    /// </summary>
    public bool penguinSpawnable = false;
    /// <summary>
    /// Scratch value reused for every coin flip in this class; each use assigns it right before
    /// reading it, so no roll carries over from one check to the next.
    /// </summary>
    private int whichAlternate;

    //obstacles set up below___________________________________________________________________________________

    public int obstaclePickMin = 1;
    /// <summary>
    /// Bounds for each entry of obstacleVar. With the defaults the roll is 1 to 9: 1 to 4 gives a
    /// rock, 5 or 6 a tree, and 7 to 9 leaves the slot empty, so about 44%, 22% and 33%. Raising
    /// the maximum to 13 keeps four rock values and two tree values but gives six empty ones out of
    /// 12.
    /// </summary>
    public int obstaclePickMax = 10; //obstacle distribution, increase to decrease chance

    /// <summary>
    /// One roll per obstacle slot. IceyRandomizedSection reads entries 1 to 33 and places entry i
    /// at pos[i], so pos needs at least 34 entries. The whole array is rerolled on every counted
    /// OnEnable, before the spawn is scheduled.
    /// </summary>
    private int[] obstacleVar = new int[34];
    /// <summary>
    /// Rock band, lower bound included and upper bound excluded: with 1 and 5 a slot rolled 1, 2, 3
    /// or 4 gets a rock. This band is tested first, so if it is set to overlap the tree band the
    /// shared values give rocks.
    /// </summary>
    public int iceyRockVarMin = 1;
    public int iceyRockVarMax = 5;
    /// <summary>
    /// Tree band, again with the upper bound excluded: 5 and 7 mean only 5 and 6 give a tree.
    /// Values inside neither band leave the slot empty.
    /// </summary>
    public int treeVarMin = 5;
    public int treeVarMax = 7;

    /// <summary>
    /// When true, IceyRandomizedSection gives a one-in-three chance of an ice hole at pos[18],
    /// which is also where a penguin ice-hole group can be added next to it.
    /// </summary>
    public bool iceHoleCanSpawn = true; //allow iceholes or not
    /// <summary>
    /// Checked only in the walrus band of OnEnable; when false, a walrus-band roll still spawns the
    /// normal rocks and trees but never sets walrusSpawnable.
    /// </summary>
    public bool walrusCanSpawn = true; //allow walrus spawn or not
    /// <summary>
    /// Defaults to off; when on, IceyRandomizedSection adds a 50% iceberg roll after the ice-hole
    /// pass, independent of the layout band and of the creature flags.
    /// </summary>
    public bool icebergCanSpawn = false; //allow iceberg spawn or not
    /// <summary>
    /// Gate for the penguin roll in OnEnable; while it is false OnEnable never sets
    /// penguinSpawnable, so both penguin passes in IceyRandomizedSection stay idle.
    /// </summary>
    public bool penguinCanSpawn = false; //allow penguins to spawn or not

    //______________________________________________________________________________________________________________________
    public int numberOfIceySections;
    /// <summary>
    /// Starts true, which skips the start delay entirely. If set false in the Inspector, OnEnable
    /// sets it back to true once more than instantiationDelay seconds have passed since Awake, and
    /// nothing here sets it false again.
    /// </summary>
    public bool instantiationDelayEnded = true;
    /// <summary>
    /// Seconds after Awake during which enabled sections spawn nothing and schedule no Reactivate;
    /// it is read only while instantiationDelayEnded is false.
    /// </summary>
    public float instantiationDelay;
    /// <summary>
    /// Unity runs Awake before the first OnEnable of this component, so startGameTime is already
    /// set when OnEnable measures the elapsed time.
    /// </summary>
    private void Awake()
    {
        startGameTime = Time.time;
    }

    /// <summary>
    /// Time.time captured in Awake; the reference point for instantiationDelay.
    /// </summary>
    private float startGameTime;

    /// <summary>
    /// Seconds from OnEnable to the invoked IceyRandomizedSection call.
    /// </summary>
    public float obstacleSpawnDelay = 0.9f;
    /// <summary>
    /// Extra seconds after the spawn before Reactivate runs. With the defaults the spawn comes 0.9
    /// s after enabling and the toggle 1.4 s after, so the toggle follows the spawn as long as this
    /// stays positive.
    /// </summary>
    public float reactivateDelay = 0.5f;

    /// <summary>
    /// Local positions, relative to reactivateObject, one per obstacle slot: pos[i] pairs with
    /// obstacleVar[i]. Entries 2, 7, 12, 17, 22, 27 and 18 are reused for walruses, penguins and
    /// the ice hole, and entry 34 for the iceberg.
    /// </summary>
    public Vector3[] pos;

    /// <summary>
    /// Guard against respawning: OnEnable does nothing while it is true. It is set when Reactivate
    /// is scheduled and cleared by ReactivateFalse one second after Reactivate runs.
    /// </summary>
    public bool reactivateToggle = false;
    /// <summary>
    /// Parent of every spawned piece and the object Reactivate switches off and on; every placement
    /// and Reactivate dereference it, so it has to be assigned.
    /// </summary>
    public GameObject reactivateObject;
    /// <summary>
    /// False while a Reactivate call is pending and true once reactivateObject has been toggled;
    /// being public, it can be read by other code to tell whether this cycle's toggle has happened.
    /// </summary>
    public bool turnedOffAndOn = false;

    void Start()
    {

    }
    /// <summary>
    /// Runs on every enable. A counted call rerolls obstacleVar, checks the start delay, rolls the
    /// layout and schedules the spawn, rolls the penguin chance, bumps numberOfIceySections and,
    /// once the delay is over, schedules Reactivate. Timeline with the defaults for an enable at
    /// time t: spawn at t+0.9, toggle at t+1.4, guard cleared at t+2.4.
    /// </summary>
    void OnEnable()
    {
        // Skips everything while a reactivation cycle is in flight. If reactivateObject is this
        // GameObject or one of its parents, the off-on toggle in Reactivate fires this OnEnable
        // again, and the guard stops that call from rolling and spawning a second set.
        if (!reactivateToggle)
        {
            //Obstacle randomizer _______________________________________________________________________________________________
            for (int i = 0; i < obstacleVar.Length; i++)
            {
                // Each entry gets a fresh value from obstaclePickMin to obstaclePickMax minus one,
                // which IceyRandomizedSection later turns into a rock, a tree or an empty slot.
                obstacleVar[i] = Random.Range(obstaclePickMin, obstaclePickMax);
            }

            // The delay is checked here on enable, not per frame, so the flag flips only at the
            // first enable that comes after the delay has passed.
            if (!instantiationDelayEnded)
            {
                // Strictly greater: with instantiationDelay 5 and Awake at time 0, an enable at
                // exactly 5.0 still counts as inside the delay and one at 5.1 ends it.
                if (Time.time - startGameTime > instantiationDelay)
                {
                    instantiationDelayEnded = true;
                }
            }

            //BEACH___________________________________________________________________________
            if (instantiationDelayEnded)
            {
                // With the defaults this gives 1 to 9. The two if blocks below test ranges that do
                // not overlap, so at most one of them schedules a spawn.
                obstacleLayoutVariable = Random.Range(obstacleLayoutVarMin, obstacleLayoutVarMax);
                // Logs the layout roll once per section after the delay, alongside the branch
                // messages below, so the chosen band shows in the console.
                Debug.Log("BEACH_obstacleLayoutVariable = " + obstacleLayoutVariable.ToString());

                // Plain section: rocks, trees and the optional pieces, without touching
                // walrusSpawnable. A penguinSpawnable value set now or earlier still applies.
                if (obstacleLayoutVariable >= obstacleLayoutVarMin && obstacleLayoutVariable < randomSectionLimit)
                {
                    // Invoke finds the method by this name string, so renaming
                    // IceyRandomizedSection without changing the string stops the spawn. The call
                    // runs obstacleSpawnDelay seconds later and reads obstacleVar and the flags as
                    // they are at that moment.
                    Invoke("IceyRandomizedSection", obstacleSpawnDelay);
                    Debug.Log("Basic_IceyRandomizedSection");
                }

                // Walrus band: the same spawn is scheduled, with walruses added only when enough
                // sections have passed and walrusCanSpawn is on.
                if (obstacleLayoutVariable >= randomSectionLimit && obstacleLayoutVariable < walrusSectionLimit)
                {
                    // Both conditions must hold; otherwise this band spawns exactly like a plain
                    // section.
                    if (numberOfIceySections > walrusNumberThreshold && walrusCanSpawn == true)
                    {
                        walrusSpawnable = true;
                        // Logged only when the walrus flag was set, while the message after the
                        // Invoke below prints for every walrus-band roll.
                        Debug.Log("WalrusSection");
                    }

                    // Scheduled whether or not walrusSpawnable was set, so a walrus-band roll
                    // never leaves the section without rocks and trees.
                    Invoke("IceyRandomizedSection", obstacleSpawnDelay);
                    Debug.Log("Basic_IceyRandomizedSection with or without walrus");
                }
            }

            // Sits outside the delay check, so penguin eligibility is rolled on every counted
            // enable. With threshold 2 the counter must already read 3 or more.
            if (numberOfIceySections > penguinNumberThreshold && penguinCanSpawn == true)
            {
                // Random.Range(1, 3) yields 1 or 2, so penguins get a 50% chance; on a 2 the flag
                // keeps whatever value it already had.
                whichAlternate = Random.Range(1, 3);
                if (whichAlternate == 1)
                {
                    penguinSpawnable = true;
                }
            }
            //________________________________________________________________________________________________________________________

            numberOfIceySections = numberOfIceySections + 1;

            // Reactivate and the guard are armed only once the start delay is over; during the
            // delay the guard stays false, so every enable in that time is counted and rerolled. A
            // layout roll outside both bands still arms them, with no spawn scheduled.
            if (instantiationDelayEnded == true)
            {
                // Runs after obstacleSpawnDelay plus reactivateDelay, so the pieces spawned at
                // obstacleSpawnDelay are already parented under reactivateObject when it is
                // toggled.
                this.Invoke("Reactivate", obstacleSpawnDelay + reactivateDelay);
                // Any OnEnable before ReactivateFalse runs, including one the toggle itself may
                // cause, now returns at once.
                reactivateToggle = true;
                // Cleared so readers can see that this cycle's toggle is still pending.
                turnedOffAndOn = false;
            }
        }
    }

    /// <summary>
    /// Invoked by OnEnable; it toggles reactivateObject, marks the cycle as toggled and schedules
    /// the release of the guard.
    /// </summary>
    void Reactivate()
    {
        // When reactivateObject is active in the hierarchy, switching it off and on in the same
        // call makes Unity run OnDisable and OnEnable on its components and on children that are
        // themselves active, including the pieces just parented under it, so their enable logic
        // runs again in their new place.
        reactivateObject.SetActive(false);
        reactivateObject.SetActive(true);
        turnedOffAndOn = true;
        // The guard stays up for one more second, so an enable in that window is ignored; after
        // it, the next enable starts a new cycle.
        this.Invoke("ReactivateFalse", 1.0f);
    }

    /// <summary>
    /// Last step of the cycle: lowers the guard so the next OnEnable rolls and spawns again.
    /// </summary>
    void ReactivateFalse()
    {
        reactivateToggle = false;
    }

    /// <summary>
    /// Spawns one section from the values OnEnable left in obstacleVar and the creature flags.
    /// Slots 1 to 33 are handled in turn in the same way, then walruses, penguins, the ice hole and
    /// the iceberg, and finally both flags are cleared. A pool getter returning null ends the
    /// method on the spot, skipping every later slot, the later passes and the flag reset, so flags
    /// set for this section stay set for the next call.
    /// </summary>
    void IceyRandomizedSection()
    {
        // Slot 1: a value in the rock band gives a rock, otherwise a value in the tree band gives
        // a tree, otherwise nothing. With the defaults a roll of 3 gives a rock, 6 a tree and 8
        // nothing.
        if (obstacleVar[1] >= iceyRockVarMin && obstacleVar[1] < iceyRockVarMax)
        {
            // Picks one of the two rock variants with equal odds; the two ifs below test 1 and 2,
            // and Random.Range(1, 3) yields only those, so exactly one of them runs.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Pieces come from the pooler reached through the static
                // NewIceyObstaclePoolerScript.currentObstacle instead of being instantiated here.
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                // Returns from the whole method, not just from this slot.
                if (iceyObject == null)
                {
                    return;
                }
                // Parent first, then localPosition: assigning transform.parent keeps the world
                // position, so the local offset has to be set after reparenting to land at pos[1]
                // relative to reactivateObject.
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[1];
                // Activated last so the piece is already parented and placed when its own OnEnable
                // runs.
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[1];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[1] >= treeVarMin && obstacleVar[1] < treeVarMax)
        {
            // Tree branch, reached only when the value missed the rock band; it uses the same
            // parent, place and activate order at pos[1].
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[1];
            iceyObject.SetActive(true);
        }

        // Slot 2 repeats the test with obstacleVar[2] and pos[2]. pos[2] is also the first walrus
        // spot, so a walrus there shares its position with whatever this slot spawns.
        if (obstacleVar[2] >= iceyRockVarMin && obstacleVar[2] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[2];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[2];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[2] >= treeVarMin && obstacleVar[2] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[2];
            iceyObject.SetActive(true);
        }

        // Slot 3, same pattern with index 3. Each slot rolls its own rock variant, so neighbouring
        // rocks need not match.
        if (obstacleVar[3] >= iceyRockVarMin && obstacleVar[3] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[3];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[3];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[3] >= treeVarMin && obstacleVar[3] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[3];
            iceyObject.SetActive(true);
        }

        // Slot 4 and the slots after it follow slot 1 with only the index changed; a change to the
        // band test or to the placement order has to be repeated in every slot block to keep the
        // slots alike.
        if (obstacleVar[4] >= iceyRockVarMin && obstacleVar[4] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[4];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[4];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[4] >= treeVarMin && obstacleVar[4] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[4];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[5] >= iceyRockVarMin && obstacleVar[5] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[5];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[5];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[5] >= treeVarMin && obstacleVar[5] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[5];
            iceyObject.SetActive(true);
        }

        // Slot 6. With default settings each slot is empty with chance 3/9 on its own, so on
        // average about 11 of the 33 slots stay empty, about 14.7 get rocks and about 7.3 get
        // trees.
        if (obstacleVar[6] >= iceyRockVarMin && obstacleVar[6] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[6];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[6];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[6] >= treeVarMin && obstacleVar[6] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[6];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[7] >= iceyRockVarMin && obstacleVar[7] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[7];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[7];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[7] >= treeVarMin && obstacleVar[7] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[7];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[8] >= iceyRockVarMin && obstacleVar[8] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[8];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[8];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[8] >= treeVarMin && obstacleVar[8] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[8];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[9] >= iceyRockVarMin && obstacleVar[9] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[9];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[9];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[9] >= treeVarMin && obstacleVar[9] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[9];
            iceyObject.SetActive(true);
        }

        // Slot 10: an early return in any earlier slot means this and every later slot is never
        // reached for the current section.
        if (obstacleVar[10] >= iceyRockVarMin && obstacleVar[10] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[10];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[10];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[10] >= treeVarMin && obstacleVar[10] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[10];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[11] >= iceyRockVarMin && obstacleVar[11] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[11];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[11];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[11] >= treeVarMin && obstacleVar[11] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[11];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[12] >= iceyRockVarMin && obstacleVar[12] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[12];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[12];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[12] >= treeVarMin && obstacleVar[12] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[12];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[13] >= iceyRockVarMin && obstacleVar[13] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[13];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[13];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[13] >= treeVarMin && obstacleVar[13] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[13];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[14] >= iceyRockVarMin && obstacleVar[14] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[14];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[14];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[14] >= treeVarMin && obstacleVar[14] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[14];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[15] >= iceyRockVarMin && obstacleVar[15] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[15];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[15];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[15] >= treeVarMin && obstacleVar[15] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[15];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[16] >= iceyRockVarMin && obstacleVar[16] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[16];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[16];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[16] >= treeVarMin && obstacleVar[16] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[16];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[17] >= iceyRockVarMin && obstacleVar[17] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[17];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[17];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[17] >= treeVarMin && obstacleVar[17] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[17];
            iceyObject.SetActive(true);
        }

        // Slot 18 uses pos[18], the same spot later used by the penguin shore group, the ice hole
        // and the penguin ice-hole group, so several pieces can end up at this one position.
        if (obstacleVar[18] >= iceyRockVarMin && obstacleVar[18] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[18];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[18];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[18] >= treeVarMin && obstacleVar[18] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[18];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[19] >= iceyRockVarMin && obstacleVar[19] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[19];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[19];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[19] >= treeVarMin && obstacleVar[19] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[19];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[20] >= iceyRockVarMin && obstacleVar[20] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[20];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[20];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[20] >= treeVarMin && obstacleVar[20] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[20];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[21] >= iceyRockVarMin && obstacleVar[21] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[21];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[21];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[21] >= treeVarMin && obstacleVar[21] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[21];
            iceyObject.SetActive(true);
        }

        // Slot 22: pos[22] is also a walrus spot in the walrus-only pass, and a walrus there is
        // added after this slot's rock or tree, not instead of it.
        if (obstacleVar[22] >= iceyRockVarMin && obstacleVar[22] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[22];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[22];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[22] >= treeVarMin && obstacleVar[22] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[22];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[23] >= iceyRockVarMin && obstacleVar[23] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[23];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[23];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[23] >= treeVarMin && obstacleVar[23] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[23];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[24] >= iceyRockVarMin && obstacleVar[24] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[24];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[24];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[24] >= treeVarMin && obstacleVar[24] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[24];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[25] >= iceyRockVarMin && obstacleVar[25] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[25];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[25];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[25] >= treeVarMin && obstacleVar[25] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[25];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[26] >= iceyRockVarMin && obstacleVar[26] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[26];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[26];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[26] >= treeVarMin && obstacleVar[26] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[26];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[27] >= iceyRockVarMin && obstacleVar[27] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[27];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[27];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[27] >= treeVarMin && obstacleVar[27] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[27];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[28] >= iceyRockVarMin && obstacleVar[28] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[28];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[28];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[28] >= treeVarMin && obstacleVar[28] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[28];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[29] >= iceyRockVarMin && obstacleVar[29] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[29];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[29];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[29] >= treeVarMin && obstacleVar[29] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[29];
            iceyObject.SetActive(true);
        }

        // Slot 30. One call can request at most 33 rocks or trees, six walruses, two penguin
        // groups, one ice hole and one iceberg, so pools that run out of any of these hit a null
        // and cut the section short.
        if (obstacleVar[30] >= iceyRockVarMin && obstacleVar[30] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[30];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[30];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[30] >= treeVarMin && obstacleVar[30] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[30];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[31] >= iceyRockVarMin && obstacleVar[31] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[31];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[31];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[31] >= treeVarMin && obstacleVar[31] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[31];
            iceyObject.SetActive(true);
        }

        if (obstacleVar[32] >= iceyRockVarMin && obstacleVar[32] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[32];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[32];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[32] >= treeVarMin && obstacleVar[32] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[32];
            iceyObject.SetActive(true);
        }

        // Slot 33 is the last one and reads obstacleVar[33] and pos[33], the highest index of the
        // 34-entry array; a pos with fewer than 34 entries throws an IndexOutOfRangeException here
        // at the latest.
        if (obstacleVar[33] >= iceyRockVarMin && obstacleVar[33] < iceyRockVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock1();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[33];
                iceyObject.SetActive(true);
            }
            if (whichAlternate == 2)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyRock2();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[33];
                iceyObject.SetActive(true);
            }
        }
        else if (obstacleVar[33] >= treeVarMin && obstacleVar[33] < treeVarMax)
        {
            GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyTree();
            if (iceyObject == null)
            {
                return;
            }
            iceyObject.transform.parent = reactivateObject.transform;
            iceyObject.transform.localPosition = pos[33];
            iceyObject.SetActive(true);
        }

        // Walrus
        if (walrusSpawnable == true && penguinSpawnable == false)
        {
            // Walrus-only pass. The flag is cleared before any spawn, so a null return inside this
            // pass still leaves the walrus flag off for the next section.
            walrusSpawnable = false;
            // Six independent 50% rolls, one at each of pos 2, 7, 12, 17, 22 and 27, every fifth
            // slot; on average three walruses, anywhere from none to six.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // A null walrus ends the method here, so the remaining walrus spots, the ice-hole
                // and iceberg passes and the final reset are all skipped.
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[2];
                iceyObject.SetActive(true);
            }

            // Rolled afresh for each spot, so the outcome at pos[2] has no effect on pos[7].
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[7];
                iceyObject.SetActive(true);
            }

            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[12];
                iceyObject.SetActive(true);
            }

            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[17];
                iceyObject.SetActive(true);
            }

            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[22];
                iceyObject.SetActive(true);
            }

            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[27];
                iceyObject.SetActive(true);
            }
        }

        // Walrus and penguin together: only two walrus spots, pos[2] and pos[27], each at 50%,
        // plus the penguin shore group. walrusSpawnable is not cleared here, which keeps the
        // penguin-only block below from running in the same call; the final reset clears it.
        if (walrusSpawnable == true && penguinSpawnable == true)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // A null here returns before the shore group and before the final reset, so both
                // flags are still set when the next IceyRandomizedSection runs.
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[2];
                iceyObject.SetActive(true);
            }

            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyWalrus();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[27];
                iceyObject.SetActive(true);
            }
            // Random.Range(1, 2) can only return 1, so the shore group is placed whenever this
            // block runs.
            whichAlternate = Random.Range(1, 2);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguinShoreGroup();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                // Goes to pos[18], the same spot as slot 18 and the ice hole.
                iceyObject.transform.localPosition = pos[18];
                iceyObject.SetActive(true);
            }
        }

        // Penguins
        if (penguinSpawnable == true && walrusSpawnable == false)
        {
            // Penguin-only pass, reached when the walrus flag is off; Random.Range(1, 2) again
            // always yields 1. penguinSpawnable stays true afterwards, which lets the ice-hole
            // pass add a second group.
            whichAlternate = Random.Range(1, 2);
            if (whichAlternate == 1)
            {
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguinShoreGroup();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[18];
                iceyObject.SetActive(true);
            }
        }

        // Ice hole
        if (iceHoleCanSpawn == true)
        {
            // Random.Range(1, 4) yields 1, 2 or 3, so an ice hole appears one time in three, at
            // pos[18].
            whichAlternate = Random.Range(1, 4);
            if (whichAlternate == 1)
            {
                // The ice hole is taken from the pool before the penguin check, so a null hole
                // also skips the penguin ice-hole group and the iceberg roll.
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceHole();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                iceyObject.transform.localPosition = pos[18];
                iceyObject.SetActive(true);

                // The penguin ice-hole group comes with the ice hole when penguins are on for this
                // section; with the shore group placed earlier, a penguin section that rolls an
                // ice hole gets both groups at pos[18].
                if (this.penguinSpawnable == true)
                {
                    // Cleared before the pool call, so a null here still leaves the penguin flag
                    // off.
                    penguinSpawnable = false;
                    GameObject iceyObject1 = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceyPenguinIceyHoleGroup();
                    if (iceyObject1 == null)
                    {
                        return;
                    }
                    iceyObject1.transform.parent = reactivateObject.transform;
                    iceyObject1.transform.localPosition = pos[18];
                    iceyObject1.SetActive(true);
                }
            }
        }

        //Iceberg
        if (icebergCanSpawn == true)
        {
            // Iceberg: 50% when enabled, independent of every earlier roll in this call.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // A null iceberg returns before the final reset, so any flag the earlier passes
                // left set stays set for the next call.
                GameObject iceyObject = NewIceyObstaclePoolerScript.currentObstacle.GetPooledIceberg();
                if (iceyObject == null)
                {
                    return;
                }
                iceyObject.transform.parent = reactivateObject.transform;
                // pos[34] is read only here, one past the last obstacle slot, so pos needs 35
                // entries while icebergCanSpawn is on.
                iceyObject.transform.localPosition = pos[34];
                iceyObject.SetActive(true);
            }
        }

        // Both flags are cleared so the next section starts from whatever OnEnable rolls for it;
        // these lines run only when no pool getter returned null during this call.
        walrusSpawnable = false;
        penguinSpawnable = false;
    }
}
