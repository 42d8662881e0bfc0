/*
 * Places cemetery obstacles at a row of spawn points each time the object is enabled, taking them
 * from a shared pool reached through NewCemetaryObstaclePoolerScript.currentObstacle. Start rolls
 * one number per slot into obstacleVar. OnEnable copies the spawn point positions, schedules
 * TombstoneRandomizedSection after obstacleSpawnDelay, and then blocks further enables for one
 * second through reactivateToggle and ReactivateFalse. TombstoneRandomizedSection tests the rolls
 * for points 1 to 6 against the tombstone range and puts one of six tombstone kinds at each point
 * that passes. It may also add one hole at the matching point 7 to 12, and it tests points 13 and
 * 14 for one of two mausoleum kinds.
 */
using System;
 

using UnityEngine;
using UnityEngine.Advertisements;

using System.Xml.Serialization;
using System.Security.Cryptography;


/// <summary>
/// spawnPoints and pos are indexed 1 to 14 directly, so both need at least 15 elements or the spawn
/// code throws an IndexOutOfRangeException; element 0 is never read or written here.
/// </summary>
public class CemetaryMultipleShotScript : MonoBehaviour
{

	/// <summary>
	/// Raised from the roll at obstacleVar[1] and cleared as the last statement of
	/// TombstoneRandomizedSection; while it is true, that method can place a hole at one of points
	/// 7 to 12. An early return skips the clear, so the flag stays true into the next run.
	/// </summary>
	public bool openGraveSpawnable;
	/// <summary>
	/// Rolled from 1 to 6, because Random.Range with int arguments excludes its upper bound. A
	/// value of n puts the hole at spawn point n + 6, but only if slot n's tombstone roll also
	/// passed.
	/// </summary>
	public int openGraveSpawnPosition;
	/// <summary>
	/// var1 and var2 receive the rolls for points 13 and 14 on each run that gets past the six
	/// tombstone slots, so they show which numbers the mausoleum tests used.
	/// </summary>
	public int var1;
	public int var2;

	/// <summary>
	/// Holds the latest kind pick for one slot, 1 to 6 for tombstones or 1 to 2 for mausoleums; it
	/// is overwritten for every slot and carries nothing from one slot to the next.
	/// </summary>
	private int whichAlternate;
	/// <summary>
	/// One roll per slot, filled once in Start; TombstoneRandomizedSection reads only slots 1 to 6,
	/// 13 and 14. The rolls stay fixed for the life of the component, so every later enable repeats
	/// which slots pass their tests, while the kinds and the hole position are rolled again.
	/// </summary>
	private int[] obstacleVar = new int[15];

	/// <summary>
	/// Seconds between an accepted enable and the spawn pass; positions are read again at spawn
	/// time, so a spawn point that moves during this delay is used at its new place.
	/// </summary>
	public float obstacleSpawnDelay;
	/// <summary>
	/// Bounds for the rolls made in Start; Random.Range(int, int) excludes the maximum, so the
	/// defaults 1 and 10 give rolls of 1 to 9.
	/// </summary>
	public int obstaclePickMin = 1;
	public int obstaclePickMax = 10;

	/// <summary>
	/// Tombstone test for points 1 to 6 is min &lt;= roll &lt; max; with the defaults 1 and 5 that
	/// accepts rolls 1 to 4, a 4 in 9 chance per slot.
	/// </summary>
	public int tombstoneVarMin = 1;
	public int tombstoneVarMax = 5;

	/// <summary>
	/// Open grave test on obstacleVar[1] is min &lt;= roll &lt; max; the defaults 1 and 9 accept
	/// rolls 1 to 8, so only a roll of 9 rules out a hole. The same roll also decides the point 1
	/// tombstone test.
	/// </summary>
	public int openGravePickMin = 1;
    public int openGravePickMax = 9;

    /// <summary>
    /// Point 13 tests its roll against this range, point 14 against the mausoleum2 range. With
    /// the defaults that means rolls 1 to 5, a 5 in 9 chance each.
    /// </summary>
    public int mausoleum1PickMin = 1;
    public int mausoleum1PickMax = 6;

	/// <summary>
	/// Range for the roll at point 14, tested in the same way as the mausoleum1 range at point 13.
	/// </summary>
	public int mausoleum2PickMin = 1;
    public int mausoleum2PickMax = 6;

	/// <summary>
	/// Scene transforms by index: points 1 to 6 take tombstones, 7 to 12 take the hole for slots 1
	/// to 6 in order, and 13 and 14 take mausoleums.
	/// </summary>
	public Transform [] spawnPoints;
	/// <summary>
	/// Cached world positions for the same indices; each one is refreshed from spawnPoints just
	/// before an object is placed there, so the values copied in OnEnable are overwritten before
	/// they are used.
	/// </summary>
	public Vector3 [] pos;

	public float reactivateDelay;
	/// <summary>
	/// True from an accepted enable until ReactivateFalse runs one second later. It is public, so
	/// anything that sets it to true blocks the next enable from spawning.
	/// </summary>
	public bool reactivateToggle;


	void Awake () 
	{


	}


	/// <summary>
	/// Unity calls Start once per component, after the first OnEnable, so these rolls are made a
	/// single time and reused on every later enable.
	/// </summary>
	void Start () 
	{
		for (var b = 0; b < obstacleVar.Length; b++)
		{ 
			// With the default bounds, each of the 15 entries falls between 1 and 9.
			obstacleVar[b] = UnityEngine.Random.Range(obstaclePickMin, obstaclePickMax);
		}
	}


	/// <summary>
	/// Invoke finds the method by its name string, so renaming TombstoneRandomizedSection or
	/// ReactivateFalse breaks these calls without any compile error.
	/// </summary>
	void OnEnable () 
	{


		// An enable within one second of an accepted one falls through here and spawns nothing, so
		// a quick disable and enable does not produce a second set of obstacles.
		if (!reactivateToggle)
		{
			
			pos[1] = spawnPoints[1].position;
			pos[2] = spawnPoints[2].position;
			pos[3] = spawnPoints[3].position;
			pos[4] = spawnPoints[4].position;
			pos[5] = spawnPoints[5].position;
			pos[6] = spawnPoints[6].position;
			pos[7] = spawnPoints[7].position;
			pos[8] = spawnPoints[8].position;
			pos[9] = spawnPoints[9].position;
			pos[10] = spawnPoints[10].position;
			pos[11] = spawnPoints[11].position;
			pos[12] = spawnPoints[12].position;
			pos[13] = spawnPoints[13].position;
			pos[14] = spawnPoints[14].position;

            Invoke ("TombstoneRandomizedSection", obstacleSpawnDelay);

            // The one second lockout is a literal and does not follow obstacleSpawnDelay; if that
            // delay is longer than one second, a new enable can schedule a second spawn pass
            // before the first one has run.
            Invoke ("ReactivateFalse", 1f);
            reactivateToggle = true;

        }
	}


	/// <summary>
	/// Ends the lockout, so the next OnEnable spawns again.
	/// </summary>
	void ReactivateFalse()
	{
		reactivateToggle = false;
	}


	/// <summary>
	/// Runs once per accepted enable. Slots 1 to 6 share one shape: test the slot's roll, pick a
	/// kind, request it from the pool, reparent it, move it to the slot's spawn point and activate
	/// it, then place the hole there if it is due. A failed pool request returns from the whole
	/// method, skipping every later slot and the clear of openGraveSpawnable.
	/// </summary>
	private void TombstoneRandomizedSection()
	{

		// Logs on every run, including runs that place nothing.
		Debug.Log ("TombstoneRandomizedSection");

        // Example with the defaults: a roll of 3 passes (1 <= 3 < 9) and a roll of 9 fails. This
        // test reads the same obstacleVar[1] as the point 1 tombstone test below.
        if (obstacleVar[1] >= openGravePickMin && obstacleVar[1] < openGravePickMax)
        {
            openGraveSpawnable = true;
        }

        if (openGraveSpawnable)
        {
            // Rolled again on every run where a hole is due, so the hole can move between enables
            // even though obstacleVar stays fixed. Example: a value of 4 sends the hole to spawn
            // point 10, inside slot 4's block.
            openGraveSpawnPosition = UnityEngine.Random.Range(1, 7);
        }

        // Slot 1 tombstone test; slots 2 to 6 below repeat this block with their own roll index,
        // spawn point and hole point.
        if (obstacleVar[1] >= tombstoneVarMin && obstacleVar[1] < tombstoneVarMax)
        {
 
            // Picks one of six pool getters with equal chance, so exactly one of the six branches
            // below matches.
            whichAlternate = UnityEngine.Random.Range(1, 7);

            if (whichAlternate == 1)
            {

                // currentObstacle is a static reference that must be set before this runs; if it
                // is null, this call throws.
                GameObject cemetaryTombstone001A = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone001();

                // A null result is treated as nothing available, and the method returns at once,
                // leaving the rest of this run undone.
                if (cemetaryTombstone001A == null)
                {
                    return;
                }
                // The obstacle goes under the topmost ancestor rather than under this object, so
                // disabling this object does not deactivate it unless this object is itself that
                // root.
                cemetaryTombstone001A.transform.parent = transform.root;
                // Reads the point's current position, so any movement since OnEnable is taken into
                // account.
                pos[1] = spawnPoints[1].position;
                cemetaryTombstone001A.transform.position = pos[1];
                // Activated last, after parent and position are set, so the object's own OnEnable
                // code sees its final placement.
                cemetaryTombstone001A.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryTombstone001B = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone002();

                if (cemetaryTombstone001B == null)
                {
                    return;
                }
                cemetaryTombstone001B.transform.parent = transform.root;
                pos[1] = spawnPoints[1].position;
                cemetaryTombstone001B.transform.position = pos[1];
                cemetaryTombstone001B.SetActive(true);

            }
            if (whichAlternate == 3)
            {

                GameObject cemetaryTombstone001C = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone003();

                if (cemetaryTombstone001C == null)
                {
                    return;
                }
                cemetaryTombstone001C.transform.parent = transform.root;
                pos[1] = spawnPoints[1].position;
                cemetaryTombstone001C.transform.position = pos[1];
                cemetaryTombstone001C.SetActive(true);

            }
            if (whichAlternate == 4)
            {

                GameObject cemetaryTombstone001D = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone004();

                if (cemetaryTombstone001D == null)
                {
                    return;
                }
                cemetaryTombstone001D.transform.parent = transform.root;
                pos[1] = spawnPoints[1].position;
                cemetaryTombstone001D.transform.position = pos[1];
                cemetaryTombstone001D.SetActive(true);

            }
            if (whichAlternate == 5)
            {

                GameObject cemetaryTombstone001E = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone005();

                if (cemetaryTombstone001E == null)
                {
                    return;
                }
                cemetaryTombstone001E.transform.parent = transform.root;
                pos[1] = spawnPoints[1].position;
                cemetaryTombstone001E.transform.position = pos[1];
                cemetaryTombstone001E.SetActive(true);

            }
            if (whichAlternate == 6)
            {

                GameObject cemetaryTombstone001F = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone006();

                if (cemetaryTombstone001F == null)
                {
                    return;
                }
                cemetaryTombstone001F.transform.parent = transform.root;
                pos[1] = spawnPoints[1].position;
                cemetaryTombstone001F.transform.position = pos[1];
                cemetaryTombstone001F.SetActive(true);

            }

            // Only the slot whose number equals openGraveSpawnPosition places a hole, and only if
            // that slot's tombstone test passed. Example: a position of 1 with a slot 1 roll of 7
            // places no hole at all in this run.
            if (openGraveSpawnable)
            {
                if (openGraveSpawnPosition == 1)
                {

                    GameObject cemetaryHole = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryHole001();

                    if (cemetaryHole == null)
                    {
                        return;
                    }
                    cemetaryHole.transform.parent = transform.root;
                    // The hole for slot 1 goes to spawn point 7, six above its tombstone point;
                    // slot n always uses point n + 6.
                    pos[7] = spawnPoints[7].position;
                    cemetaryHole.transform.position = pos[7];
                    cemetaryHole.SetActive(true);

                }

            }

        }
        

        // Slot 2: the same steps as slot 1, with roll obstacleVar[2], tombstone point 2 and hole
        // point 8.
        if (obstacleVar[2] >= tombstoneVarMin && obstacleVar[2] < tombstoneVarMax)
        {
 
            whichAlternate = UnityEngine.Random.Range(1, 7);

            if (whichAlternate == 1)
            {

                GameObject cemetaryTombstone002A = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone001();

                if (cemetaryTombstone002A == null)
                {
                    return;
                }
                cemetaryTombstone002A.transform.parent = transform.root;
                pos[2] = spawnPoints[2].position;
                cemetaryTombstone002A.transform.position = pos[2];
                cemetaryTombstone002A.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryTombstone002B = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone002();

                if (cemetaryTombstone002B == null)
                {
                    return;
                }
                cemetaryTombstone002B.transform.parent = transform.root;
                pos[2] = spawnPoints[2].position;
                cemetaryTombstone002B.transform.position = pos[2];
                cemetaryTombstone002B.SetActive(true);

            }
            if (whichAlternate == 3)
            {

                GameObject cemetaryTombstone002C = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone003();

                if (cemetaryTombstone002C == null)
                {
                    return;
                }
                cemetaryTombstone002C.transform.parent = transform.root;
                pos[2] = spawnPoints[2].position;
                cemetaryTombstone002C.transform.position = pos[2];
                cemetaryTombstone002C.SetActive(true);

            }
            if (whichAlternate == 4)
            {

                GameObject cemetaryTombstone002D = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone004();

                if (cemetaryTombstone002D == null)
                {
                    return;
                }
                cemetaryTombstone002D.transform.parent = transform.root;
                pos[2] = spawnPoints[2].position;
                cemetaryTombstone002D.transform.position = pos[2];
                cemetaryTombstone002D.SetActive(true);

            }
            if (whichAlternate == 5)
            {

                GameObject cemetaryTombstone002E = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone005();

                if (cemetaryTombstone002E == null)
                {
                    return;
                }
                cemetaryTombstone002E.transform.parent = transform.root;
                pos[2] = spawnPoints[2].position;
                cemetaryTombstone002E.transform.position = pos[2];
                cemetaryTombstone002E.SetActive(true);

            }
            if (whichAlternate == 6)
            {

                GameObject cemetaryTombstone002F = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone006();

                if (cemetaryTombstone002F == null)
                {
                    return;
                }
                cemetaryTombstone002F.transform.parent = transform.root;
                pos[2] = spawnPoints[2].position;
                cemetaryTombstone002F.transform.position = pos[2];
                cemetaryTombstone002F.SetActive(true);

            }

            if (openGraveSpawnable)
            {
                if (openGraveSpawnPosition == 2)
                {

                    GameObject cemetaryHole = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryHole001();

                    if (cemetaryHole == null)
                    {
                        return;
                    }
                    cemetaryHole.transform.parent = transform.root;
                    pos[8] = spawnPoints[8].position;
                    cemetaryHole.transform.position = pos[8];
                    cemetaryHole.SetActive(true);

                }

            }

        }


        // Slot 3: roll obstacleVar[3], tombstone point 3, hole point 9. Example: a roll of 2
        // passes, a kind of 4 places a Tombstone004 at point 3, and a hole position of 3 adds a
        // hole at point 9.
        if (obstacleVar[3] >= tombstoneVarMin && obstacleVar[3] < tombstoneVarMax)
        {
 
            whichAlternate = UnityEngine.Random.Range(1, 7);

            if (whichAlternate == 1)
            {

                GameObject cemetaryTombstone003A = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone001();

                if (cemetaryTombstone003A == null)
                {
                    return;
                }
                cemetaryTombstone003A.transform.parent = transform.root;
                pos[3] = spawnPoints[3].position;
                cemetaryTombstone003A.transform.position = pos[3];
                cemetaryTombstone003A.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryTombstone003B = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone002();

                if (cemetaryTombstone003B == null)
                {
                    return;
                }
                cemetaryTombstone003B.transform.parent = transform.root;
                pos[3] = spawnPoints[3].position;
                cemetaryTombstone003B.transform.position = pos[3];
                cemetaryTombstone003B.SetActive(true);

            }
            if (whichAlternate == 3)
            {

                GameObject cemetaryTombstone003C = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone003();

                if (cemetaryTombstone003C == null)
                {
                    return;
                }
                cemetaryTombstone003C.transform.parent = transform.root;
                pos[3] = spawnPoints[3].position;
                cemetaryTombstone003C.transform.position = pos[3];
                cemetaryTombstone003C.SetActive(true);

            }
            if (whichAlternate == 4)
            {

                GameObject cemetaryTombstone003D = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone004();

                if (cemetaryTombstone003D == null)
                {
                    return;
                }
                cemetaryTombstone003D.transform.parent = transform.root;
                pos[3] = spawnPoints[3].position;
                cemetaryTombstone003D.transform.position = pos[3];
                cemetaryTombstone003D.SetActive(true);

            }
            if (whichAlternate == 5)
            {

                GameObject cemetaryTombstone003E = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone005();

                if (cemetaryTombstone003E == null)
                {
                    return;
                }
                cemetaryTombstone003E.transform.parent = transform.root;
                pos[3] = spawnPoints[3].position;
                cemetaryTombstone003E.transform.position = pos[3];
                cemetaryTombstone003E.SetActive(true);

            }
            if (whichAlternate == 6)
            {

                GameObject cemetaryTombstone003F = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone006();

                if (cemetaryTombstone003F == null)
                {
                    return;
                }
                cemetaryTombstone003F.transform.parent = transform.root;
                pos[3] = spawnPoints[3].position;
                cemetaryTombstone003F.transform.position = pos[3];
                cemetaryTombstone003F.SetActive(true);

            }

            if (openGraveSpawnable)
            {
                if (openGraveSpawnPosition == 3)
                {

                    GameObject cemetaryHole = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryHole001();

                    if (cemetaryHole == null)
                    {
                        return;
                    }
                    cemetaryHole.transform.parent = transform.root;
                    pos[9] = spawnPoints[9].position;
                    cemetaryHole.transform.position = pos[9];
                    cemetaryHole.SetActive(true);

                }

            }

        }


        // Slot 4: roll obstacleVar[4], tombstone point 4, hole point 10.
        if (obstacleVar[4] >= tombstoneVarMin && obstacleVar[4] < tombstoneVarMax)
        {
 
            whichAlternate = UnityEngine.Random.Range(1, 7);

            if (whichAlternate == 1)
            {

                GameObject cemetaryTombstone004A = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone001();

                if (cemetaryTombstone004A == null)
                {
                    return;
                }
                cemetaryTombstone004A.transform.parent = transform.root;
                pos[4] = spawnPoints[4].position;
                cemetaryTombstone004A.transform.position = pos[4];
                cemetaryTombstone004A.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryTombstone004B = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone002();

                if (cemetaryTombstone004B == null)
                {
                    return;
                }
                cemetaryTombstone004B.transform.parent = transform.root;
                pos[4] = spawnPoints[4].position;
                cemetaryTombstone004B.transform.position = pos[4];
                cemetaryTombstone004B.SetActive(true);

            }
            if (whichAlternate == 3)
            {

                GameObject cemetaryTombstone004C = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone003();

                if (cemetaryTombstone004C == null)
                {
                    return;
                }
                cemetaryTombstone004C.transform.parent = transform.root;
                pos[4] = spawnPoints[4].position;
                cemetaryTombstone004C.transform.position = pos[4];
                cemetaryTombstone004C.SetActive(true);

            }
            if (whichAlternate == 4)
            {

                GameObject cemetaryTombstone004D = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone004();

                if (cemetaryTombstone004D == null)
                {
                    return;
                }
                cemetaryTombstone004D.transform.parent = transform.root;
                pos[4] = spawnPoints[4].position;
                cemetaryTombstone004D.transform.position = pos[4];
                cemetaryTombstone004D.SetActive(true);

            }
            if (whichAlternate == 5)
            {

                GameObject cemetaryTombstone004E = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone005();

                if (cemetaryTombstone004E == null)
                {
                    return;
                }
                cemetaryTombstone004E.transform.parent = transform.root;
                pos[4] = spawnPoints[4].position;
                cemetaryTombstone004E.transform.position = pos[4];
                cemetaryTombstone004E.SetActive(true);

            }
            if (whichAlternate == 6)
            {

                GameObject cemetaryTombstone004F = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone006();

                if (cemetaryTombstone004F == null)
                {
                    return;
                }
                cemetaryTombstone004F.transform.parent = transform.root;
                pos[4] = spawnPoints[4].position;
                cemetaryTombstone004F.transform.position = pos[4];
                cemetaryTombstone004F.SetActive(true);

            }

            if (openGraveSpawnable)
            {
                if (openGraveSpawnPosition == 4)
                {

                    GameObject cemetaryHole = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryHole001();

                    if (cemetaryHole == null)
                    {
                        return;
                    }
                    cemetaryHole.transform.parent = transform.root;
                    pos[10] = spawnPoints[10].position;
                    cemetaryHole.transform.position = pos[10];
                    cemetaryHole.SetActive(true);

                }

            }

        }


         // Slot 5: roll obstacleVar[5], tombstone point 5, hole point 11.
         if (obstacleVar[5] >= tombstoneVarMin && obstacleVar[5] < tombstoneVarMax)
        {
 
            whichAlternate = UnityEngine.Random.Range(1, 7);

            if (whichAlternate == 1)
            {

                GameObject cemetaryTombstone005A = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone001();

                if (cemetaryTombstone005A == null)
                {
                    return;
                }
                cemetaryTombstone005A.transform.parent = transform.root;
                pos[5] = spawnPoints[5].position;
                cemetaryTombstone005A.transform.position = pos[5];
                cemetaryTombstone005A.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryTombstone005B = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone002();

                if (cemetaryTombstone005B == null)
                {
                    return;
                }
                cemetaryTombstone005B.transform.parent = transform.root;
                pos[5] = spawnPoints[5].position;
                cemetaryTombstone005B.transform.position = pos[5];
                cemetaryTombstone005B.SetActive(true);

            }
            if (whichAlternate == 3)
            {

                GameObject cemetaryTombstone005C = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone003();

                if (cemetaryTombstone005C == null)
                {
                    return;
                }
                cemetaryTombstone005C.transform.parent = transform.root;
                pos[5] = spawnPoints[5].position;
                cemetaryTombstone005C.transform.position = pos[5];
                cemetaryTombstone005C.SetActive(true);

            }
            if (whichAlternate == 4)
            {

                GameObject cemetaryTombstone005D = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone004();

                if (cemetaryTombstone005D == null)
                {
                    return;
                }
                cemetaryTombstone005D.transform.parent = transform.root;
                pos[5] = spawnPoints[5].position;
                cemetaryTombstone005D.transform.position = pos[5];
                cemetaryTombstone005D.SetActive(true);

            }
            if (whichAlternate == 5)
            {

                GameObject cemetaryTombstone005E = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone005();

                if (cemetaryTombstone005E == null)
                {
                    return;
                }
                cemetaryTombstone005E.transform.parent = transform.root;
                pos[5] = spawnPoints[5].position;
                cemetaryTombstone005E.transform.position = pos[5];
                cemetaryTombstone005E.SetActive(true);

            }
            if (whichAlternate == 6)
            {

                GameObject cemetaryTombstone005F = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone006();

                if (cemetaryTombstone005F == null)
                {
                    return;
                }
                cemetaryTombstone005F.transform.parent = transform.root;
                pos[5] = spawnPoints[5].position;
                cemetaryTombstone005F.transform.position = pos[5];
                cemetaryTombstone005F.SetActive(true);

            }

            if (openGraveSpawnable)
            {
                if (openGraveSpawnPosition == 5)
                {

                    GameObject cemetaryHole = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryHole001();

                    if (cemetaryHole == null)
                    {
                        return;
                    }
                    cemetaryHole.transform.parent = transform.root;
                    pos[11] = spawnPoints[11].position;
                    cemetaryHole.transform.position = pos[11];
                    cemetaryHole.SetActive(true);

                }

            }

        }


         // Slot 6: roll obstacleVar[6], tombstone point 6, hole point 12; this is the last slot
         // that can place the hole.
         if (obstacleVar[6] >= tombstoneVarMin && obstacleVar[6] < tombstoneVarMax)
        {
 
            whichAlternate = UnityEngine.Random.Range(1, 7);

            if (whichAlternate == 1)
            {

                GameObject cemetaryTombstone006A = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone001();

                if (cemetaryTombstone006A == null)
                {
                    return;
                }
                cemetaryTombstone006A.transform.parent = transform.root;
                pos[6] = spawnPoints[6].position;
                cemetaryTombstone006A.transform.position = pos[6];
                cemetaryTombstone006A.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryTombstone006B = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone002();

                if (cemetaryTombstone006B == null)
                {
                    return;
                }
                cemetaryTombstone006B.transform.parent = transform.root;
                pos[6] = spawnPoints[6].position;
                cemetaryTombstone006B.transform.position = pos[6];
                cemetaryTombstone006B.SetActive(true);

            }
            if (whichAlternate == 3)
            {

                GameObject cemetaryTombstone006C = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone003();

                if (cemetaryTombstone006C == null)
                {
                    return;
                }
                cemetaryTombstone006C.transform.parent = transform.root;
                pos[6] = spawnPoints[6].position;
                cemetaryTombstone006C.transform.position = pos[6];
                cemetaryTombstone006C.SetActive(true);

            }
            if (whichAlternate == 4)
            {

                GameObject cemetaryTombstone006D = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone004();

                if (cemetaryTombstone006D == null)
                {
                    return;
                }
                cemetaryTombstone006D.transform.parent = transform.root;
                pos[6] = spawnPoints[6].position;
                cemetaryTombstone006D.transform.position = pos[6];
                cemetaryTombstone006D.SetActive(true);

            }
            if (whichAlternate == 5)
            {

                GameObject cemetaryTombstone006E = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone005();

                if (cemetaryTombstone006E == null)
                {
                    return;
                }
                cemetaryTombstone006E.transform.parent = transform.root;
                pos[6] = spawnPoints[6].position;
                cemetaryTombstone006E.transform.position = pos[6];
                cemetaryTombstone006E.SetActive(true);

            }
            if (whichAlternate == 6)
            {

                GameObject cemetaryTombstone006F = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryTombstone006();

                if (cemetaryTombstone006F == null)
                {
                    return;
                }
                cemetaryTombstone006F.transform.parent = transform.root;
                pos[6] = spawnPoints[6].position;
                cemetaryTombstone006F.transform.position = pos[6];
                cemetaryTombstone006F.SetActive(true);

            }

            if (openGraveSpawnable)
            {
                if (openGraveSpawnPosition == 6)
                {

                    GameObject cemetaryHole = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryHole001();

                    if (cemetaryHole == null)
                    {
                        return;
                    }
                    cemetaryHole.transform.parent = transform.root;
                    pos[12] = spawnPoints[12].position;
                    cemetaryHole.transform.position = pos[12];
                    cemetaryHole.SetActive(true);

                }

            }

        }




        // Recorded before the mausoleum tests, so both values are set whether or not a mausoleum
        // is placed.
        var1 = obstacleVar[13];
        var2 = obstacleVar[14];


        // Point 13 mausoleum test; it runs independently of the tombstone slots and of the hole.
        if (obstacleVar[13] >= mausoleum1PickMin && obstacleVar[13] < mausoleum1PickMax)
        {
 
            // Range(1, 3) yields 1 or 2, an even choice between the two mausoleum kinds.
            whichAlternate = UnityEngine.Random.Range(1, 3);

            if (whichAlternate == 1)
            {

                GameObject cemetaryMausoleum001 = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryMausoleum001();

                if (cemetaryMausoleum001 == null)
                {
                    return;
                }
                cemetaryMausoleum001.transform.parent = transform.root;
                pos[13] = spawnPoints[13].position;
                cemetaryMausoleum001.transform.position = pos[13];
                cemetaryMausoleum001.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryMausoleum002 = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryMausoleum002();

                if (cemetaryMausoleum002 == null)
                {
                    return;
                }
                cemetaryMausoleum002.transform.parent = transform.root;
                pos[13] = spawnPoints[13].position;
                cemetaryMausoleum002.transform.position = pos[13];
                cemetaryMausoleum002.SetActive(true);

            }

        }


        // Point 14 repeats the point 13 steps with its own roll and range; both points can be
        // filled in the same run, and both can draw the same kind.
        if (obstacleVar[14] >= mausoleum2PickMin && obstacleVar[14] < mausoleum2PickMax)
        {
 
            whichAlternate = UnityEngine.Random.Range(1, 3);

            if (whichAlternate == 1)
            {

                GameObject cemetaryMausoleum001 = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryMausoleum001();

                if (cemetaryMausoleum001 == null)
                {
                    return;
                }
                cemetaryMausoleum001.transform.parent = transform.root;
                pos[14] = spawnPoints[14].position;
                cemetaryMausoleum001.transform.position = pos[14];
                cemetaryMausoleum001.SetActive(true);

            }
            if (whichAlternate == 2)
            {

                GameObject cemetaryMausoleum002 = NewCemetaryObstaclePoolerScript.currentObstacle.GetPooledCemetaryMausoleum002();

                if (cemetaryMausoleum002 == null)
                {
                    return;
                }
                cemetaryMausoleum002.transform.parent = transform.root;
                pos[14] = spawnPoints[14].position;
                cemetaryMausoleum002.transform.position = pos[14];
                cemetaryMausoleum002.SetActive(true);

            }

        }


        // Clears the hole flag so the next run decides afresh from obstacleVar[1]. This line is
        // only reached when every pool request in the run returned an object.
        openGraveSpawnable = false;

	}

}
