/*
 * Spawns one fixed pattern of pooled ore pickups across up to 68 spawn markers each time this
 * object is enabled. OnEnable copies marker positions into pos and picks a pattern: tilt forces
 * the tilt pattern, otherwise a coin flip chooses between doom and arrow. It then schedules that
 * pattern by name with Invoke after obstacleSpawnDelay seconds. A one-second latch in
 * reactivateToggle, cleared by ReactivateFalse, turns any re-enable inside that window into a
 * no-op. Each pattern method walks its own index list in order, pulling, parenting, placing and
 * activating one pooled object per index, and stops at the first empty pull.
 */
using UnityEngine;


/// <summary>
/// Both spawnPoints and pos must hold at least 68 entries, since indices up to 67 are used with no
/// bounds checks. Every spawnPoints entry from 1 to 67 must also be assigned. OnEnable reads all of
/// them before scheduling anything, so one short array or empty slot throws there and no pattern is
/// queued for that enable.
/// </summary>
public class OreMultipleShotScript : MonoBehaviour
{
    /// <summary>
    /// Coin-flip result, 1 or 2, set and read only inside OnEnable; when tilt is on it is not
    /// touched and keeps whatever value the last draw left.
    /// </summary>
    int whichAlternate;
    /// <summary>
    /// Delay in seconds of scaled game time between the enable and the pattern running, passed
    /// straight to Invoke. The latch always clears after one second, so a delay above 1 lets a
    /// later enable queue a second pattern before the first has fired. For example, with 1.5,
    /// enables at t=0 and t=1.2 spawn patterns at t=1.5 and t=2.7.
    /// </summary>
    public float obstacleSpawnDelay;
    /// <summary>
    /// Read once per scheduling enable; when true, the tilt pattern is queued and no random number
    /// is drawn. Changing it afterwards does not affect a pattern that is already queued.
    /// </summary>
    public bool tilt;
    /// <summary>
    /// Markers indexed 0 to 67. The patterns refer to them only by index, so reordering or resizing
    /// this array in the Inspector changes where every pattern places its pickups.
    /// </summary>
    public Transform[] spawnPoints;
    /// <summary>
    /// World-space copies of the marker positions, parallel to spawnPoints. OnEnable fills indices
    /// 1 to 67. Index 0 is written only by the doom and tilt patterns just before they use it, so
    /// it keeps its serialized value until one of those runs.
    /// </summary>
    public Vector3[] pos;

    public float reactivateDelay;
    /// <summary>
    /// While true, OnEnable returns at once. It is set at the end of a scheduling enable and
    /// cleared one second later by ReactivateFalse, which is scheduled only from inside the guarded
    /// branch. It must therefore start false, or no enable ever gets through.
    /// </summary>
    public bool reactivateToggle;

    void Start()
    {
    }

    /// <summary>
    /// Called by Unity on every enable, including the first. Example with obstacleSpawnDelay 0.5:
    /// enabled at t=10, the latch sets, the pattern fires at 10.5 and the latch clears at 11. A
    /// disable and re-enable at 10.8 does nothing, while one at 11.2 queues a fresh pattern.
    /// </summary>
    void OnEnable()
    {
        // The guard covers everything, the snapshot included, so a blocked enable leaves pos
        // exactly as the previous run left it.
        if (reactivateToggle == false)
        {
            // Snapshot of markers 1 through 67; marker 0 is left out. Each pattern re-reads the
            // markers it uses right before placing a pickup, so for those indices this copy is
            // replaced by the position at spawn time. The rest keep the value taken here.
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
            pos[15] = spawnPoints[15].position;
            pos[16] = spawnPoints[16].position;
            pos[17] = spawnPoints[17].position;
            pos[18] = spawnPoints[18].position;
            pos[19] = spawnPoints[19].position;
            pos[20] = spawnPoints[20].position;
            pos[21] = spawnPoints[21].position;
            pos[22] = spawnPoints[22].position;
            pos[23] = spawnPoints[23].position;
            pos[24] = spawnPoints[24].position;
            pos[25] = spawnPoints[25].position;
            pos[26] = spawnPoints[26].position;
            pos[27] = spawnPoints[27].position;
            pos[28] = spawnPoints[28].position;
            pos[29] = spawnPoints[29].position;
            pos[30] = spawnPoints[30].position;
            pos[31] = spawnPoints[31].position;
            pos[32] = spawnPoints[32].position;
            pos[33] = spawnPoints[33].position;
            pos[34] = spawnPoints[34].position;
            pos[35] = spawnPoints[35].position;
            pos[36] = spawnPoints[36].position;
            pos[37] = spawnPoints[37].position;
            pos[38] = spawnPoints[38].position;
            pos[39] = spawnPoints[39].position;
            pos[40] = spawnPoints[40].position;
            pos[41] = spawnPoints[41].position;
            pos[42] = spawnPoints[42].position;
            pos[43] = spawnPoints[43].position;
            pos[44] = spawnPoints[44].position;
            pos[45] = spawnPoints[45].position;
            pos[46] = spawnPoints[46].position;
            pos[47] = spawnPoints[47].position;
            pos[48] = spawnPoints[48].position;
            pos[49] = spawnPoints[49].position;
            pos[50] = spawnPoints[50].position;
            pos[51] = spawnPoints[51].position;
            pos[52] = spawnPoints[52].position;
            pos[53] = spawnPoints[53].position;
            pos[54] = spawnPoints[54].position;
            pos[55] = spawnPoints[55].position;
            pos[56] = spawnPoints[56].position;
            pos[57] = spawnPoints[57].position;
            pos[58] = spawnPoints[58].position;
            pos[59] = spawnPoints[59].position;
            pos[60] = spawnPoints[60].position;
            pos[61] = spawnPoints[61].position;
            pos[62] = spawnPoints[62].position;
            pos[63] = spawnPoints[63].position;
            pos[64] = spawnPoints[64].position;
            pos[65] = spawnPoints[65].position;
            pos[66] = spawnPoints[66].position;
            // 67 is the highest index any pattern uses, which fixes the minimum length of both
            // arrays at 68.
            pos[67] = spawnPoints[67].position;


            // Chooses exactly one pattern per scheduling enable: one of the random pair when tilt
            // is false, the tilt pattern when it is true.
            if (tilt == false)
            {
                // The int overload of Random.Range excludes its upper bound, so this returns 1 or
                // 2 with equal odds. Between them, the two tests below cover every result.
                whichAlternate = Random.Range(1, 3);

                if (whichAlternate == 1)
                {
                    // Invoke finds the target by its name string, so this must match the method
                    // name exactly. Renaming OreDoomSection without updating the string leaves the
                    // call unresolved at run time.
                    Invoke("OreDoomSection", obstacleSpawnDelay);
                }
                if (whichAlternate == 2)
                {
                    // Same name-based scheduling and the same delay, for the arrow pattern; only
                    // one of the two branches can match a given draw.
                    Invoke("OreArrowSection", obstacleSpawnDelay);
                }
            }
            // Tested after the random branch but never true together with it, since nothing
            // between the two checks changes tilt.
            if (tilt == true)
            {
                Invoke("OreTiltSection", obstacleSpawnDelay);
            }
            // Set only after scheduling, so the one-second window counts from this point whichever
            // pattern was queued.
            reactivateToggle = true;
            // A fixed one second, unrelated to obstacleSpawnDelay. The time is scaled game time,
            // so while timeScale is 0 the latch stays set and further enables are ignored.
            Invoke("ReactivateFalse", 1f);
        }
    }

    /// <summary>
    /// Reopens OnEnable one second after a scheduling enable. It cancels nothing, so a pattern
    /// still waiting on a longer obstacleSpawnDelay fires as planned.
    /// </summary>
    void ReactivateFalse()
    {
        reactivateToggle = false;
    }

    /// <summary>
    /// Doom pattern, 40 pickups. It uses indices 0, 1, 4–6, 8–10, 12, 13 and 15–17, then odd
    /// indices 19 to 33, even indices 34 to 50, and finally 51, 52, 55–57, 59–61, 63 and 67. Every
    /// block follows the same recipe, so the order only decides how far the pattern gets when the
    /// pooler runs dry.
    /// </summary>
    void OreDoomSection()
    {

        //01
        GameObject oreDoomSectionOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Null means the pooler handed back nothing. The method returns rather than skipping the
        // slot, so every later index in this pattern goes unfilled too. The static
        // currentOreStream must already refer to a pooler here, or the call above throws.
        if (oreDoomSectionOnePool == null)
        {
            return;
        }

        // Parenting comes before positioning. The pickup then follows the root of this object's
        // hierarchy, which is this transform itself when it has no parent. The position set next
        // is in world space, so the new parent does not offset it.
        oreDoomSectionOnePool.transform.parent = transform.root;

        // Re-read at spawn time instead of using the OnEnable snapshot, so a marker that moved
        // during obstacleSpawnDelay is used at its current place. This is the only write to pos[0]
        // on the doom path.
        pos[0] = spawnPoints[0].position;

        oreDoomSectionOnePool.transform.position = pos[0];
        // Activated last, so whatever runs when the pickup is enabled sees its final parent and
        // position.
        oreDoomSectionOnePool.SetActive(true);

        //02
        GameObject oreDoomSectionTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Second pull; a null here leaves the index-0 pickup live and drops the other 39.
        if (oreDoomSectionTwoPool == null)
        {
            return;
        }

        oreDoomSectionTwoPool.transform.parent = transform.root;

        // The block labelled 02 uses index 1, and the one labelled 01 used index 0. From the 04
        // block on, each label equals the index it reads.
        pos[1] = spawnPoints[1].position;

        oreDoomSectionTwoPool.transform.position = pos[1];
        oreDoomSectionTwoPool.SetActive(true);

        //04
        GameObject oreDoomSectionFourPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Third pickup, index 4; indices 2 and 3 are not part of this pattern.
        if (oreDoomSectionFourPool == null)
        {
            return;
        }

        oreDoomSectionFourPool.transform.parent = transform.root;

        pos[4] = spawnPoints[4].position;

        oreDoomSectionFourPool.transform.position = pos[4];
        oreDoomSectionFourPool.SetActive(true);

        //05
        GameObject oreDoomSectionFivePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFivePool == null)
        {
            return;
        }

        oreDoomSectionFivePool.transform.parent = transform.root;

        pos[5] = spawnPoints[5].position;

        oreDoomSectionFivePool.transform.position = pos[5];
        oreDoomSectionFivePool.SetActive(true);

        //06
        GameObject oreDoomSectionSixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionSixPool == null)
        {
            return;
        }

        oreDoomSectionSixPool.transform.parent = transform.root;

        pos[6] = spawnPoints[6].position;

        oreDoomSectionSixPool.transform.position = pos[6];
        oreDoomSectionSixPool.SetActive(true);

        //08
        GameObject oreDoomSectionEightPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Sixth pickup, index 8; index 7 is passed over here, as 11 and 14 are later.
        if (oreDoomSectionEightPool == null)
        {
            return;
        }

        oreDoomSectionEightPool.transform.parent = transform.root;

        pos[8] = spawnPoints[8].position;

        oreDoomSectionEightPool.transform.position = pos[8];
        oreDoomSectionEightPool.SetActive(true);

        //09
        GameObject oreDoomSectionNinePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionNinePool == null)
        {
            return;
        }

        oreDoomSectionNinePool.transform.parent = transform.root;

        pos[9] = spawnPoints[9].position;

        oreDoomSectionNinePool.transform.position = pos[9];
        oreDoomSectionNinePool.SetActive(true);

        //10
        GameObject oreDoomSectionTenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTenPool == null)
        {
            return;
        }

        oreDoomSectionTenPool.transform.parent = transform.root;

        pos[10] = spawnPoints[10].position;

        oreDoomSectionTenPool.transform.position = pos[10];
        oreDoomSectionTenPool.SetActive(true);

        //12
        GameObject oreDoomSectionTwelvePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTwelvePool == null)
        {
            return;
        }

        oreDoomSectionTwelvePool.transform.parent = transform.root;

        pos[12] = spawnPoints[12].position;

        oreDoomSectionTwelvePool.transform.position = pos[12];
        oreDoomSectionTwelvePool.SetActive(true);

        //13
        GameObject oreDoomSectionThirteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionThirteenPool == null)
        {
            return;
        }

        oreDoomSectionThirteenPool.transform.parent = transform.root;

        pos[13] = spawnPoints[13].position;

        oreDoomSectionThirteenPool.transform.position = pos[13];
        oreDoomSectionThirteenPool.SetActive(true);

        //15
        GameObject oreDoomSectionFifteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFifteenPool == null)
        {
            return;
        }

        oreDoomSectionFifteenPool.transform.parent = transform.root;

        pos[15] = spawnPoints[15].position;

        oreDoomSectionFifteenPool.transform.position = pos[15];
        oreDoomSectionFifteenPool.SetActive(true);

        //16
        GameObject oreDoomSectionSixteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionSixteenPool == null)
        {
            return;
        }

        oreDoomSectionSixteenPool.transform.parent = transform.root;

        pos[16] = spawnPoints[16].position;

        oreDoomSectionSixteenPool.transform.position = pos[16];
        oreDoomSectionSixteenPool.SetActive(true);

        //17
        GameObject oreDoomSectionSeventeenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionSeventeenPool == null)
        {
            return;
        }

        oreDoomSectionSeventeenPool.transform.parent = transform.root;

        pos[17] = spawnPoints[17].position;

        oreDoomSectionSeventeenPool.transform.position = pos[17];
        oreDoomSectionSeventeenPool.SetActive(true);

        //19
        GameObject oreDoomSectionNineteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Fourteenth pickup, index 19, where the pattern switches to odd indices up to 33. A null
        // here leaves 13 pickups placed and drops 27.
        if (oreDoomSectionNineteenPool == null)
        {
            return;
        }

        oreDoomSectionNineteenPool.transform.parent = transform.root;

        pos[19] = spawnPoints[19].position;

        oreDoomSectionNineteenPool.transform.position = pos[19];
        oreDoomSectionNineteenPool.SetActive(true);

        //21
        GameObject oreDoomSectionTwentyOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTwentyOnePool == null)
        {
            return;
        }

        oreDoomSectionTwentyOnePool.transform.parent = transform.root;

        pos[21] = spawnPoints[21].position;

        oreDoomSectionTwentyOnePool.transform.position = pos[21];
        oreDoomSectionTwentyOnePool.SetActive(true);

        //23
        GameObject oreDoomSectionTwentyThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTwentyThreePool == null)
        {
            return;
        }

        oreDoomSectionTwentyThreePool.transform.parent = transform.root;

        pos[23] = spawnPoints[23].position;

        oreDoomSectionTwentyThreePool.transform.position = pos[23];
        oreDoomSectionTwentyThreePool.SetActive(true);

        //25
        GameObject oreDoomSectionTwentyFivePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTwentyFivePool == null)
        {
            return;
        }

        oreDoomSectionTwentyFivePool.transform.parent = transform.root;

        pos[25] = spawnPoints[25].position;

        oreDoomSectionTwentyFivePool.transform.position = pos[25];
        oreDoomSectionTwentyFivePool.SetActive(true);

        //27
        GameObject oreDoomSectionTwentySevenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTwentySevenPool == null)
        {
            return;
        }

        oreDoomSectionTwentySevenPool.transform.parent = transform.root;

        pos[27] = spawnPoints[27].position;

        oreDoomSectionTwentySevenPool.transform.position = pos[27];
        oreDoomSectionTwentySevenPool.SetActive(true);

        //29
        GameObject oreDoomSectionTwentyNinePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionTwentyNinePool == null)
        {
            return;
        }

        oreDoomSectionTwentyNinePool.transform.parent = transform.root;

        pos[29] = spawnPoints[29].position;

        oreDoomSectionTwentyNinePool.transform.position = pos[29];
        oreDoomSectionTwentyNinePool.SetActive(true);

        //31
        GameObject oreDoomSectionThirtyOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionThirtyOnePool == null)
        {
            return;
        }

        oreDoomSectionThirtyOnePool.transform.parent = transform.root;

        pos[31] = spawnPoints[31].position;

        oreDoomSectionThirtyOnePool.transform.position = pos[31];
        oreDoomSectionThirtyOnePool.SetActive(true);

        //33
        GameObject oreDoomSectionThirtyThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionThirtyThreePool == null)
        {
            return;
        }

        oreDoomSectionThirtyThreePool.transform.parent = transform.root;

        pos[33] = spawnPoints[33].position;

        oreDoomSectionThirtyThreePool.transform.position = pos[33];
        oreDoomSectionThirtyThreePool.SetActive(true);

        //34
        GameObject oreDoomSectionThirtyFourPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Twenty-second pickup, index 34. It follows 33 directly and starts the run of even
        // indices up to 50.
        if (oreDoomSectionThirtyFourPool == null)
        {
            return;
        }

        oreDoomSectionThirtyFourPool.transform.parent = transform.root;

        pos[34] = spawnPoints[34].position;

        oreDoomSectionThirtyFourPool.transform.position = pos[34];
        oreDoomSectionThirtyFourPool.SetActive(true);

        //36
        GameObject oreDoomSectionThirtySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionThirtySixPool == null)
        {
            return;
        }

        oreDoomSectionThirtySixPool.transform.parent = transform.root;

        pos[36] = spawnPoints[36].position;

        oreDoomSectionThirtySixPool.transform.position = pos[36];
        oreDoomSectionThirtySixPool.SetActive(true);

        //38
        GameObject oreDoomSectionThirtyEightPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionThirtyEightPool == null)
        {
            return;
        }

        oreDoomSectionThirtyEightPool.transform.parent = transform.root;

        pos[38] = spawnPoints[38].position;

        oreDoomSectionThirtyEightPool.transform.position = pos[38];
        oreDoomSectionThirtyEightPool.SetActive(true);

        //40
        GameObject oreDoomSectionFortyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFortyPool == null)
        {
            return;
        }

        oreDoomSectionFortyPool.transform.parent = transform.root;

        pos[40] = spawnPoints[40].position;

        oreDoomSectionFortyPool.transform.position = pos[40];
        oreDoomSectionFortyPool.SetActive(true);

        //42
        GameObject oreDoomSectionFortyTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFortyTwoPool == null)
        {
            return;
        }

        oreDoomSectionFortyTwoPool.transform.parent = transform.root;

        pos[42] = spawnPoints[42].position;

        oreDoomSectionFortyTwoPool.transform.position = pos[42];
        oreDoomSectionFortyTwoPool.SetActive(true);

        //44
        GameObject oreDoomSectionFortyFourPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFortyFourPool == null)
        {
            return;
        }

        oreDoomSectionFortyFourPool.transform.parent = transform.root;

        pos[44] = spawnPoints[44].position;

        oreDoomSectionFortyFourPool.transform.position = pos[44];
        oreDoomSectionFortyFourPool.SetActive(true);

        //46
        GameObject oreDoomSectionFortySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFortySixPool == null)
        {
            return;
        }

        oreDoomSectionFortySixPool.transform.parent = transform.root;

        pos[46] = spawnPoints[46].position;

        oreDoomSectionFortySixPool.transform.position = pos[46];
        oreDoomSectionFortySixPool.SetActive(true);

        //48
        GameObject oreDoomSectionFortyEightPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFortyEightPool == null)
        {
            return;
        }

        oreDoomSectionFortyEightPool.transform.parent = transform.root;

        pos[48] = spawnPoints[48].position;

        oreDoomSectionFortyEightPool.transform.position = pos[48];
        oreDoomSectionFortyEightPool.SetActive(true);

        //50
        GameObject oreDoomSectionFiftyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Index 50 is the thirtieth pickup and closes the even run.
        if (oreDoomSectionFiftyPool == null)
        {
            return;
        }

        oreDoomSectionFiftyPool.transform.parent = transform.root;

        pos[50] = spawnPoints[50].position;

        oreDoomSectionFiftyPool.transform.position = pos[50];
        oreDoomSectionFiftyPool.SetActive(true);

        //51
        GameObject oreDoomSectionFiftyOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Thirty-first pickup, index 51. After the even run, the pattern uses the short runs
        // 51–52, 55–57 and 59–61.
        if (oreDoomSectionFiftyOnePool == null)
        {
            return;
        }

        oreDoomSectionFiftyOnePool.transform.parent = transform.root;

        pos[51] = spawnPoints[51].position;

        oreDoomSectionFiftyOnePool.transform.position = pos[51];
        oreDoomSectionFiftyOnePool.SetActive(true);

        //52
        GameObject oreDoomSectionFiftyTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFiftyTwoPool == null)
        {
            return;
        }

        oreDoomSectionFiftyTwoPool.transform.parent = transform.root;

        pos[52] = spawnPoints[52].position;

        oreDoomSectionFiftyTwoPool.transform.position = pos[52];
        oreDoomSectionFiftyTwoPool.SetActive(true);


        //55
        GameObject oreDoomSectionFiftyFivePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Thirty-third pickup, index 55; 53 and 54 are passed over.
        if (oreDoomSectionFiftyFivePool == null)
        {
            return;
        }

        oreDoomSectionFiftyFivePool.transform.parent = transform.root;

        pos[55] = spawnPoints[55].position;

        oreDoomSectionFiftyFivePool.transform.position = pos[55];
        oreDoomSectionFiftyFivePool.SetActive(true);

        //56
        GameObject oreDoomSectionFiftySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFiftySixPool == null)
        {
            return;
        }

        oreDoomSectionFiftySixPool.transform.parent = transform.root;

        pos[56] = spawnPoints[56].position;

        oreDoomSectionFiftySixPool.transform.position = pos[56];
        oreDoomSectionFiftySixPool.SetActive(true);

        //57
        GameObject oreDoomSectionFiftySevenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFiftySevenPool == null)
        {
            return;
        }

        oreDoomSectionFiftySevenPool.transform.parent = transform.root;

        pos[57] = spawnPoints[57].position;

        oreDoomSectionFiftySevenPool.transform.position = pos[57];
        oreDoomSectionFiftySevenPool.SetActive(true);


        //59
        GameObject oreDoomSectionFiftyNinePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionFiftyNinePool == null)
        {
            return;
        }

        oreDoomSectionFiftyNinePool.transform.parent = transform.root;

        pos[59] = spawnPoints[59].position;

        oreDoomSectionFiftyNinePool.transform.position = pos[59];
        oreDoomSectionFiftyNinePool.SetActive(true);

        //60
        GameObject oreDoomSectionSixtyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionSixtyPool == null)
        {
            return;
        }

        oreDoomSectionSixtyPool.transform.parent = transform.root;

        pos[60] = spawnPoints[60].position;

        oreDoomSectionSixtyPool.transform.position = pos[60];
        oreDoomSectionSixtyPool.SetActive(true);

        //61
        GameObject oreDoomSectionSixtyOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreDoomSectionSixtyOnePool == null)
        {
            return;
        }

        oreDoomSectionSixtyOnePool.transform.parent = transform.root;

        pos[61] = spawnPoints[61].position;

        oreDoomSectionSixtyOnePool.transform.position = pos[61];
        oreDoomSectionSixtyOnePool.SetActive(true);


        //63
        GameObject oreDoomSectionSixtyThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Thirty-ninth pickup, index 63; 62 is passed over between the run 59–61 and this one.
        if (oreDoomSectionSixtyThreePool == null)
        {
            return;
        }

        oreDoomSectionSixtyThreePool.transform.parent = transform.root;

        pos[63] = spawnPoints[63].position;

        oreDoomSectionSixtyThreePool.transform.position = pos[63];
        oreDoomSectionSixtyThreePool.SetActive(true);

        //67
        GameObject oreDoomSectionSixtySevenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Fortieth and last pickup, index 67, reached only if all 39 earlier pulls succeeded;
        // indices 64 to 66 are passed over.
        if (oreDoomSectionSixtySevenPool == null)
        {
            return;
        }

        oreDoomSectionSixtySevenPool.transform.parent = transform.root;

        pos[67] = spawnPoints[67].position;

        oreDoomSectionSixtySevenPool.transform.position = pos[67];
        oreDoomSectionSixtySevenPool.SetActive(true);
    }

    /// <summary>
    /// Arrow pattern, 17 pickups. It uses indices 2, 6, 10 and 14 in steps of four, every even
    /// index from 18 to 34, then 38, 42, 46 and 50 in steps of four again. It never writes pos[0]
    /// and uses nothing above 50.
    /// </summary>
    void OreArrowSection()
    {
        //02
        GameObject oreArrowSectionTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // First of 17; a null here means the arrow pattern places nothing at all.
        if (oreArrowSectionTwoPool == null)
        {
            return;
        }

        // Pickups from every pattern and every enable go under the same root, so a second pattern
        // queued before the first fires adds its pickups alongside the first one's.
        oreArrowSectionTwoPool.transform.parent = transform.root;

        pos[2] = spawnPoints[2].position;

        oreArrowSectionTwoPool.transform.position = pos[2];
        oreArrowSectionTwoPool.SetActive(true);

        //06
        GameObject oreArrowSectionSixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionSixPool == null)
        {
            return;
        }

        oreArrowSectionSixPool.transform.parent = transform.root;

        pos[6] = spawnPoints[6].position;

        oreArrowSectionSixPool.transform.position = pos[6];
        oreArrowSectionSixPool.SetActive(true);

        //10
        GameObject oreArrowSectionTenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionTenPool == null)
        {
            return;
        }

        oreArrowSectionTenPool.transform.parent = transform.root;

        pos[10] = spawnPoints[10].position;

        oreArrowSectionTenPool.transform.position = pos[10];
        oreArrowSectionTenPool.SetActive(true);

        //14
        GameObject oreArrowSectionFourteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionFourteenPool == null)
        {
            return;
        }

        oreArrowSectionFourteenPool.transform.parent = transform.root;

        pos[14] = spawnPoints[14].position;

        oreArrowSectionFourteenPool.transform.position = pos[14];
        oreArrowSectionFourteenPool.SetActive(true);


        //18
        GameObject oreArrowSectionEighteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Fifth pickup, index 18; the step between indices drops from four to two here.
        if (oreArrowSectionEighteenPool == null)
        {
            return;
        }

        oreArrowSectionEighteenPool.transform.parent = transform.root;

        pos[18] = spawnPoints[18].position;

        oreArrowSectionEighteenPool.transform.position = pos[18];
        oreArrowSectionEighteenPool.SetActive(true);

        //20
        GameObject oreArrowSectionTwentyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionTwentyPool == null)
        {
            return;
        }

        oreArrowSectionTwentyPool.transform.parent = transform.root;

        pos[20] = spawnPoints[20].position;

        oreArrowSectionTwentyPool.transform.position = pos[20];
        oreArrowSectionTwentyPool.SetActive(true);

        //22
        GameObject oreArrowSectionTwentyTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionTwentyTwoPool == null)
        {
            return;
        }

        oreArrowSectionTwentyTwoPool.transform.parent = transform.root;

        pos[22] = spawnPoints[22].position;

        oreArrowSectionTwentyTwoPool.transform.position = pos[22];
        oreArrowSectionTwentyTwoPool.SetActive(true);

        //24
        GameObject oreArrowSectionTwentyFourPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionTwentyFourPool == null)
        {
            return;
        }

        oreArrowSectionTwentyFourPool.transform.parent = transform.root;

        pos[24] = spawnPoints[24].position;

        oreArrowSectionTwentyFourPool.transform.position = pos[24];
        oreArrowSectionTwentyFourPool.SetActive(true);

        //26
        GameObject oreArrowSectionTwentySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionTwentySixPool == null)
        {
            return;
        }

        oreArrowSectionTwentySixPool.transform.parent = transform.root;

        pos[26] = spawnPoints[26].position;

        oreArrowSectionTwentySixPool.transform.position = pos[26];
        oreArrowSectionTwentySixPool.SetActive(true);

        //28
        GameObject oreArrowSectionTwentyEightPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionTwentyEightPool == null)
        {
            return;
        }

        oreArrowSectionTwentyEightPool.transform.parent = transform.root;

        pos[28] = spawnPoints[28].position;

        oreArrowSectionTwentyEightPool.transform.position = pos[28];
        oreArrowSectionTwentyEightPool.SetActive(true);

        //30
        GameObject oreArrowSectionThirtyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionThirtyPool == null)
        {
            return;
        }

        oreArrowSectionThirtyPool.transform.parent = transform.root;

        pos[30] = spawnPoints[30].position;

        oreArrowSectionThirtyPool.transform.position = pos[30];
        oreArrowSectionThirtyPool.SetActive(true);

        //32
        GameObject oreArrowSectionThirtyTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionThirtyTwoPool == null)
        {
            return;
        }

        oreArrowSectionThirtyTwoPool.transform.parent = transform.root;

        pos[32] = spawnPoints[32].position;

        oreArrowSectionThirtyTwoPool.transform.position = pos[32];
        oreArrowSectionThirtyTwoPool.SetActive(true);

        //34
        GameObject oreArrowSectionThirtyFourPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Thirteenth pickup, index 34, the end of the step-of-two run; the last four pickups go
        // back to steps of four.
        if (oreArrowSectionThirtyFourPool == null)
        {
            return;
        }

        oreArrowSectionThirtyFourPool.transform.parent = transform.root;

        pos[34] = spawnPoints[34].position;

        oreArrowSectionThirtyFourPool.transform.position = pos[34];
        oreArrowSectionThirtyFourPool.SetActive(true);

        //38
        GameObject oreArrowSectionThirtyEightPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionThirtyEightPool == null)
        {
            return;
        }

        oreArrowSectionThirtyEightPool.transform.parent = transform.root;

        pos[38] = spawnPoints[38].position;

        oreArrowSectionThirtyEightPool.transform.position = pos[38];
        oreArrowSectionThirtyEightPool.SetActive(true);

        //42
        GameObject oreArrowSectionFortyTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionFortyTwoPool == null)
        {
            return;
        }

        oreArrowSectionFortyTwoPool.transform.parent = transform.root;

        pos[42] = spawnPoints[42].position;

        oreArrowSectionFortyTwoPool.transform.position = pos[42];
        oreArrowSectionFortyTwoPool.SetActive(true);

        //46
        GameObject oreArrowSectionFortySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreArrowSectionFortySixPool == null)
        {
            return;
        }

        oreArrowSectionFortySixPool.transform.parent = transform.root;

        pos[46] = spawnPoints[46].position;

        oreArrowSectionFortySixPool.transform.position = pos[46];
        oreArrowSectionFortySixPool.SetActive(true);

        //50
        GameObject oreArrowSectionFiftyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Seventeenth and last arrow pickup, index 50. A null here still leaves the first 16 in
        // place.
        if (oreArrowSectionFiftyPool == null)
        {
            return;
        }

        oreArrowSectionFiftyPool.transform.parent = transform.root;

        pos[50] = spawnPoints[50].position;

        oreArrowSectionFiftyPool.transform.position = pos[50];
        oreArrowSectionFiftyPool.SetActive(true);
    }

    /// <summary>
    /// Tilt pattern, 26 pickups, at indices 0–4, 6, 9, 12–16, 19, 23, 26, 31, 36, 40, 43, 48, 53,
    /// 57, 60–62 and 65. It runs whenever tilt was true at the enabling moment, even if tilt has
    /// been switched off during obstacleSpawnDelay.
    /// </summary>
    void OreTiltSection()
    {

        GameObject oreTiltSectionOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // First of 26; a null here places nothing, while a null at any later pull keeps the
        // pickups placed before it.
        if (oreTiltSectionOnePool == null)
        {
            return;
        }

        oreTiltSectionOnePool.transform.parent = transform.root;

        pos[0] = spawnPoints[0].position;

        oreTiltSectionOnePool.transform.position = pos[0];
        oreTiltSectionOnePool.SetActive(true);

        GameObject oreTiltSectionTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        // Second pickup, index 1; a null here leaves only the index-0 pickup live.
        if (oreTiltSectionTwoPool == null)
        {
            return;
        }

        oreTiltSectionTwoPool.transform.parent = transform.root;

        pos[1] = spawnPoints[1].position;

        oreTiltSectionTwoPool.transform.position = pos[1];
        oreTiltSectionTwoPool.SetActive(true);


        GameObject oreTiltSectionThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionThreePool == null)
        {
            return;
        }

        oreTiltSectionThreePool.transform.parent = transform.root;

        pos[2] = spawnPoints[2].position;

        oreTiltSectionThreePool.transform.position = pos[2];
        oreTiltSectionThreePool.SetActive(true);

        GameObject oreTiltSectionFourPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFourPool == null)
        {
            return;
        }

        oreTiltSectionFourPool.transform.parent = transform.root;

        pos[3] = spawnPoints[3].position;

        oreTiltSectionFourPool.transform.position = pos[3];
        oreTiltSectionFourPool.SetActive(true);

        GameObject oreTiltSectionFivePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFivePool == null)
        {
            return;
        }

        oreTiltSectionFivePool.transform.parent = transform.root;

        // The local named for five holds index 4. In the first five blocks, each name runs one
        // ahead of its index; from the block named six on, they match.
        pos[4] = spawnPoints[4].position;

        oreTiltSectionFivePool.transform.position = pos[4];
        oreTiltSectionFivePool.SetActive(true);

        GameObject oreTiltSectionSixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionSixPool == null)
        {
            return;
        }

        oreTiltSectionSixPool.transform.parent = transform.root;

        pos[6] = spawnPoints[6].position;

        oreTiltSectionSixPool.transform.position = pos[6];
        oreTiltSectionSixPool.SetActive(true);

        // Seventh pickup, index 9. After the run 0–4, the pattern spreads out with 6 and 9 before
        // the run 12–16.
        GameObject oreTiltSectionNinePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionNinePool == null)
        {
            return;
        }

        oreTiltSectionNinePool.transform.parent = transform.root;

        pos[9] = spawnPoints[9].position;

        oreTiltSectionNinePool.transform.position = pos[9];
        oreTiltSectionNinePool.SetActive(true);

        GameObject oreTiltSectionTwelvePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionTwelvePool == null)
        {
            return;
        }

        oreTiltSectionTwelvePool.transform.parent = transform.root;

        pos[12] = spawnPoints[12].position;

        oreTiltSectionTwelvePool.transform.position = pos[12];
        oreTiltSectionTwelvePool.SetActive(true);

        GameObject oreTiltSectionThirteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionThirteenPool == null)
        {
            return;
        }

        oreTiltSectionThirteenPool.transform.parent = transform.root;

        pos[13] = spawnPoints[13].position;

        oreTiltSectionThirteenPool.transform.position = pos[13];
        oreTiltSectionThirteenPool.SetActive(true);

        GameObject oreTiltSectionFourteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFourteenPool == null)
        {
            return;
        }

        oreTiltSectionFourteenPool.transform.parent = transform.root;

        pos[14] = spawnPoints[14].position;

        oreTiltSectionFourteenPool.transform.position = pos[14];
        oreTiltSectionFourteenPool.SetActive(true);

        GameObject oreTiltSectionFifteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFifteenPool == null)
        {
            return;
        }

        oreTiltSectionFifteenPool.transform.parent = transform.root;

        pos[15] = spawnPoints[15].position;

        oreTiltSectionFifteenPool.transform.position = pos[15];
        oreTiltSectionFifteenPool.SetActive(true);

        // Twelfth pickup, index 16, the end of the run 12–16.
        GameObject oreTiltSectionSixteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionSixteenPool == null)
        {
            return;
        }

        oreTiltSectionSixteenPool.transform.parent = transform.root;

        pos[16] = spawnPoints[16].position;

        oreTiltSectionSixteenPool.transform.position = pos[16];
        oreTiltSectionSixteenPool.SetActive(true);

        GameObject oreTiltSectionNineteenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionNineteenPool == null)
        {
            return;
        }

        oreTiltSectionNineteenPool.transform.parent = transform.root;

        pos[19] = spawnPoints[19].position;

        oreTiltSectionNineteenPool.transform.position = pos[19];
        oreTiltSectionNineteenPool.SetActive(true);

        // Fourteenth pickup, index 23. From index 16 to index 60, consecutive indices in this
        // pattern are three to five apart.
        GameObject oreTiltSectionTwentyThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionTwentyThreePool == null)
        {
            return;
        }

        oreTiltSectionTwentyThreePool.transform.parent = transform.root;

        pos[23] = spawnPoints[23].position;

        oreTiltSectionTwentyThreePool.transform.position = pos[23];
        oreTiltSectionTwentyThreePool.SetActive(true);

        GameObject oreTiltSectionTwentySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionTwentySixPool == null)
        {
            return;
        }

        oreTiltSectionTwentySixPool.transform.parent = transform.root;

        pos[26] = spawnPoints[26].position;

        oreTiltSectionTwentySixPool.transform.position = pos[26];
        oreTiltSectionTwentySixPool.SetActive(true);

        GameObject oreTiltSectionThirtyOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionThirtyOnePool == null)
        {
            return;
        }

        oreTiltSectionThirtyOnePool.transform.parent = transform.root;

        pos[31] = spawnPoints[31].position;

        oreTiltSectionThirtyOnePool.transform.position = pos[31];
        oreTiltSectionThirtyOnePool.SetActive(true);

        GameObject oreTiltSectionThirtySixPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionThirtySixPool == null)
        {
            return;
        }

        oreTiltSectionThirtySixPool.transform.parent = transform.root;

        pos[36] = spawnPoints[36].position;

        oreTiltSectionThirtySixPool.transform.position = pos[36];
        oreTiltSectionThirtySixPool.SetActive(true);

        GameObject oreTiltSectionFortyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFortyPool == null)
        {
            return;
        }

        oreTiltSectionFortyPool.transform.parent = transform.root;

        pos[40] = spawnPoints[40].position;

        oreTiltSectionFortyPool.transform.position = pos[40];
        oreTiltSectionFortyPool.SetActive(true);

        // Nineteenth pickup, index 43; a null here leaves 18 placed and drops the remaining 8.
        GameObject oreTiltSectionFortyThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFortyThreePool == null)
        {
            return;
        }

        oreTiltSectionFortyThreePool.transform.parent = transform.root;

        pos[43] = spawnPoints[43].position;

        oreTiltSectionFortyThreePool.transform.position = pos[43];
        oreTiltSectionFortyThreePool.SetActive(true);

        GameObject oreTiltSectionFortyEightPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFortyEightPool == null)
        {
            return;
        }

        oreTiltSectionFortyEightPool.transform.parent = transform.root;

        pos[48] = spawnPoints[48].position;

        oreTiltSectionFortyEightPool.transform.position = pos[48];
        oreTiltSectionFortyEightPool.SetActive(true);

        GameObject oreTiltSectionFiftyThreePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFiftyThreePool == null)
        {
            return;
        }

        oreTiltSectionFiftyThreePool.transform.parent = transform.root;

        // Twenty-first pickup, index 53, a marker that neither the doom nor the arrow pattern
        // places on.
        pos[53] = spawnPoints[53].position;

        oreTiltSectionFiftyThreePool.transform.position = pos[53];
        oreTiltSectionFiftyThreePool.SetActive(true);

        GameObject oreTiltSectionFiftySevenPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionFiftySevenPool == null)
        {
            return;
        }

        oreTiltSectionFiftySevenPool.transform.parent = transform.root;

        pos[57] = spawnPoints[57].position;

        oreTiltSectionFiftySevenPool.transform.position = pos[57];
        oreTiltSectionFiftySevenPool.SetActive(true);

        GameObject oreTiltSectionSixtyPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionSixtyPool == null)
        {
            return;
        }

        oreTiltSectionSixtyPool.transform.parent = transform.root;

        pos[60] = spawnPoints[60].position;

        oreTiltSectionSixtyPool.transform.position = pos[60];
        oreTiltSectionSixtyPool.SetActive(true);

        GameObject oreTiltSectionSixtyOnePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionSixtyOnePool == null)
        {
            return;
        }

        oreTiltSectionSixtyOnePool.transform.parent = transform.root;

        pos[61] = spawnPoints[61].position;

        oreTiltSectionSixtyOnePool.transform.position = pos[61];
        oreTiltSectionSixtyOnePool.SetActive(true);

        // Twenty-fifth pickup, index 62, the end of the run 60–62.
        GameObject oreTiltSectionSixtyTwoPool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionSixtyTwoPool == null)
        {
            return;
        }

        oreTiltSectionSixtyTwoPool.transform.parent = transform.root;

        pos[62] = spawnPoints[62].position;

        oreTiltSectionSixtyTwoPool.transform.position = pos[62];
        oreTiltSectionSixtyTwoPool.SetActive(true);

        // Twenty-sixth and last tilt pickup, index 65; this pattern never reaches 66 or 67.
        GameObject oreTiltSectionSixtyFivePool = NewOreStreamPoolerScript.currentOreStream.GetPooledOrePickup();
        if (oreTiltSectionSixtyFivePool == null)
        {
            return;
        }

        oreTiltSectionSixtyFivePool.transform.parent = transform.root;

        pos[65] = spawnPoints[65].position;

        oreTiltSectionSixtyFivePool.transform.position = pos[65];
        oreTiltSectionSixtyFivePool.SetActive(true);
    }

}
