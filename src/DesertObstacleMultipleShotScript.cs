/*
 * Lays out one section of the desert run with pooled obstacles each time this component is
 * enabled. OnEnable rolls a layout number and one obstacle number per slot, raises request flags
 * for an arch, house, plateau or mine, counts the section and schedules DesertRandomizedSection
 * after obstacleSpawnDelay seconds. That method reads the flags, places the special pieces, then
 * walks slots 1 to 33 and puts at most one pooled obstacle at the matching pos entry under
 * reactivateObject. OnEnable also schedules Reactivate, which toggles reactivateObject off and on,
 * and ReactivateFalse, which one second later clears reactivateToggle. That flag is the lock
 * shared by all three steps, and it lets the next enable roll a fresh section.
 */
using UnityEngine;

/// <summary>
/// Every spawned piece is reparented to reactivateObject, so each pos entry is a local offset in
/// that object's space. pos must hold at least 35 entries, because DesertRandomizedSection reads
/// indices 1 through 34. The pooler is reached through the static
/// NewDesertObstaclePoolerScript.currentObstacle, which must already be set when a spawn runs.
/// </summary>
public class DesertObstacleMultipleShotScript : MonoBehaviour
{
    /// <summary>
    /// Layout roll for the current section, drawn in OnEnable from the half-open range
    /// [obstacleLayoutVarMin, obstacleLayoutVarMax). It is compared against the chain of band
    /// limits below to pick a plain, house, plateau or mine section, and is read nowhere else.
    /// </summary>
    private int obstacleLayoutVariable;

    /// <summary>
    /// The integer overload of Random.Range excludes its upper bound, so with the defaults 1 and 8
    /// the layout roll takes values 1 to 7.
    /// </summary>
    public int obstacleLayoutVarMin = 1;

    public int obstacleLayoutVarMax = 8;

    /// <summary>
    /// Exclusive top of the plain band [obstacleLayoutVarMin, randomSectionLimit), where only slot
    /// obstacles are spawned. With the code defaults every roll from 1 to 7 is below 8. The house,
    /// plateau and mine bands can therefore only be hit once obstacleLayoutVarMax is raised above 8
    /// in the inspector.
    /// </summary>
    public int randomSectionLimit = 8;

    /// <summary>
    /// Exclusive top of the house band [randomSectionLimit, desertHouseLimit). If left at 0, the
    /// band is empty, because no roll can be at least 8 and below 0 at the same time.
    /// </summary>
    public int desertHouseLimit;

    /// <summary>
    /// Request flag set by OnEnable for a house roll and cleared at the end of the house block in
    /// DesertRandomizedSection. Because it is public, the inspector or another script can also
    /// raise it before a spawn runs.
    /// </summary>
    public bool desertHouseSpawnable;

    /// <summary>
    /// Exclusive top of the plateau band [desertHouseLimit, desertPlateauLimit). The bands are
    /// tested in order, so they are only reachable when randomSectionLimit ≤ desertHouseLimit ≤
    /// desertPlateauLimit ≤ desertMineLimit.
    /// </summary>
    public int desertPlateauLimit;

    /// <summary>
    /// Plateau request, raised and cleared like desertHouseSpawnable. While it is set, the arch
    /// roll is ignored, so a plateau section never also gets an arch.
    /// </summary>
    public bool desertPlateauSpawnable;

    /// <summary>
    /// Exclusive top of the mine band. A roll at or above it matches no branch, so no spawn is
    /// scheduled for that section, while the section counter and the Reactivate schedule still run.
    /// </summary>
    public int desertMineLimit;

    /// <summary>
    /// Extra switch for mines. A mine-band roll only arms desertMineSpawnable when this is true and
    /// the section count has passed mineNumberThreshold. Otherwise the section is spawned as a
    /// plain one.
    /// </summary>
    public bool mineCanSpawn = true;

    /// <summary>
    /// Private mine request. It is set in OnEnable, cleared at the end of the mine block, and
    /// blocks the arch roll, because the mine and the arch are both placed at pos[34].
    /// </summary>
    private bool desertMineSpawnable;

    /// <summary>
    /// Mines need numberOfDesertSections, read before OnEnable increments it, to be strictly
    /// greater than this. With the counter starting at 0, the k-th laid-out section reads k-1. So a
    /// threshold of 5 first allows a mine in the seventh section, which reads 6.
    /// </summary>
    public int mineNumberThreshold;

    /// <summary>
    /// Dynamite gate, compared the same way as mineNumberThreshold. Example: threshold 3 means the
    /// fifth laid-out section, which reads 4, switches dynamite on.
    /// </summary>
    public int dynamiteNumberThreshhold;

    /// <summary>
    /// Gate checked by every slot's dynamite branch. Nothing in this class sets it back to false,
    /// so once a section passes dynamiteNumberThreshhold all later sections may spawn dynamite.
    /// </summary>
    private bool dynamiteSpawnable;

    /// <summary>
    /// Shared scratch value for the small per-block rolls: house and plateau spot, mine, bush kind,
    /// bull chance and ramp reroll. Every block assigns it right before reading it, so no value
    /// leaks from one block to the next.
    /// </summary>
    private int whichAlternate;

    /// <summary>
    /// Inclusive low end of every slot roll. It is also the low end of the ramp reroll range
    /// [obstaclePickMin, desertRampVarMin).
    /// </summary>
    public int obstaclePickMin = 1;

    /// <summary>
    /// Exclusive top of the slot rolls; the defaults 1 and 25 give values 1 to 24. With the default
    /// bands, values 19 to 24 match no obstacle, so about one slot in four (6 of 24 values) stays
    /// empty.
    /// </summary>
    public int obstaclePickMax = 25;

    /// <summary>
    /// One roll per slot, refilled in OnEnable. DesertRandomizedSection reads indices 1 to 33 and
    /// pairs obstacleVar[n] with pos[n]. It overwrites some entries in place when a ramp roll is
    /// rerolled.
    /// </summary>
    private int[] obstacleVar = new int[34];

    /// <summary>
    /// The band fields below are half-open [Min, Max) ranges over a slot roll, and each chain tests
    /// them in a fixed order, so where bands overlap the earlier test wins. With the defaults they
    /// tile 1 to 18 without gaps: bull bone 1, cactus 2–6, bush 7–14, ramp 15–16, dynamite 17, bull
    /// 18.
    /// </summary>
    public int desertBullBoneVarMin = 1;

    public int desertBullBoneVarMax = 2;

    /// <summary>
    /// Cactus band. With the defaults it covers 5 of the 24 possible rolls, about 21% of slots.
    /// </summary>
    public int desertCactusVarMin = 2;

    public int desertCactusVarMax = 7;

    /// <summary>
    /// Bush band. With the defaults it covers 8 of 24 rolls, the largest share. A further 1-or-2
    /// roll splits it between the two bush pools.
    /// </summary>
    public int desertBushVarMin = 7;

    public int desertBushVarMax = 15;

    /// <summary>
    /// Ramp band. Its Min is also the exclusive top of the ramp reroll. With the defaults a
    /// rerolled slot lands in 1–14, which is always bull bone, cactus or bush and never ramp,
    /// dynamite or bull.
    /// </summary>
    public int desertRampVarMin = 15;

    public int desertRampVarMax = 17;

    /// <summary>
    /// Dynamite band, a single value (17) with the defaults. A roll here only spawns anything when
    /// dynamiteSpawnable is set.
    /// </summary>
    public int desertDynamiteVarMin = 17;

    public int desertDynamiteVarMax = 18;

    /// <summary>
    /// Bull band, a single value (18) with the defaults. It is further gated by
    /// bullNumberThreshhold and a 50% roll, so at best about 1 slot in 48 holds a bull.
    /// </summary>
    public int desertBullVarMin = 18;

    public int desertBullVarMax = 19;

    /// <summary>
    /// Bull gate, compared with numberOfDesertSections when the spawn runs, which is after OnEnable
    /// has already incremented it. With threshold 2 the first three sections read 1, 2 and 3, so
    /// bulls become possible from the third section on.
    /// </summary>
    public int bullNumberThreshhold;

    /// <summary>
    /// Arch roll from Random.Range(1, 4), giving 1, 2 or 3. Only 1 places the arch, so it appears
    /// in about one allowed section in three.
    /// </summary>
    private int archWillSpawnNum;

    /// <summary>
    /// Inspector switch for the arch. When false, the arch roll is skipped entirely.
    /// </summary>
    public bool archCanSpawn;

    /// <summary>
    /// Number of sections that got past the instantiation delay. OnEnable increments it once per
    /// such enable, after the mine and dynamite checks, and every bull branch reads it again when
    /// the spawn runs.
    /// </summary>
    public int numberOfDesertSections;

    /// <summary>
    /// Seconds after Awake during which an enable only rerolls the slots, with no layout, counting
    /// or reactivation. It only matters if instantiationDelayEnded starts false.
    /// </summary>
    public float instantiationDelay;

    /// <summary>
    /// Time.time captured in Awake. It is the reference point for instantiationDelay.
    /// </summary>
    private float startGameTime;

    /// <summary>
    /// Starts true, which skips the delay check entirely. Nothing here ever resets it, so once true
    /// it stays true for the life of the component.
    /// </summary>
    public bool instantiationDelayEnded = true;

    /// <summary>
    /// Local offsets under reactivateObject. Indices 1–33 are the slot positions; 2, 4, 13, 19 and
    /// 22 also serve as the five house and plateau spots; 34 is shared by the arch and the mine.
    /// </summary>
    public Vector3[] pos;

    /// <summary>
    /// Extra wait added after obstacleSpawnDelay before Reactivate runs. With 0.9 and 0.5, the
    /// spawn happens 0.9 s after enable and the toggle 1.4 s after it.
    /// </summary>
    public float reactivateDelay;

    /// <summary>
    /// Lock raised at the end of a laid-out OnEnable and cleared by ReactivateFalse, one second
    /// after Reactivate. While it is true, OnEnable does nothing at all, not even rerolling
    /// obstacleVar, so a re-enable caused by the toggle cannot start a second layout.
    /// </summary>
    public bool reactivateToggle;

    /// <summary>
    /// Parent for every spawned piece and the object toggled by Reactivate. It must be assigned,
    /// because each placement and the toggle dereference it.
    /// </summary>
    public GameObject reactivateObject;

    /// <summary>
    /// Status flag. It is cleared when a layout schedules its reactivation and set once Reactivate
    /// has toggled reactivateObject. This class never reads it, so it only reports state outward.
    /// </summary>
    public bool turnedOffAndOn;

    /// <summary>
    /// Seconds between OnEnable and DesertRandomizedSection. The request flags set in OnEnable must
    /// stay untouched for this long, because the spawn reads them only when it runs.
    /// </summary>
    public float obstacleSpawnDelay = 0.9f;

    private void Awake()
    {
        startGameTime = Time.time;
    }

    /// <summary>
    /// Runs every time this component or its GameObject becomes enabled. That is how each new
    /// section gets a new layout, unless the reactivation lock is still held.
    /// </summary>
    private void OnEnable()
    {
        // While the lock is held, the whole body is skipped, which preserves the rolls and flags
        // that a pending DesertRandomizedSection is about to read.
        if (!reactivateToggle)
        {
            // All 34 slot rolls are refreshed even while the instantiation delay is still running.
            // Only the layout, the counter and the reactivation wait for it.
            for (int i = 0; i < obstacleVar.Length; i++)
            {
                obstacleVar[i] = Random.Range(obstaclePickMin, obstaclePickMax);
            }
            // The delay is checked only here, on enable, not on a timer. Example: with
            // instantiationDelay 3, an enable 2 s after Awake stays quiet, and one at 3.5 s flips
            // the flag and lays out the section. The comparison is strict, so exactly 3 s is still
            // too early.
            if (!instantiationDelayEnded && Time.time - startGameTime > instantiationDelay)
            {
                instantiationDelayEnded = true;
            }
            if (instantiationDelayEnded)
            {
                // A fresh layout roll for this section. It is drawn only after the delay has
                // ended, so early enables do not consume rolls.
                obstacleLayoutVariable = Random.Range(obstacleLayoutVarMin, obstacleLayoutVarMax);
                Debug.Log("Desert_obstacleLayoutVariable = " + obstacleLayoutVariable);
                // Plain band: nothing special is requested, and DesertRandomizedSection only
                // spawns the arch roll and the slots. The bands below are tested in order, and a
                // roll at or above desertMineLimit falls through all of them without scheduling a
                // spawn.
                if (obstacleLayoutVariable >= obstacleLayoutVarMin && obstacleLayoutVariable < randomSectionLimit)
                {
                    Invoke("DesertRandomizedSection", obstacleSpawnDelay);
                    Debug.Log("Basic_DesertRandomizedSection");
                }
                else if (obstacleLayoutVariable >= randomSectionLimit && obstacleLayoutVariable < desertHouseLimit)
                {
                    // The flag is set before the Invoke so it is already visible when
                    // DesertRandomizedSection runs obstacleSpawnDelay seconds later. That method
                    // clears it again after placing the house.
                    desertHouseSpawnable = true;
                    Invoke("DesertRandomizedSection", obstacleSpawnDelay);
                    Debug.Log("desertHouseSection");
                }
                else if (obstacleLayoutVariable >= desertHouseLimit && obstacleLayoutVariable < desertPlateauLimit)
                {
                    // Same pattern for the plateau. Leaving this flag set also suppresses the
                    // arch, because the arch block tests !desertPlateauSpawnable.
                    desertPlateauSpawnable = true;
                    Invoke("DesertRandomizedSection", obstacleSpawnDelay);
                    Debug.Log("desertPlateauSection");
                }
                else if (obstacleLayoutVariable >= desertPlateauLimit && obstacleLayoutVariable < desertMineLimit)
                {
                    // numberOfDesertSections is read here before the increment further down. If
                    // either the threshold or mineCanSpawn fails, the section still spawns as a
                    // plain one, because the Invoke below runs regardless.
                    if (numberOfDesertSections > mineNumberThreshold && mineCanSpawn)
                    {
                        desertMineSpawnable = true;
                        Debug.Log("desertMineSpawnable set to true");
                    }
                    // Scheduled whether or not the mine was armed, so a mine-band roll never
                    // leaves a section empty.
                    Invoke("DesertRandomizedSection", obstacleSpawnDelay);
                }
                // Checked for every laid-out section, whatever the layout band, and with the
                // pre-increment count. With threshold 3, the fifth section (count 4) turns
                // dynamite on, and from then on it stays on.
                if (numberOfDesertSections > dynamiteNumberThreshhold)
                {
                    dynamiteSpawnable = true;
                }
                // The increment comes after the mine and dynamite checks but before the delayed
                // spawn. So those checks see the old count, while the bull branches in
                // DesertRandomizedSection see the new one.
                numberOfDesertSections++;
            }
            // Same condition as the block above. Reactivation and the lock are only armed for
            // sections that were actually laid out, so enables during the delay stay unlocked and
            // can retry.
            if (instantiationDelayEnded)
            {
                // Runs reactivateDelay seconds after the spawn. With 0.9 and 0.5, the toggle fires
                // at 1.4 s, after the pieces have been placed under reactivateObject.
                Invoke("Reactivate", obstacleSpawnDelay + reactivateDelay);
                // Set right after scheduling, so any OnEnable caused before ReactivateFalse,
                // including one from Reactivate's own toggle, returns at once.
                reactivateToggle = true;
                // Reset here and raised again by Reactivate, so outside code can tell whether the
                // toggle for the current section has happened yet.
                turnedOffAndOn = false;
            }
        }
    }

    /// <summary>
    /// Turns reactivateObject off and back on in the same call, so components in its hierarchy run
    /// OnDisable and then OnEnable. If this component sits on reactivateObject or below it, that
    /// fires OnEnable here as well, which the still-held lock ignores.
    /// </summary>
    private void Reactivate()
    {
        // The order matters: deactivating first and then activating is what produces a
        // disable/enable pair. If reactivateObject was already inactive, the first call has no
        // effect and the second simply activates it.
        reactivateObject.SetActive(false);
        reactivateObject.SetActive(true);
        turnedOffAndOn = true;
        // Keeps the lock for one more second after the toggle. Timeline with defaults 0.9 and
        // reactivateDelay 0.5: spawn at 0.9 s, toggle at 1.4 s, unlock at 2.4 s after the enable.
        Invoke("ReactivateFalse", 1f);
    }

    private void ReactivateFalse()
    {
        // From here on, the next enable rolls new slots and a new layout. An enable between the
        // toggle and this point is dropped, not queued.
        reactivateToggle = false;
    }

    /// <summary>
    /// Runs only through Invoke by name from OnEnable, so renaming the method breaks the string
    /// call. Order: arch, house, plateau, mine, then slots 1 to 33 in turn. Any null from the
    /// pooler returns at once, so every later block, including the pending flag resets, is skipped
    /// for this section.
    /// </summary>
    private void DesertRandomizedSection()
    {
        // The arch is decided first. It is independent of the layout band and is only held back by
        // a pending mine or plateau.
        if (archCanSpawn)
        {
            // Gives 1, 2 or 3. Only 1 can place the arch, about a one-in-three chance per allowed
            // section.
            archWillSpawnNum = Random.Range(1, 4);
            // A pending mine would take pos[34], the same spot as the arch, and a pending plateau
            // also excludes the arch. Either one cancels the arch for this section even when the
            // roll is 1.
            if (archWillSpawnNum == 1 && !desertMineSpawnable && !desertPlateauSpawnable)
            {
                // Fetches an inactive arch from the shared pooler. The static currentObstacle must
                // be set, or this line throws before anything is placed.
                GameObject pooledDesertArch = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertArch();
                if (pooledDesertArch == null)
                {
                    // Returning here ends the whole spawn. No house, plateau, mine or slot
                    // obstacle is placed, and desertHouseSpawnable and desertPlateauSpawnable keep
                    // their values until a later call clears them.
                    return;
                }
                // Parenting comes before the position, because localPosition is relative to the
                // current parent. Setting the position first would place the piece relative to
                // whatever parent it had in the pool.
                pooledDesertArch.transform.parent = reactivateObject.transform;
                // pos[34] is outside the 1–33 slot range, so the arch never shares a spot with a
                // slot obstacle. It does share the spot with the mine, which is why a pending mine
                // blocks the arch.
                pooledDesertArch.transform.localPosition = pos[34];
                // Activation is the last step, so the piece becomes visible already under
                // reactivateObject and at its slot.
                pooledDesertArch.SetActive(value: true);
                Debug.Log("ArchSpawned");
                Debug.Log("desertMineSpawnable set to false since arch spawned");
            }
        }
        // The house is placed at one of five fixed spots. Those spots are also ordinary slots, so
        // the slot loop further down may put another obstacle at the same local position.
        if (desertHouseSpawnable)
        {
            // Gives 1 to 5, one value per spot, each with a 20% chance. Exactly one of the five
            // blocks below matches.
            whichAlternate = Random.Range(1, 6);
            if (whichAlternate == 1)
            {
                // A null here ends the method before desertHouseSpawnable is cleared, so the house
                // request survives into the next spawn call.
                GameObject pooledDesertHouse = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertHouse();
                if (pooledDesertHouse == null)
                {
                    return;
                }
                pooledDesertHouse.transform.parent = reactivateObject.transform;
                // Spot 1 of 5 reuses pos[2], which slot 2 may also fill later in this call.
                pooledDesertHouse.transform.localPosition = pos[2];
                pooledDesertHouse.SetActive(value: true);
                Debug.Log("DesertHouse1Spawned");
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertHouse2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertHouse();
                if (pooledDesertHouse2 == null)
                {
                    return;
                }
                pooledDesertHouse2.transform.parent = reactivateObject.transform;
                // Spot 2 of 5 reuses pos[4], also the position of slot 4.
                pooledDesertHouse2.transform.localPosition = pos[4];
                pooledDesertHouse2.SetActive(value: true);
                Debug.Log("DesertHouse2Spawned");
            }
            if (whichAlternate == 3)
            {
                GameObject pooledDesertHouse3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertHouse();
                if (pooledDesertHouse3 == null)
                {
                    return;
                }
                pooledDesertHouse3.transform.parent = reactivateObject.transform;
                // Spot 3 of 5 reuses pos[13], also the position of slot 13.
                pooledDesertHouse3.transform.localPosition = pos[13];
                pooledDesertHouse3.SetActive(value: true);
                Debug.Log("DesertHouse3Spawned");
            }
            if (whichAlternate == 4)
            {
                GameObject pooledDesertHouse4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertHouse();
                if (pooledDesertHouse4 == null)
                {
                    return;
                }
                pooledDesertHouse4.transform.parent = reactivateObject.transform;
                // Spot 4 of 5 reuses pos[19], also the position of slot 19.
                pooledDesertHouse4.transform.localPosition = pos[19];
                pooledDesertHouse4.SetActive(value: true);
                Debug.Log("DesertHouse4Spawned");
            }
            if (whichAlternate == 5)
            {
                GameObject pooledDesertHouse5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertHouse();
                if (pooledDesertHouse5 == null)
                {
                    return;
                }
                pooledDesertHouse5.transform.parent = reactivateObject.transform;
                // Spot 5 of 5 reuses pos[22], also the position of slot 22.
                pooledDesertHouse5.transform.localPosition = pos[22];
                pooledDesertHouse5.SetActive(value: true);
                Debug.Log("DesertHouse5Spawned");
            }
            // Cleared only when the house block finishes without an early return, so each house
            // request places at most one house.
            desertHouseSpawnable = false;
        }
        // Checked after the house, and with the same five spots. If both flags were set, a house
        // and a plateau could be placed in one call, possibly at the same spot when their 1-to-5
        // rolls match.
        if (desertPlateauSpawnable)
        {
            // Draws again from 1 to 5, independently of the house roll above, which has already
            // been consumed.
            whichAlternate = Random.Range(1, 6);
            if (whichAlternate == 1)
            {
                // A null plateau ends the method with desertPlateauSpawnable still set. That flag
                // then keeps blocking the arch in the next spawn call, until a plateau is placed.
                GameObject pooledDesertPlateau = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertPlateau();
                if (pooledDesertPlateau == null)
                {
                    return;
                }
                pooledDesertPlateau.transform.parent = reactivateObject.transform;
                // Spot 1 of 5 for the plateau, pos[2], the same offset as house spot 1 and slot 2.
                pooledDesertPlateau.transform.localPosition = pos[2];
                pooledDesertPlateau.SetActive(value: true);
                Debug.Log("DesertPlateau1Spawned");
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertPlateau2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertPlateau();
                if (pooledDesertPlateau2 == null)
                {
                    return;
                }
                pooledDesertPlateau2.transform.parent = reactivateObject.transform;
                // Spot 2 of 5, pos[4], shared with slot 4.
                pooledDesertPlateau2.transform.localPosition = pos[4];
                pooledDesertPlateau2.SetActive(value: true);
                Debug.Log("DesertPlateau2Spawned");
            }
            if (whichAlternate == 3)
            {
                GameObject pooledDesertPlateau3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertPlateau();
                if (pooledDesertPlateau3 == null)
                {
                    return;
                }
                pooledDesertPlateau3.transform.parent = reactivateObject.transform;
                // Spot 3 of 5, pos[13], shared with slot 13.
                pooledDesertPlateau3.transform.localPosition = pos[13];
                pooledDesertPlateau3.SetActive(value: true);
                Debug.Log("DesertPlateau3Spawned");
            }
            if (whichAlternate == 4)
            {
                GameObject pooledDesertPlateau4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertPlateau();
                if (pooledDesertPlateau4 == null)
                {
                    return;
                }
                pooledDesertPlateau4.transform.parent = reactivateObject.transform;
                // Spot 4 of 5, pos[19], shared with slot 19.
                pooledDesertPlateau4.transform.localPosition = pos[19];
                pooledDesertPlateau4.SetActive(value: true);
                Debug.Log("DesertPlateau4Spawned");
            }
            if (whichAlternate == 5)
            {
                GameObject pooledDesertPlateau5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertPlateau();
                if (pooledDesertPlateau5 == null)
                {
                    return;
                }
                pooledDesertPlateau5.transform.parent = reactivateObject.transform;
                // Spot 5 of 5, pos[22], shared with slot 22.
                pooledDesertPlateau5.transform.localPosition = pos[22];
                pooledDesertPlateau5.SetActive(value: true);
                Debug.Log("DesertPlateau5Spawned");
            }
            // Cleared after a completed plateau block. The arch check earlier in this same call
            // has already seen the flag as set.
            desertPlateauSpawnable = false;
        }
        // The mine block runs only when OnEnable armed it, which needs a mine-band layout roll,
        // mineCanSpawn and a count above mineNumberThreshold.
        if (desertMineSpawnable)
        {
            whichAlternate = Random.Range(1, 2);
            if (whichAlternate == 1)
            {
                // Fetches an inactive mine. A null result returns before desertMineSpawnable is
                // cleared, so the request survives into the next spawn call and keeps blocking the
                // arch there.
                GameObject pooledDesertMine = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertMine();
                if (pooledDesertMine == null)
                {
                    return;
                }
                pooledDesertMine.transform.parent = reactivateObject.transform;
                // pos[34] is the arch's spot. The earlier arch check has already kept both from
                // being placed in the same call.
                pooledDesertMine.transform.localPosition = pos[34];
                pooledDesertMine.SetActive(value: true);
                Debug.Log("MineSpawned");
            }
            if (whichAlternate == 2)
            {
                Debug.Log("Mine Not Spawned");
            }
            if (whichAlternate == 3)
            {
                Debug.Log("Mine Not Spawned");
            }
            // Cleared after the mine block, so a mine needs a fresh mine-band roll each section.
            desertMineSpawnable = false;
        }
        // Slot 1 has no ramp branch in its chain below. A ramp-band roll here is either rerolled
        // now or leaves the slot empty.
        if (obstacleVar[1] >= desertRampVarMin && obstacleVar[1] < desertRampVarMax)
        {
            // Gives 1 or 2, so half of the ramp rolls in this slot are replaced.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // The replacement is drawn from [obstaclePickMin, desertRampVarMin), with the
                // defaults 1 to 14. It lands in the bull bone, cactus or bush band and is written
                // back into obstacleVar[1].
                obstacleVar[1] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Slot 1 chain, read after the possible reroll. The first band that matches decides the
        // piece, and a value outside every band (19–24 with the defaults, or a kept ramp value)
        // places nothing at pos[1].
        if (obstacleVar[1] >= desertBullBoneVarMin && obstacleVar[1] < desertBullBoneVarMax)
        {
            // Bull bone, one value out of 24 with the defaults. A null from the pooler here aborts
            // slots 2 to 33 as well, so one empty pool can leave nearly the whole section bare.
            GameObject pooledDesertBullBone = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone == null)
            {
                return;
            }
            pooledDesertBullBone.transform.parent = reactivateObject.transform;
            // Local offset within reactivateObject, set after parenting for the reason given at
            // the arch.
            pooledDesertBullBone.transform.localPosition = pos[1];
            pooledDesertBullBone.SetActive(value: true);
        }
        else if (obstacleVar[1] >= desertCactusVarMin && obstacleVar[1] < desertCactusVarMax)
        {
            // Cactus covers rolls 2–6 with the defaults. After a ramp reroll in this slot, it
            // covers 5 of the 14 possible replacement values.
            GameObject pooledDesertCactus = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus == null)
            {
                return;
            }
            pooledDesertCactus.transform.parent = reactivateObject.transform;
            pooledDesertCactus.transform.localPosition = pos[1];
            pooledDesertCactus.SetActive(value: true);
        }
        else if (obstacleVar[1] >= desertBushVarMin && obstacleVar[1] < desertBushVarMax)
        {
            // A second roll of 1 or 2 chooses between the two bush pools with even odds, so each
            // bush kind fills about 1 in 6 slots (8/24 × 1/2) with the defaults.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // First bush kind. A null here also skips every later slot in this call.
                GameObject pooledDesertBush = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush == null)
                {
                    return;
                }
                pooledDesertBush.transform.parent = reactivateObject.transform;
                pooledDesertBush.transform.localPosition = pos[1];
                pooledDesertBush.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                // Second bush kind, chosen when the roll above is 2. The two ifs never both match,
                // because whichAlternate is not reassigned between them.
                GameObject pooledDesertBush2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush2 == null)
                {
                    return;
                }
                pooledDesertBush2.transform.parent = reactivateObject.transform;
                pooledDesertBush2.transform.localPosition = pos[1];
                pooledDesertBush2.SetActive(value: true);
            }
        }
        else if (obstacleVar[1] >= desertDynamiteVarMin && obstacleVar[1] < desertDynamiteVarMax)
        {
            // A dynamite roll before dynamiteSpawnable is set places nothing, and the chain ends
            // here, so the slot stays empty.
            if (dynamiteSpawnable)
            {
                // Only reached once some earlier section has passed dynamiteNumberThreshhold.
                GameObject pooledDesertDynamite = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite == null)
                {
                    return;
                }
                pooledDesertDynamite.transform.parent = reactivateObject.transform;
                pooledDesertDynamite.transform.localPosition = pos[1];
                pooledDesertDynamite.SetActive(value: true);
            }
        }
        else if (obstacleVar[1] >= desertBullVarMin && obstacleVar[1] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // All three tests must hold for this branch to be taken. A bull roll that fails the
            // count check matches nothing and leaves the slot empty. The 1-or-2 roll then halves
            // the chance again.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // A bull is placed only on a 1, so with threshold met and default bands slot 1
                // holds a bull about 1 time in 48.
                GameObject pooledDesertBull = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull == null)
                {
                    return;
                }
                pooledDesertBull.transform.parent = reactivateObject.transform;
                pooledDesertBull.transform.localPosition = pos[1];
                pooledDesertBull.SetActive(value: true);
            }
        }
        // Slot 2 has its own ramp branch, so unlike slot 1 its ramp rolls are placed and never
        // rerolled. pos[2] is also house and plateau spot 1.
        if (obstacleVar[2] >= desertBullBoneVarMin && obstacleVar[2] < desertBullBoneVarMax)
        {
            // A null bull bone here leaves slots 3 to 33, 31 slots, unfilled for this section.
            GameObject pooledDesertBullBone2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone2 == null)
            {
                return;
            }
            pooledDesertBullBone2.transform.parent = reactivateObject.transform;
            // Placed at pos[2], even if a house or plateau was put at the same offset earlier in
            // this call.
            pooledDesertBullBone2.transform.localPosition = pos[2];
            pooledDesertBullBone2.SetActive(value: true);
        }
        else if (obstacleVar[2] >= desertCactusVarMin && obstacleVar[2] < desertCactusVarMax)
        {
            // Cactus for slot 2, about 5 chances in 24 with the defaults.
            GameObject pooledDesertCactus2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus2 == null)
            {
                return;
            }
            pooledDesertCactus2.transform.parent = reactivateObject.transform;
            pooledDesertCactus2.transform.localPosition = pos[2];
            pooledDesertCactus2.SetActive(value: true);
        }
        else if (obstacleVar[2] >= desertBushVarMin && obstacleVar[2] < desertBushVarMax)
        {
            // Bush kind for slot 2. The roll is shared scratch state, overwritten by every later
            // block.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush3 == null)
                {
                    return;
                }
                pooledDesertBush3.transform.parent = reactivateObject.transform;
                pooledDesertBush3.transform.localPosition = pos[2];
                pooledDesertBush3.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush4 == null)
                {
                    return;
                }
                pooledDesertBush4.transform.parent = reactivateObject.transform;
                pooledDesertBush4.transform.localPosition = pos[2];
                pooledDesertBush4.SetActive(value: true);
            }
        }
        else if (obstacleVar[2] >= desertRampVarMin && obstacleVar[2] < desertRampVarMax)
        {
            // Ramp rolls 15–16 with the defaults, 1 in 12 for this slot. This branch exists only
            // in slots that have no reroll step.
            GameObject pooledDesertRamp = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp == null)
            {
                return;
            }
            pooledDesertRamp.transform.parent = reactivateObject.transform;
            // The ramp sits at pos[2], the first house or plateau spot.
            pooledDesertRamp.transform.localPosition = pos[2];
            pooledDesertRamp.SetActive(value: true);
        }
        else if (obstacleVar[2] >= desertDynamiteVarMin && obstacleVar[2] < desertDynamiteVarMax)
        {
            // Dynamite at slot 2 waits on the same one-way gate as every other slot.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite2 == null)
                {
                    return;
                }
                pooledDesertDynamite2.transform.parent = reactivateObject.transform;
                pooledDesertDynamite2.transform.localPosition = pos[2];
                pooledDesertDynamite2.SetActive(value: true);
            }
        }
        else if (obstacleVar[2] >= desertBullVarMin && obstacleVar[2] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // The bull count check reads numberOfDesertSections after OnEnable's increment. With
            // threshold 4, the fifth section reads 5 and is the first where this branch can be
            // taken.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull2 == null)
                {
                    return;
                }
                pooledDesertBull2.transform.parent = reactivateObject.transform;
                pooledDesertBull2.transform.localPosition = pos[2];
                pooledDesertBull2.SetActive(value: true);
            }
        }
        // Slot 3 chain, which includes a ramp branch and has no reroll. Its pos[3] is used only by
        // this slot.
        if (obstacleVar[3] >= desertBullBoneVarMin && obstacleVar[3] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone3 == null)
            {
                return;
            }
            pooledDesertBullBone3.transform.parent = reactivateObject.transform;
            pooledDesertBullBone3.transform.localPosition = pos[3];
            pooledDesertBullBone3.SetActive(value: true);
        }
        else if (obstacleVar[3] >= desertCactusVarMin && obstacleVar[3] < desertCactusVarMax)
        {
            // Cactus at pos[3]. A null here aborts slots 4 to 33.
            GameObject pooledDesertCactus3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus3 == null)
            {
                return;
            }
            pooledDesertCactus3.transform.parent = reactivateObject.transform;
            pooledDesertCactus3.transform.localPosition = pos[3];
            pooledDesertCactus3.SetActive(value: true);
        }
        else if (obstacleVar[3] >= desertBushVarMin && obstacleVar[3] < desertBushVarMax)
        {
            // Even split between the two bush pools for slot 3.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush5 == null)
                {
                    return;
                }
                pooledDesertBush5.transform.parent = reactivateObject.transform;
                pooledDesertBush5.transform.localPosition = pos[3];
                pooledDesertBush5.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush6 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush6 == null)
                {
                    return;
                }
                pooledDesertBush6.transform.parent = reactivateObject.transform;
                pooledDesertBush6.transform.localPosition = pos[3];
                pooledDesertBush6.SetActive(value: true);
            }
        }
        else if (obstacleVar[3] >= desertRampVarMin && obstacleVar[3] < desertRampVarMax)
        {
            // Ramp at slot 3, placed directly with no reroll step before it.
            GameObject pooledDesertRamp2 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp2 == null)
            {
                return;
            }
            pooledDesertRamp2.transform.parent = reactivateObject.transform;
            pooledDesertRamp2.transform.localPosition = pos[3];
            pooledDesertRamp2.SetActive(value: true);
        }
        else if (obstacleVar[3] >= desertDynamiteVarMin && obstacleVar[3] < desertDynamiteVarMax)
        {
            // The dynamite gate flips in OnEnable, so it already applies to the spawn of the same
            // section that flipped it.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite3 == null)
                {
                    return;
                }
                pooledDesertDynamite3.transform.parent = reactivateObject.transform;
                pooledDesertDynamite3.transform.localPosition = pos[3];
                pooledDesertDynamite3.SetActive(value: true);
            }
        }
        else if (obstacleVar[3] >= desertBullVarMin && obstacleVar[3] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Half of the bull rolls that pass the section check end with no piece.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull3 == null)
                {
                    return;
                }
                pooledDesertBull3.transform.parent = reactivateObject.transform;
                pooledDesertBull3.transform.localPosition = pos[3];
                pooledDesertBull3.SetActive(value: true);
            }
        }
        // Slot 4 chain, with a ramp branch. pos[4] is also house and plateau spot 2, so two pieces
        // can overlap there.
        if (obstacleVar[4] >= desertBullBoneVarMin && obstacleVar[4] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone4 == null)
            {
                return;
            }
            pooledDesertBullBone4.transform.parent = reactivateObject.transform;
            // pos[4], the same offset used by house and plateau spot 2.
            pooledDesertBullBone4.transform.localPosition = pos[4];
            pooledDesertBullBone4.SetActive(value: true);
        }
        else if (obstacleVar[4] >= desertCactusVarMin && obstacleVar[4] < desertCactusVarMax)
        {
            // Cactus at slot 4. A missing pooled cactus stops the remaining 29 slots.
            GameObject pooledDesertCactus4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus4 == null)
            {
                return;
            }
            pooledDesertCactus4.transform.parent = reactivateObject.transform;
            pooledDesertCactus4.transform.localPosition = pos[4];
            pooledDesertCactus4.SetActive(value: true);
        }
        else if (obstacleVar[4] >= desertBushVarMin && obstacleVar[4] < desertBushVarMax)
        {
            // The bush kind is drawn only when the roll is in the bush band. Other bands leave
            // whichAlternate at whatever the previous block wrote.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush7 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush7 == null)
                {
                    return;
                }
                pooledDesertBush7.transform.parent = reactivateObject.transform;
                pooledDesertBush7.transform.localPosition = pos[4];
                pooledDesertBush7.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush8 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush8 == null)
                {
                    return;
                }
                pooledDesertBush8.transform.parent = reactivateObject.transform;
                pooledDesertBush8.transform.localPosition = pos[4];
                pooledDesertBush8.SetActive(value: true);
            }
        }
        else if (obstacleVar[4] >= desertRampVarMin && obstacleVar[4] < desertRampVarMax)
        {
            // Ramp for slot 4, 2 values of 24 with the defaults.
            GameObject pooledDesertRamp3 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp3 == null)
            {
                return;
            }
            pooledDesertRamp3.transform.parent = reactivateObject.transform;
            // Ramp at pos[4]. It can coincide with a house or plateau placed at spot 2 earlier in
            // this call.
            pooledDesertRamp3.transform.localPosition = pos[4];
            pooledDesertRamp3.SetActive(value: true);
        }
        else if (obstacleVar[4] >= desertDynamiteVarMin && obstacleVar[4] < desertDynamiteVarMax)
        {
            // Dynamite band at slot 4, skipped while dynamiteSpawnable is false.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite4 == null)
                {
                    return;
                }
                pooledDesertDynamite4.transform.parent = reactivateObject.transform;
                pooledDesertDynamite4.transform.localPosition = pos[4];
                pooledDesertDynamite4.SetActive(value: true);
            }
        }
        else if (obstacleVar[4] >= desertBullVarMin && obstacleVar[4] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull chance at slot 4 after the count check, one in two.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull4 == null)
                {
                    return;
                }
                pooledDesertBull4.transform.parent = reactivateObject.transform;
                pooledDesertBull4.transform.localPosition = pos[4];
                pooledDesertBull4.SetActive(value: true);
            }
        }
        // Slot 5 uses the reroll instead of a ramp branch. A ramp roll is rerolled half the time,
        // and otherwise the slot gets nothing.
        if (obstacleVar[5] >= desertRampVarMin && obstacleVar[5] < desertRampVarMax)
        {
            // The reroll decision is also stored in the shared whichAlternate and overwritten by
            // the next block that draws.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement from 1 to 14 with the defaults: 1 value gives bull bone, 5 give
                // cactus, 8 give bush.
                obstacleVar[5] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 5, read after the possible reroll. Values 15–16 kept from the ramp band
        // fall through every test below.
        if (obstacleVar[5] >= desertBullBoneVarMin && obstacleVar[5] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone5 == null)
            {
                return;
            }
            pooledDesertBullBone5.transform.parent = reactivateObject.transform;
            pooledDesertBullBone5.transform.localPosition = pos[5];
            pooledDesertBullBone5.SetActive(value: true);
        }
        else if (obstacleVar[5] >= desertCactusVarMin && obstacleVar[5] < desertCactusVarMax)
        {
            // Cactus at pos[5]. A null here skips slots 6 to 33.
            GameObject pooledDesertCactus5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus5 == null)
            {
                return;
            }
            pooledDesertCactus5.transform.parent = reactivateObject.transform;
            pooledDesertCactus5.transform.localPosition = pos[5];
            pooledDesertCactus5.SetActive(value: true);
        }
        else if (obstacleVar[5] >= desertBushVarMin && obstacleVar[5] < desertBushVarMax)
        {
            // Bush kind for slot 5. A rerolled ramp value lands in this band with probability 8 in
            // 14 under the defaults.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush9 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush9 == null)
                {
                    return;
                }
                pooledDesertBush9.transform.parent = reactivateObject.transform;
                pooledDesertBush9.transform.localPosition = pos[5];
                pooledDesertBush9.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush10 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush10 == null)
                {
                    return;
                }
                pooledDesertBush10.transform.parent = reactivateObject.transform;
                pooledDesertBush10.transform.localPosition = pos[5];
                pooledDesertBush10.SetActive(value: true);
            }
        }
        else if (obstacleVar[5] >= desertDynamiteVarMin && obstacleVar[5] < desertDynamiteVarMax)
        {
            // Dynamite at slot 5, still gated even though its band sits just above the ramp band.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite5 == null)
                {
                    return;
                }
                pooledDesertDynamite5.transform.parent = reactivateObject.transform;
                pooledDesertDynamite5.transform.localPosition = pos[5];
                pooledDesertDynamite5.SetActive(value: true);
            }
        }
        else if (obstacleVar[5] >= desertBullVarMin && obstacleVar[5] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 5, after the count check and a 1-in-2 roll.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull5 == null)
                {
                    return;
                }
                pooledDesertBull5.transform.parent = reactivateObject.transform;
                pooledDesertBull5.transform.localPosition = pos[5];
                pooledDesertBull5.SetActive(value: true);
            }
        }
        // Slot 6 also rerolls ramp rolls rather than placing ramps, so two neighbouring slots, 5
        // and 6, never hold a ramp.
        if (obstacleVar[6] >= desertRampVarMin && obstacleVar[6] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // The new value replaces obstacleVar[6] in place. Because OnEnable refills the
                // whole array, the change only affects this section.
                obstacleVar[6] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 6. With the defaults, the overall chance of an empty slot here is 6/24
        // from values 19–24 plus 1/24 from kept ramp values.
        if (obstacleVar[6] >= desertBullBoneVarMin && obstacleVar[6] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone6 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone6 == null)
            {
                return;
            }
            pooledDesertBullBone6.transform.parent = reactivateObject.transform;
            pooledDesertBullBone6.transform.localPosition = pos[6];
            pooledDesertBullBone6.SetActive(value: true);
        }
        else if (obstacleVar[6] >= desertCactusVarMin && obstacleVar[6] < desertCactusVarMax)
        {
            // Cactus at pos[6]. A null aborts the remaining 27 slots.
            GameObject pooledDesertCactus6 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus6 == null)
            {
                return;
            }
            pooledDesertCactus6.transform.parent = reactivateObject.transform;
            pooledDesertCactus6.transform.localPosition = pos[6];
            pooledDesertCactus6.SetActive(value: true);
        }
        else if (obstacleVar[6] >= desertBushVarMin && obstacleVar[6] < desertBushVarMax)
        {
            // Bush kind for slot 6.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush11 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush11 == null)
                {
                    return;
                }
                pooledDesertBush11.transform.parent = reactivateObject.transform;
                pooledDesertBush11.transform.localPosition = pos[6];
                pooledDesertBush11.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush12 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush12 == null)
                {
                    return;
                }
                pooledDesertBush12.transform.parent = reactivateObject.transform;
                pooledDesertBush12.transform.localPosition = pos[6];
                pooledDesertBush12.SetActive(value: true);
            }
        }
        else if (obstacleVar[6] >= desertDynamiteVarMin && obstacleVar[6] < desertDynamiteVarMax)
        {
            // Slot 6 dynamite, placed only once the one-way gate is open.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite6 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite6 == null)
                {
                    return;
                }
                pooledDesertDynamite6.transform.parent = reactivateObject.transform;
                pooledDesertDynamite6.transform.localPosition = pos[6];
                pooledDesertDynamite6.SetActive(value: true);
            }
        }
        else if (obstacleVar[6] >= desertBullVarMin && obstacleVar[6] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 6, halved by this roll.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull6 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull6 == null)
                {
                    return;
                }
                pooledDesertBull6.transform.parent = reactivateObject.transform;
                pooledDesertBull6.transform.localPosition = pos[6];
                pooledDesertBull6.SetActive(value: true);
            }
        }
        // Slot 7 has a ramp branch. From here to slot 9 every slot places its ramp rolls directly.
        if (obstacleVar[7] >= desertBullBoneVarMin && obstacleVar[7] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone7 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone7 == null)
            {
                return;
            }
            pooledDesertBullBone7.transform.parent = reactivateObject.transform;
            pooledDesertBullBone7.transform.localPosition = pos[7];
            pooledDesertBullBone7.SetActive(value: true);
        }
        else if (obstacleVar[7] >= desertCactusVarMin && obstacleVar[7] < desertCactusVarMax)
        {
            // Cactus at slot 7. A missing pooled piece ends the spawn with slots 8 to 33 empty.
            GameObject pooledDesertCactus7 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus7 == null)
            {
                return;
            }
            pooledDesertCactus7.transform.parent = reactivateObject.transform;
            pooledDesertCactus7.transform.localPosition = pos[7];
            pooledDesertCactus7.SetActive(value: true);
        }
        else if (obstacleVar[7] >= desertBushVarMin && obstacleVar[7] < desertBushVarMax)
        {
            // Bush kind for slot 7, chosen fresh here.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush13 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush13 == null)
                {
                    return;
                }
                pooledDesertBush13.transform.parent = reactivateObject.transform;
                pooledDesertBush13.transform.localPosition = pos[7];
                pooledDesertBush13.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush14 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush14 == null)
                {
                    return;
                }
                pooledDesertBush14.transform.parent = reactivateObject.transform;
                pooledDesertBush14.transform.localPosition = pos[7];
                pooledDesertBush14.SetActive(value: true);
            }
        }
        else if (obstacleVar[7] >= desertRampVarMin && obstacleVar[7] < desertRampVarMax)
        {
            // Ramp at slot 7, reached only when the three earlier bands did not match.
            GameObject pooledDesertRamp4 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp4 == null)
            {
                return;
            }
            pooledDesertRamp4.transform.parent = reactivateObject.transform;
            pooledDesertRamp4.transform.localPosition = pos[7];
            pooledDesertRamp4.SetActive(value: true);
        }
        else if (obstacleVar[7] >= desertDynamiteVarMin && obstacleVar[7] < desertDynamiteVarMax)
        {
            // Dynamite at slot 7, gated by dynamiteSpawnable.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite7 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite7 == null)
                {
                    return;
                }
                pooledDesertDynamite7.transform.parent = reactivateObject.transform;
                pooledDesertDynamite7.transform.localPosition = pos[7];
                pooledDesertDynamite7.SetActive(value: true);
            }
        }
        else if (obstacleVar[7] >= desertBullVarMin && obstacleVar[7] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull roll for slot 7. A 2 leaves the slot empty even though the band and count
            // passed.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull7 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull7 == null)
                {
                    return;
                }
                pooledDesertBull7.transform.parent = reactivateObject.transform;
                pooledDesertBull7.transform.localPosition = pos[7];
                pooledDesertBull7.SetActive(value: true);
            }
        }
        // Slot 8 chain with a ramp branch and no reroll. pos[8] is used by this slot only.
        if (obstacleVar[8] >= desertBullBoneVarMin && obstacleVar[8] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone8 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone8 == null)
            {
                return;
            }
            pooledDesertBullBone8.transform.parent = reactivateObject.transform;
            pooledDesertBullBone8.transform.localPosition = pos[8];
            pooledDesertBullBone8.SetActive(value: true);
        }
        else if (obstacleVar[8] >= desertCactusVarMin && obstacleVar[8] < desertCactusVarMax)
        {
            // Cactus at pos[8]. A null leaves 25 later slots unfilled.
            GameObject pooledDesertCactus8 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus8 == null)
            {
                return;
            }
            pooledDesertCactus8.transform.parent = reactivateObject.transform;
            pooledDesertCactus8.transform.localPosition = pos[8];
            pooledDesertCactus8.SetActive(value: true);
        }
        else if (obstacleVar[8] >= desertBushVarMin && obstacleVar[8] < desertBushVarMax)
        {
            // Bush kind for slot 8.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush15 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush15 == null)
                {
                    return;
                }
                pooledDesertBush15.transform.parent = reactivateObject.transform;
                pooledDesertBush15.transform.localPosition = pos[8];
                pooledDesertBush15.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush16 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush16 == null)
                {
                    return;
                }
                pooledDesertBush16.transform.parent = reactivateObject.transform;
                pooledDesertBush16.transform.localPosition = pos[8];
                pooledDesertBush16.SetActive(value: true);
            }
        }
        else if (obstacleVar[8] >= desertRampVarMin && obstacleVar[8] < desertRampVarMax)
        {
            // Ramp for slot 8, about 1 in 12 with the default bands.
            GameObject pooledDesertRamp5 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp5 == null)
            {
                return;
            }
            pooledDesertRamp5.transform.parent = reactivateObject.transform;
            pooledDesertRamp5.transform.localPosition = pos[8];
            pooledDesertRamp5.SetActive(value: true);
        }
        else if (obstacleVar[8] >= desertDynamiteVarMin && obstacleVar[8] < desertDynamiteVarMax)
        {
            // Dynamite at slot 8. The gate depends on the section count, not on this slot.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite8 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite8 == null)
                {
                    return;
                }
                pooledDesertDynamite8.transform.parent = reactivateObject.transform;
                pooledDesertDynamite8.transform.localPosition = pos[8];
                pooledDesertDynamite8.SetActive(value: true);
            }
        }
        else if (obstacleVar[8] >= desertBullVarMin && obstacleVar[8] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 8. With bullNumberThreshhold 0, every section passes the count check,
            // because the counter is at least 1 by the time the spawn runs.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull8 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull8 == null)
                {
                    return;
                }
                pooledDesertBull8.transform.parent = reactivateObject.transform;
                pooledDesertBull8.transform.localPosition = pos[8];
                pooledDesertBull8.SetActive(value: true);
            }
        }
        // Slot 9 chain, which includes a ramp branch.
        if (obstacleVar[9] >= desertBullBoneVarMin && obstacleVar[9] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone9 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone9 == null)
            {
                return;
            }
            pooledDesertBullBone9.transform.parent = reactivateObject.transform;
            pooledDesertBullBone9.transform.localPosition = pos[9];
            pooledDesertBullBone9.SetActive(value: true);
        }
        else if (obstacleVar[9] >= desertCactusVarMin && obstacleVar[9] < desertCactusVarMax)
        {
            // Cactus at pos[9]. A null stops slots 10 to 33.
            GameObject pooledDesertCactus9 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus9 == null)
            {
                return;
            }
            pooledDesertCactus9.transform.parent = reactivateObject.transform;
            pooledDesertCactus9.transform.localPosition = pos[9];
            pooledDesertCactus9.SetActive(value: true);
        }
        else if (obstacleVar[9] >= desertBushVarMin && obstacleVar[9] < desertBushVarMax)
        {
            // Bush kind for slot 9.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush17 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush17 == null)
                {
                    return;
                }
                pooledDesertBush17.transform.parent = reactivateObject.transform;
                pooledDesertBush17.transform.localPosition = pos[9];
                pooledDesertBush17.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush18 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush18 == null)
                {
                    return;
                }
                pooledDesertBush18.transform.parent = reactivateObject.transform;
                pooledDesertBush18.transform.localPosition = pos[9];
                pooledDesertBush18.SetActive(value: true);
            }
        }
        else if (obstacleVar[9] >= desertRampVarMin && obstacleVar[9] < desertRampVarMax)
        {
            // Ramp at slot 9, the last ramp-capable slot before the reroll pair 10–11.
            GameObject pooledDesertRamp6 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp6 == null)
            {
                return;
            }
            pooledDesertRamp6.transform.parent = reactivateObject.transform;
            pooledDesertRamp6.transform.localPosition = pos[9];
            pooledDesertRamp6.SetActive(value: true);
        }
        else if (obstacleVar[9] >= desertDynamiteVarMin && obstacleVar[9] < desertDynamiteVarMax)
        {
            // Dynamite at slot 9.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite9 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite9 == null)
                {
                    return;
                }
                pooledDesertDynamite9.transform.parent = reactivateObject.transform;
                pooledDesertDynamite9.transform.localPosition = pos[9];
                pooledDesertDynamite9.SetActive(value: true);
            }
        }
        else if (obstacleVar[9] >= desertBullVarMin && obstacleVar[9] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull chance at slot 9.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull9 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull9 == null)
                {
                    return;
                }
                pooledDesertBull9.transform.parent = reactivateObject.transform;
                pooledDesertBull9.transform.localPosition = pos[9];
                pooledDesertBull9.SetActive(value: true);
            }
        }
        // Slot 10 opens another reroll pair with slot 11. Their ramp rolls are either replaced or
        // left empty.
        if (obstacleVar[10] >= desertRampVarMin && obstacleVar[10] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement for slot 10, drawn from the low bands only.
                obstacleVar[10] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 10 after the reroll. A ramp value kept here places nothing, because this
        // chain tests no ramp band.
        if (obstacleVar[10] >= desertBullBoneVarMin && obstacleVar[10] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone10 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone10 == null)
            {
                return;
            }
            pooledDesertBullBone10.transform.parent = reactivateObject.transform;
            pooledDesertBullBone10.transform.localPosition = pos[10];
            pooledDesertBullBone10.SetActive(value: true);
        }
        else if (obstacleVar[10] >= desertCactusVarMin && obstacleVar[10] < desertCactusVarMax)
        {
            // Cactus at pos[10]. A null leaves slots 11 to 33 unfilled.
            GameObject pooledDesertCactus10 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus10 == null)
            {
                return;
            }
            pooledDesertCactus10.transform.parent = reactivateObject.transform;
            pooledDesertCactus10.transform.localPosition = pos[10];
            pooledDesertCactus10.SetActive(value: true);
        }
        else if (obstacleVar[10] >= desertBushVarMin && obstacleVar[10] < desertBushVarMax)
        {
            // Bush kind for slot 10.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush19 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush19 == null)
                {
                    return;
                }
                pooledDesertBush19.transform.parent = reactivateObject.transform;
                pooledDesertBush19.transform.localPosition = pos[10];
                pooledDesertBush19.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush20 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush20 == null)
                {
                    return;
                }
                pooledDesertBush20.transform.parent = reactivateObject.transform;
                pooledDesertBush20.transform.localPosition = pos[10];
                pooledDesertBush20.SetActive(value: true);
            }
        }
        else if (obstacleVar[10] >= desertDynamiteVarMin && obstacleVar[10] < desertDynamiteVarMax)
        {
            // Dynamite at slot 10.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite10 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite10 == null)
                {
                    return;
                }
                pooledDesertDynamite10.transform.parent = reactivateObject.transform;
                pooledDesertDynamite10.transform.localPosition = pos[10];
                pooledDesertDynamite10.SetActive(value: true);
            }
        }
        else if (obstacleVar[10] >= desertBullVarMin && obstacleVar[10] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 10, needing the count check and a 1 on this roll.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull10 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull10 == null)
                {
                    return;
                }
                pooledDesertBull10.transform.parent = reactivateObject.transform;
                pooledDesertBull10.transform.localPosition = pos[10];
                pooledDesertBull10.SetActive(value: true);
            }
        }
        // Slot 11 rerolls ramp rolls like slot 10, so with the defaults each of these two slots
        // gets a ramp-band value about 1 time in 12. Half of those become low-band pieces and half
        // leave the slot empty.
        if (obstacleVar[11] >= desertRampVarMin && obstacleVar[11] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Writes the replacement back into obstacleVar[11] before the chain reads it.
                obstacleVar[11] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 11.
        if (obstacleVar[11] >= desertBullBoneVarMin && obstacleVar[11] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone11 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone11 == null)
            {
                return;
            }
            pooledDesertBullBone11.transform.parent = reactivateObject.transform;
            pooledDesertBullBone11.transform.localPosition = pos[11];
            pooledDesertBullBone11.SetActive(value: true);
        }
        else if (obstacleVar[11] >= desertCactusVarMin && obstacleVar[11] < desertCactusVarMax)
        {
            // Cactus at pos[11]. A missing pooled cactus aborts the remaining 22 slots.
            GameObject pooledDesertCactus11 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus11 == null)
            {
                return;
            }
            pooledDesertCactus11.transform.parent = reactivateObject.transform;
            pooledDesertCactus11.transform.localPosition = pos[11];
            pooledDesertCactus11.SetActive(value: true);
        }
        else if (obstacleVar[11] >= desertBushVarMin && obstacleVar[11] < desertBushVarMax)
        {
            // Bush kind for slot 11.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush21 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush21 == null)
                {
                    return;
                }
                pooledDesertBush21.transform.parent = reactivateObject.transform;
                pooledDesertBush21.transform.localPosition = pos[11];
                pooledDesertBush21.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush22 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush22 == null)
                {
                    return;
                }
                pooledDesertBush22.transform.parent = reactivateObject.transform;
                pooledDesertBush22.transform.localPosition = pos[11];
                pooledDesertBush22.SetActive(value: true);
            }
        }
        else if (obstacleVar[11] >= desertDynamiteVarMin && obstacleVar[11] < desertDynamiteVarMax)
        {
            // Dynamite at slot 11.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite11 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite11 == null)
                {
                    return;
                }
                pooledDesertDynamite11.transform.parent = reactivateObject.transform;
                pooledDesertDynamite11.transform.localPosition = pos[11];
                pooledDesertDynamite11.SetActive(value: true);
            }
        }
        else if (obstacleVar[11] >= desertBullVarMin && obstacleVar[11] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull chance at slot 11.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull11 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull11 == null)
                {
                    return;
                }
                pooledDesertBull11.transform.parent = reactivateObject.transform;
                pooledDesertBull11.transform.localPosition = pos[11];
                pooledDesertBull11.SetActive(value: true);
            }
        }
        // Slot 12 chain with a ramp branch. Slots 12 to 14 all place ramps directly.
        if (obstacleVar[12] >= desertBullBoneVarMin && obstacleVar[12] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone12 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone12 == null)
            {
                return;
            }
            pooledDesertBullBone12.transform.parent = reactivateObject.transform;
            pooledDesertBullBone12.transform.localPosition = pos[12];
            pooledDesertBullBone12.SetActive(value: true);
        }
        else if (obstacleVar[12] >= desertCactusVarMin && obstacleVar[12] < desertCactusVarMax)
        {
            // Cactus at pos[12]. A null skips slots 13 to 33.
            GameObject pooledDesertCactus12 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus12 == null)
            {
                return;
            }
            pooledDesertCactus12.transform.parent = reactivateObject.transform;
            pooledDesertCactus12.transform.localPosition = pos[12];
            pooledDesertCactus12.SetActive(value: true);
        }
        else if (obstacleVar[12] >= desertBushVarMin && obstacleVar[12] < desertBushVarMax)
        {
            // Bush kind for slot 12.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush23 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush23 == null)
                {
                    return;
                }
                pooledDesertBush23.transform.parent = reactivateObject.transform;
                pooledDesertBush23.transform.localPosition = pos[12];
                pooledDesertBush23.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush24 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush24 == null)
                {
                    return;
                }
                pooledDesertBush24.transform.parent = reactivateObject.transform;
                pooledDesertBush24.transform.localPosition = pos[12];
                pooledDesertBush24.SetActive(value: true);
            }
        }
        else if (obstacleVar[12] >= desertRampVarMin && obstacleVar[12] < desertRampVarMax)
        {
            // Ramp at slot 12.
            GameObject pooledDesertRamp7 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp7 == null)
            {
                return;
            }
            pooledDesertRamp7.transform.parent = reactivateObject.transform;
            pooledDesertRamp7.transform.localPosition = pos[12];
            pooledDesertRamp7.SetActive(value: true);
        }
        else if (obstacleVar[12] >= desertDynamiteVarMin && obstacleVar[12] < desertDynamiteVarMax)
        {
            // Dynamite at slot 12.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite12 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite12 == null)
                {
                    return;
                }
                pooledDesertDynamite12.transform.parent = reactivateObject.transform;
                pooledDesertDynamite12.transform.localPosition = pos[12];
                pooledDesertDynamite12.SetActive(value: true);
            }
        }
        else if (obstacleVar[12] >= desertBullVarMin && obstacleVar[12] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 12.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull12 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull12 == null)
                {
                    return;
                }
                pooledDesertBull12.transform.parent = reactivateObject.transform;
                pooledDesertBull12.transform.localPosition = pos[12];
                pooledDesertBull12.SetActive(value: true);
            }
        }
        // Slot 13 chain. pos[13] is also house and plateau spot 3, so a slot piece here can sit on
        // top of a house or plateau.
        if (obstacleVar[13] >= desertBullBoneVarMin && obstacleVar[13] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone13 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone13 == null)
            {
                return;
            }
            pooledDesertBullBone13.transform.parent = reactivateObject.transform;
            pooledDesertBullBone13.transform.localPosition = pos[13];
            pooledDesertBullBone13.SetActive(value: true);
        }
        else if (obstacleVar[13] >= desertCactusVarMin && obstacleVar[13] < desertCactusVarMax)
        {
            // Cactus at pos[13]. A null leaves 20 later slots empty.
            GameObject pooledDesertCactus13 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus13 == null)
            {
                return;
            }
            pooledDesertCactus13.transform.parent = reactivateObject.transform;
            pooledDesertCactus13.transform.localPosition = pos[13];
            pooledDesertCactus13.SetActive(value: true);
        }
        else if (obstacleVar[13] >= desertBushVarMin && obstacleVar[13] < desertBushVarMax)
        {
            // Bush kind for slot 13.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush25 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush25 == null)
                {
                    return;
                }
                pooledDesertBush25.transform.parent = reactivateObject.transform;
                pooledDesertBush25.transform.localPosition = pos[13];
                pooledDesertBush25.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush26 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush26 == null)
                {
                    return;
                }
                pooledDesertBush26.transform.parent = reactivateObject.transform;
                pooledDesertBush26.transform.localPosition = pos[13];
                pooledDesertBush26.SetActive(value: true);
            }
        }
        else if (obstacleVar[13] >= desertRampVarMin && obstacleVar[13] < desertRampVarMax)
        {
            // Ramp for slot 13, placed directly.
            GameObject pooledDesertRamp8 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp8 == null)
            {
                return;
            }
            pooledDesertRamp8.transform.parent = reactivateObject.transform;
            // Same offset as house and plateau spot 3. Nothing here checks whether that spot is
            // already taken.
            pooledDesertRamp8.transform.localPosition = pos[13];
            pooledDesertRamp8.SetActive(value: true);
        }
        else if (obstacleVar[13] >= desertDynamiteVarMin && obstacleVar[13] < desertDynamiteVarMax)
        {
            // Dynamite at slot 13.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite13 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite13 == null)
                {
                    return;
                }
                pooledDesertDynamite13.transform.parent = reactivateObject.transform;
                pooledDesertDynamite13.transform.localPosition = pos[13];
                pooledDesertDynamite13.SetActive(value: true);
            }
        }
        else if (obstacleVar[13] >= desertBullVarMin && obstacleVar[13] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 13, after the section count and the 1-in-2 roll.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull13 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull13 == null)
                {
                    return;
                }
                pooledDesertBull13.transform.parent = reactivateObject.transform;
                pooledDesertBull13.transform.localPosition = pos[13];
                pooledDesertBull13.SetActive(value: true);
            }
        }
        // Slot 14 chain with a ramp branch.
        if (obstacleVar[14] >= desertBullBoneVarMin && obstacleVar[14] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone14 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone14 == null)
            {
                return;
            }
            pooledDesertBullBone14.transform.parent = reactivateObject.transform;
            pooledDesertBullBone14.transform.localPosition = pos[14];
            pooledDesertBullBone14.SetActive(value: true);
        }
        else if (obstacleVar[14] >= desertCactusVarMin && obstacleVar[14] < desertCactusVarMax)
        {
            // Cactus at pos[14]. A null aborts slots 15 to 33.
            GameObject pooledDesertCactus14 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus14 == null)
            {
                return;
            }
            pooledDesertCactus14.transform.parent = reactivateObject.transform;
            pooledDesertCactus14.transform.localPosition = pos[14];
            pooledDesertCactus14.SetActive(value: true);
        }
        else if (obstacleVar[14] >= desertBushVarMin && obstacleVar[14] < desertBushVarMax)
        {
            // Bush kind for slot 14.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush27 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush27 == null)
                {
                    return;
                }
                pooledDesertBush27.transform.parent = reactivateObject.transform;
                pooledDesertBush27.transform.localPosition = pos[14];
                pooledDesertBush27.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush28 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush28 == null)
                {
                    return;
                }
                pooledDesertBush28.transform.parent = reactivateObject.transform;
                pooledDesertBush28.transform.localPosition = pos[14];
                pooledDesertBush28.SetActive(value: true);
            }
        }
        else if (obstacleVar[14] >= desertRampVarMin && obstacleVar[14] < desertRampVarMax)
        {
            // Ramp at slot 14, the last direct-ramp slot before the reroll pair 15–16.
            GameObject pooledDesertRamp9 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp9 == null)
            {
                return;
            }
            pooledDesertRamp9.transform.parent = reactivateObject.transform;
            pooledDesertRamp9.transform.localPosition = pos[14];
            pooledDesertRamp9.SetActive(value: true);
        }
        else if (obstacleVar[14] >= desertDynamiteVarMin && obstacleVar[14] < desertDynamiteVarMax)
        {
            // Dynamite at slot 14.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite14 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite14 == null)
                {
                    return;
                }
                pooledDesertDynamite14.transform.parent = reactivateObject.transform;
                pooledDesertDynamite14.transform.localPosition = pos[14];
                pooledDesertDynamite14.SetActive(value: true);
            }
        }
        else if (obstacleVar[14] >= desertBullVarMin && obstacleVar[14] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 14.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull14 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull14 == null)
                {
                    return;
                }
                pooledDesertBull14.transform.parent = reactivateObject.transform;
                pooledDesertBull14.transform.localPosition = pos[14];
                pooledDesertBull14.SetActive(value: true);
            }
        }
        // Slot 15 begins a reroll pair with slot 16. A ramp roll here is replaced on a 1 and
        // otherwise kept, leaving the slot empty.
        if (obstacleVar[15] >= desertRampVarMin && obstacleVar[15] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement for slot 15, from 1 to 14 with the defaults.
                obstacleVar[15] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 15 after the reroll step.
        if (obstacleVar[15] >= desertBullBoneVarMin && obstacleVar[15] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone15 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone15 == null)
            {
                return;
            }
            pooledDesertBullBone15.transform.parent = reactivateObject.transform;
            pooledDesertBullBone15.transform.localPosition = pos[15];
            pooledDesertBullBone15.SetActive(value: true);
        }
        else if (obstacleVar[15] >= desertCactusVarMin && obstacleVar[15] < desertCactusVarMax)
        {
            // Cactus at pos[15]. A null leaves 18 later slots unfilled.
            GameObject pooledDesertCactus15 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus15 == null)
            {
                return;
            }
            pooledDesertCactus15.transform.parent = reactivateObject.transform;
            pooledDesertCactus15.transform.localPosition = pos[15];
            pooledDesertCactus15.SetActive(value: true);
        }
        else if (obstacleVar[15] >= desertBushVarMin && obstacleVar[15] < desertBushVarMax)
        {
            // Bush kind for slot 15.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush29 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush29 == null)
                {
                    return;
                }
                pooledDesertBush29.transform.parent = reactivateObject.transform;
                pooledDesertBush29.transform.localPosition = pos[15];
                pooledDesertBush29.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush30 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush30 == null)
                {
                    return;
                }
                pooledDesertBush30.transform.parent = reactivateObject.transform;
                pooledDesertBush30.transform.localPosition = pos[15];
                pooledDesertBush30.SetActive(value: true);
            }
        }
        else if (obstacleVar[15] >= desertDynamiteVarMin && obstacleVar[15] < desertDynamiteVarMax)
        {
            // Dynamite at slot 15. The dynamite band lies just above the ramp band, and the reroll
            // never produces it.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite15 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite15 == null)
                {
                    return;
                }
                pooledDesertDynamite15.transform.parent = reactivateObject.transform;
                pooledDesertDynamite15.transform.localPosition = pos[15];
                pooledDesertDynamite15.SetActive(value: true);
            }
        }
        else if (obstacleVar[15] >= desertBullVarMin && obstacleVar[15] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 15.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull15 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull15 == null)
                {
                    return;
                }
                pooledDesertBull15.transform.parent = reactivateObject.transform;
                pooledDesertBull15.transform.localPosition = pos[15];
                pooledDesertBull15.SetActive(value: true);
            }
        }
        // Slot 16 reroll step, the second of this pair.
        if (obstacleVar[16] >= desertRampVarMin && obstacleVar[16] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Writes the replacement into obstacleVar[16].
                obstacleVar[16] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 16.
        if (obstacleVar[16] >= desertBullBoneVarMin && obstacleVar[16] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone16 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone16 == null)
            {
                return;
            }
            pooledDesertBullBone16.transform.parent = reactivateObject.transform;
            pooledDesertBullBone16.transform.localPosition = pos[16];
            pooledDesertBullBone16.SetActive(value: true);
        }
        else if (obstacleVar[16] >= desertCactusVarMin && obstacleVar[16] < desertCactusVarMax)
        {
            // Cactus at pos[16]. A null stops slots 17 to 33.
            GameObject pooledDesertCactus16 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus16 == null)
            {
                return;
            }
            pooledDesertCactus16.transform.parent = reactivateObject.transform;
            pooledDesertCactus16.transform.localPosition = pos[16];
            pooledDesertCactus16.SetActive(value: true);
        }
        else if (obstacleVar[16] >= desertBushVarMin && obstacleVar[16] < desertBushVarMax)
        {
            // Bush kind for slot 16.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush31 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush31 == null)
                {
                    return;
                }
                pooledDesertBush31.transform.parent = reactivateObject.transform;
                pooledDesertBush31.transform.localPosition = pos[16];
                pooledDesertBush31.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush32 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush32 == null)
                {
                    return;
                }
                pooledDesertBush32.transform.parent = reactivateObject.transform;
                pooledDesertBush32.transform.localPosition = pos[16];
                pooledDesertBush32.SetActive(value: true);
            }
        }
        else if (obstacleVar[16] >= desertDynamiteVarMin && obstacleVar[16] < desertDynamiteVarMax)
        {
            // Dynamite at slot 16.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite16 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite16 == null)
                {
                    return;
                }
                pooledDesertDynamite16.transform.parent = reactivateObject.transform;
                pooledDesertDynamite16.transform.localPosition = pos[16];
                pooledDesertDynamite16.SetActive(value: true);
            }
        }
        else if (obstacleVar[16] >= desertBullVarMin && obstacleVar[16] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull chance at slot 16.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull16 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull16 == null)
                {
                    return;
                }
                pooledDesertBull16.transform.parent = reactivateObject.transform;
                pooledDesertBull16.transform.localPosition = pos[16];
                pooledDesertBull16.SetActive(value: true);
            }
        }
        // Slot 17 chain with a ramp branch. Slots 17 to 19 place ramps directly.
        if (obstacleVar[17] >= desertBullBoneVarMin && obstacleVar[17] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone17 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone17 == null)
            {
                return;
            }
            pooledDesertBullBone17.transform.parent = reactivateObject.transform;
            pooledDesertBullBone17.transform.localPosition = pos[17];
            pooledDesertBullBone17.SetActive(value: true);
        }
        else if (obstacleVar[17] >= desertCactusVarMin && obstacleVar[17] < desertCactusVarMax)
        {
            // Cactus at pos[17]. A null leaves slots 18 to 33 empty.
            GameObject pooledDesertCactus17 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus17 == null)
            {
                return;
            }
            pooledDesertCactus17.transform.parent = reactivateObject.transform;
            pooledDesertCactus17.transform.localPosition = pos[17];
            pooledDesertCactus17.SetActive(value: true);
        }
        else if (obstacleVar[17] >= desertBushVarMin && obstacleVar[17] < desertBushVarMax)
        {
            // Bush kind for slot 17.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush33 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush33 == null)
                {
                    return;
                }
                pooledDesertBush33.transform.parent = reactivateObject.transform;
                pooledDesertBush33.transform.localPosition = pos[17];
                pooledDesertBush33.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush34 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush34 == null)
                {
                    return;
                }
                pooledDesertBush34.transform.parent = reactivateObject.transform;
                pooledDesertBush34.transform.localPosition = pos[17];
                pooledDesertBush34.SetActive(value: true);
            }
        }
        else if (obstacleVar[17] >= desertRampVarMin && obstacleVar[17] < desertRampVarMax)
        {
            // Ramp at slot 17.
            GameObject pooledDesertRamp10 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp10 == null)
            {
                return;
            }
            pooledDesertRamp10.transform.parent = reactivateObject.transform;
            pooledDesertRamp10.transform.localPosition = pos[17];
            pooledDesertRamp10.SetActive(value: true);
        }
        else if (obstacleVar[17] >= desertDynamiteVarMin && obstacleVar[17] < desertDynamiteVarMax)
        {
            // Dynamite at slot 17.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite17 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite17 == null)
                {
                    return;
                }
                pooledDesertDynamite17.transform.parent = reactivateObject.transform;
                pooledDesertDynamite17.transform.localPosition = pos[17];
                pooledDesertDynamite17.SetActive(value: true);
            }
        }
        else if (obstacleVar[17] >= desertBullVarMin && obstacleVar[17] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 17.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull17 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull17 == null)
                {
                    return;
                }
                pooledDesertBull17.transform.parent = reactivateObject.transform;
                pooledDesertBull17.transform.localPosition = pos[17];
                pooledDesertBull17.SetActive(value: true);
            }
        }
        // Slot 18 chain with a ramp branch.
        if (obstacleVar[18] >= desertBullBoneVarMin && obstacleVar[18] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone18 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone18 == null)
            {
                return;
            }
            pooledDesertBullBone18.transform.parent = reactivateObject.transform;
            pooledDesertBullBone18.transform.localPosition = pos[18];
            pooledDesertBullBone18.SetActive(value: true);
        }
        else if (obstacleVar[18] >= desertCactusVarMin && obstacleVar[18] < desertCactusVarMax)
        {
            // Cactus at pos[18]. A null aborts the last 15 slots.
            GameObject pooledDesertCactus18 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus18 == null)
            {
                return;
            }
            pooledDesertCactus18.transform.parent = reactivateObject.transform;
            pooledDesertCactus18.transform.localPosition = pos[18];
            pooledDesertCactus18.SetActive(value: true);
        }
        else if (obstacleVar[18] >= desertBushVarMin && obstacleVar[18] < desertBushVarMax)
        {
            // Bush kind for slot 18.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush35 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush35 == null)
                {
                    return;
                }
                pooledDesertBush35.transform.parent = reactivateObject.transform;
                pooledDesertBush35.transform.localPosition = pos[18];
                pooledDesertBush35.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush36 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush36 == null)
                {
                    return;
                }
                pooledDesertBush36.transform.parent = reactivateObject.transform;
                pooledDesertBush36.transform.localPosition = pos[18];
                pooledDesertBush36.SetActive(value: true);
            }
        }
        else if (obstacleVar[18] >= desertRampVarMin && obstacleVar[18] < desertRampVarMax)
        {
            // Ramp at slot 18.
            GameObject pooledDesertRamp11 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp11 == null)
            {
                return;
            }
            pooledDesertRamp11.transform.parent = reactivateObject.transform;
            pooledDesertRamp11.transform.localPosition = pos[18];
            pooledDesertRamp11.SetActive(value: true);
        }
        else if (obstacleVar[18] >= desertDynamiteVarMin && obstacleVar[18] < desertDynamiteVarMax)
        {
            // Dynamite at slot 18.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite18 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite18 == null)
                {
                    return;
                }
                pooledDesertDynamite18.transform.parent = reactivateObject.transform;
                pooledDesertDynamite18.transform.localPosition = pos[18];
                pooledDesertDynamite18.SetActive(value: true);
            }
        }
        else if (obstacleVar[18] >= desertBullVarMin && obstacleVar[18] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 18.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull18 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull18 == null)
                {
                    return;
                }
                pooledDesertBull18.transform.parent = reactivateObject.transform;
                pooledDesertBull18.transform.localPosition = pos[18];
                pooledDesertBull18.SetActive(value: true);
            }
        }
        // Slot 19 chain. pos[19] is also house and plateau spot 4.
        if (obstacleVar[19] >= desertBullBoneVarMin && obstacleVar[19] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone19 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone19 == null)
            {
                return;
            }
            pooledDesertBullBone19.transform.parent = reactivateObject.transform;
            pooledDesertBullBone19.transform.localPosition = pos[19];
            pooledDesertBullBone19.SetActive(value: true);
        }
        else if (obstacleVar[19] >= desertCactusVarMin && obstacleVar[19] < desertCactusVarMax)
        {
            // Cactus at pos[19]. A null leaves slots 20 to 33 unfilled.
            GameObject pooledDesertCactus19 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus19 == null)
            {
                return;
            }
            pooledDesertCactus19.transform.parent = reactivateObject.transform;
            pooledDesertCactus19.transform.localPosition = pos[19];
            pooledDesertCactus19.SetActive(value: true);
        }
        else if (obstacleVar[19] >= desertBushVarMin && obstacleVar[19] < desertBushVarMax)
        {
            // Bush kind for slot 19.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush37 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush37 == null)
                {
                    return;
                }
                pooledDesertBush37.transform.parent = reactivateObject.transform;
                pooledDesertBush37.transform.localPosition = pos[19];
                pooledDesertBush37.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush38 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush38 == null)
                {
                    return;
                }
                pooledDesertBush38.transform.parent = reactivateObject.transform;
                pooledDesertBush38.transform.localPosition = pos[19];
                pooledDesertBush38.SetActive(value: true);
            }
        }
        else if (obstacleVar[19] >= desertRampVarMin && obstacleVar[19] < desertRampVarMax)
        {
            // Ramp for slot 19, placed directly.
            GameObject pooledDesertRamp12 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp12 == null)
            {
                return;
            }
            pooledDesertRamp12.transform.parent = reactivateObject.transform;
            // Same offset as house and plateau spot 4, so the ramp can share that spot with a
            // house or plateau.
            pooledDesertRamp12.transform.localPosition = pos[19];
            pooledDesertRamp12.SetActive(value: true);
        }
        else if (obstacleVar[19] >= desertDynamiteVarMin && obstacleVar[19] < desertDynamiteVarMax)
        {
            // Dynamite at slot 19.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite19 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite19 == null)
                {
                    return;
                }
                pooledDesertDynamite19.transform.parent = reactivateObject.transform;
                pooledDesertDynamite19.transform.localPosition = pos[19];
                pooledDesertDynamite19.SetActive(value: true);
            }
        }
        else if (obstacleVar[19] >= desertBullVarMin && obstacleVar[19] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 19.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull19 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull19 == null)
                {
                    return;
                }
                pooledDesertBull19.transform.parent = reactivateObject.transform;
                pooledDesertBull19.transform.localPosition = pos[19];
                pooledDesertBull19.SetActive(value: true);
            }
        }
        // Slot 20 begins the reroll pair 20–21.
        if (obstacleVar[20] >= desertRampVarMin && obstacleVar[20] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement for slot 20, limited to the bull bone, cactus and bush bands under
                // the defaults.
                obstacleVar[20] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 20 after the reroll.
        if (obstacleVar[20] >= desertBullBoneVarMin && obstacleVar[20] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone20 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone20 == null)
            {
                return;
            }
            pooledDesertBullBone20.transform.parent = reactivateObject.transform;
            pooledDesertBullBone20.transform.localPosition = pos[20];
            pooledDesertBullBone20.SetActive(value: true);
        }
        else if (obstacleVar[20] >= desertCactusVarMin && obstacleVar[20] < desertCactusVarMax)
        {
            // Cactus at pos[20]. A null skips the remaining 13 slots.
            GameObject pooledDesertCactus20 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus20 == null)
            {
                return;
            }
            pooledDesertCactus20.transform.parent = reactivateObject.transform;
            pooledDesertCactus20.transform.localPosition = pos[20];
            pooledDesertCactus20.SetActive(value: true);
        }
        else if (obstacleVar[20] >= desertBushVarMin && obstacleVar[20] < desertBushVarMax)
        {
            // Bush kind for slot 20.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush39 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush39 == null)
                {
                    return;
                }
                pooledDesertBush39.transform.parent = reactivateObject.transform;
                pooledDesertBush39.transform.localPosition = pos[20];
                pooledDesertBush39.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush40 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush40 == null)
                {
                    return;
                }
                pooledDesertBush40.transform.parent = reactivateObject.transform;
                pooledDesertBush40.transform.localPosition = pos[20];
                pooledDesertBush40.SetActive(value: true);
            }
        }
        else if (obstacleVar[20] >= desertDynamiteVarMin && obstacleVar[20] < desertDynamiteVarMax)
        {
            // Dynamite at slot 20.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite20 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite20 == null)
                {
                    return;
                }
                pooledDesertDynamite20.transform.parent = reactivateObject.transform;
                pooledDesertDynamite20.transform.localPosition = pos[20];
                pooledDesertDynamite20.SetActive(value: true);
            }
        }
        else if (obstacleVar[20] >= desertBullVarMin && obstacleVar[20] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 20.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull20 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull20 == null)
                {
                    return;
                }
                pooledDesertBull20.transform.parent = reactivateObject.transform;
                pooledDesertBull20.transform.localPosition = pos[20];
                pooledDesertBull20.SetActive(value: true);
            }
        }
        // Slot 21 reroll step, the second of this pair.
        if (obstacleVar[21] >= desertRampVarMin && obstacleVar[21] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Writes the replacement into obstacleVar[21].
                obstacleVar[21] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 21.
        if (obstacleVar[21] >= desertBullBoneVarMin && obstacleVar[21] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone21 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone21 == null)
            {
                return;
            }
            pooledDesertBullBone21.transform.parent = reactivateObject.transform;
            pooledDesertBullBone21.transform.localPosition = pos[21];
            pooledDesertBullBone21.SetActive(value: true);
        }
        else if (obstacleVar[21] >= desertCactusVarMin && obstacleVar[21] < desertCactusVarMax)
        {
            // Cactus at pos[21]. A null leaves slots 22 to 33 empty.
            GameObject pooledDesertCactus21 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus21 == null)
            {
                return;
            }
            pooledDesertCactus21.transform.parent = reactivateObject.transform;
            pooledDesertCactus21.transform.localPosition = pos[21];
            pooledDesertCactus21.SetActive(value: true);
        }
        else if (obstacleVar[21] >= desertBushVarMin && obstacleVar[21] < desertBushVarMax)
        {
            // Bush kind for slot 21.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush41 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush41 == null)
                {
                    return;
                }
                pooledDesertBush41.transform.parent = reactivateObject.transform;
                pooledDesertBush41.transform.localPosition = pos[21];
                pooledDesertBush41.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush42 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush42 == null)
                {
                    return;
                }
                pooledDesertBush42.transform.parent = reactivateObject.transform;
                pooledDesertBush42.transform.localPosition = pos[21];
                pooledDesertBush42.SetActive(value: true);
            }
        }
        else if (obstacleVar[21] >= desertDynamiteVarMin && obstacleVar[21] < desertDynamiteVarMax)
        {
            // Dynamite at slot 21.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite21 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite21 == null)
                {
                    return;
                }
                pooledDesertDynamite21.transform.parent = reactivateObject.transform;
                pooledDesertDynamite21.transform.localPosition = pos[21];
                pooledDesertDynamite21.SetActive(value: true);
            }
        }
        else if (obstacleVar[21] >= desertBullVarMin && obstacleVar[21] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 21.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull21 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull21 == null)
                {
                    return;
                }
                pooledDesertBull21.transform.parent = reactivateObject.transform;
                pooledDesertBull21.transform.localPosition = pos[21];
                pooledDesertBull21.SetActive(value: true);
            }
        }
        // Slot 22 chain with a ramp branch. pos[22] is also house and plateau spot 5, the last of
        // the five.
        if (obstacleVar[22] >= desertBullBoneVarMin && obstacleVar[22] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone22 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone22 == null)
            {
                return;
            }
            pooledDesertBullBone22.transform.parent = reactivateObject.transform;
            pooledDesertBullBone22.transform.localPosition = pos[22];
            pooledDesertBullBone22.SetActive(value: true);
        }
        else if (obstacleVar[22] >= desertCactusVarMin && obstacleVar[22] < desertCactusVarMax)
        {
            // Cactus at pos[22]. A null aborts slots 23 to 33.
            GameObject pooledDesertCactus22 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus22 == null)
            {
                return;
            }
            pooledDesertCactus22.transform.parent = reactivateObject.transform;
            pooledDesertCactus22.transform.localPosition = pos[22];
            pooledDesertCactus22.SetActive(value: true);
        }
        else if (obstacleVar[22] >= desertBushVarMin && obstacleVar[22] < desertBushVarMax)
        {
            // Bush kind for slot 22.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush43 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush43 == null)
                {
                    return;
                }
                pooledDesertBush43.transform.parent = reactivateObject.transform;
                pooledDesertBush43.transform.localPosition = pos[22];
                pooledDesertBush43.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush44 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush44 == null)
                {
                    return;
                }
                pooledDesertBush44.transform.parent = reactivateObject.transform;
                pooledDesertBush44.transform.localPosition = pos[22];
                pooledDesertBush44.SetActive(value: true);
            }
        }
        else if (obstacleVar[22] >= desertRampVarMin && obstacleVar[22] < desertRampVarMax)
        {
            // Ramp for slot 22.
            GameObject pooledDesertRamp13 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp13 == null)
            {
                return;
            }
            pooledDesertRamp13.transform.parent = reactivateObject.transform;
            // Same offset as house and plateau spot 5.
            pooledDesertRamp13.transform.localPosition = pos[22];
            pooledDesertRamp13.SetActive(value: true);
        }
        else if (obstacleVar[22] >= desertDynamiteVarMin && obstacleVar[22] < desertDynamiteVarMax)
        {
            // Dynamite at slot 22.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite22 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite22 == null)
                {
                    return;
                }
                pooledDesertDynamite22.transform.parent = reactivateObject.transform;
                pooledDesertDynamite22.transform.localPosition = pos[22];
                pooledDesertDynamite22.SetActive(value: true);
            }
        }
        else if (obstacleVar[22] >= desertBullVarMin && obstacleVar[22] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 22.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull22 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull22 == null)
                {
                    return;
                }
                pooledDesertBull22.transform.parent = reactivateObject.transform;
                pooledDesertBull22.transform.localPosition = pos[22];
                pooledDesertBull22.SetActive(value: true);
            }
        }
        // Slot 23 chain with a ramp branch.
        if (obstacleVar[23] >= desertBullBoneVarMin && obstacleVar[23] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone23 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone23 == null)
            {
                return;
            }
            pooledDesertBullBone23.transform.parent = reactivateObject.transform;
            pooledDesertBullBone23.transform.localPosition = pos[23];
            pooledDesertBullBone23.SetActive(value: true);
        }
        else if (obstacleVar[23] >= desertCactusVarMin && obstacleVar[23] < desertCactusVarMax)
        {
            // Cactus at pos[23]. A null leaves the last 10 slots empty.
            GameObject pooledDesertCactus23 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus23 == null)
            {
                return;
            }
            pooledDesertCactus23.transform.parent = reactivateObject.transform;
            pooledDesertCactus23.transform.localPosition = pos[23];
            pooledDesertCactus23.SetActive(value: true);
        }
        else if (obstacleVar[23] >= desertBushVarMin && obstacleVar[23] < desertBushVarMax)
        {
            // Bush kind for slot 23.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush45 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush45 == null)
                {
                    return;
                }
                pooledDesertBush45.transform.parent = reactivateObject.transform;
                pooledDesertBush45.transform.localPosition = pos[23];
                pooledDesertBush45.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush46 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush46 == null)
                {
                    return;
                }
                pooledDesertBush46.transform.parent = reactivateObject.transform;
                pooledDesertBush46.transform.localPosition = pos[23];
                pooledDesertBush46.SetActive(value: true);
            }
        }
        else if (obstacleVar[23] >= desertRampVarMin && obstacleVar[23] < desertRampVarMax)
        {
            // Ramp at slot 23.
            GameObject pooledDesertRamp14 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp14 == null)
            {
                return;
            }
            pooledDesertRamp14.transform.parent = reactivateObject.transform;
            pooledDesertRamp14.transform.localPosition = pos[23];
            pooledDesertRamp14.SetActive(value: true);
        }
        else if (obstacleVar[23] >= desertDynamiteVarMin && obstacleVar[23] < desertDynamiteVarMax)
        {
            // Dynamite at slot 23.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite23 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite23 == null)
                {
                    return;
                }
                pooledDesertDynamite23.transform.parent = reactivateObject.transform;
                pooledDesertDynamite23.transform.localPosition = pos[23];
                pooledDesertDynamite23.SetActive(value: true);
            }
        }
        else if (obstacleVar[23] >= desertBullVarMin && obstacleVar[23] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 23.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull23 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull23 == null)
                {
                    return;
                }
                pooledDesertBull23.transform.parent = reactivateObject.transform;
                pooledDesertBull23.transform.localPosition = pos[23];
                pooledDesertBull23.SetActive(value: true);
            }
        }
        // Slot 24 chain with a ramp branch. It is the last direct-ramp slot before the reroll pair
        // 25–26.
        if (obstacleVar[24] >= desertBullBoneVarMin && obstacleVar[24] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone24 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone24 == null)
            {
                return;
            }
            pooledDesertBullBone24.transform.parent = reactivateObject.transform;
            pooledDesertBullBone24.transform.localPosition = pos[24];
            pooledDesertBullBone24.SetActive(value: true);
        }
        else if (obstacleVar[24] >= desertCactusVarMin && obstacleVar[24] < desertCactusVarMax)
        {
            // Cactus at pos[24]. A null stops slots 25 to 33.
            GameObject pooledDesertCactus24 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus24 == null)
            {
                return;
            }
            pooledDesertCactus24.transform.parent = reactivateObject.transform;
            pooledDesertCactus24.transform.localPosition = pos[24];
            pooledDesertCactus24.SetActive(value: true);
        }
        else if (obstacleVar[24] >= desertBushVarMin && obstacleVar[24] < desertBushVarMax)
        {
            // Bush kind for slot 24.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush47 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush47 == null)
                {
                    return;
                }
                pooledDesertBush47.transform.parent = reactivateObject.transform;
                pooledDesertBush47.transform.localPosition = pos[24];
                pooledDesertBush47.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush48 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush48 == null)
                {
                    return;
                }
                pooledDesertBush48.transform.parent = reactivateObject.transform;
                pooledDesertBush48.transform.localPosition = pos[24];
                pooledDesertBush48.SetActive(value: true);
            }
        }
        else if (obstacleVar[24] >= desertRampVarMin && obstacleVar[24] < desertRampVarMax)
        {
            // Ramp at slot 24.
            GameObject pooledDesertRamp15 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp15 == null)
            {
                return;
            }
            pooledDesertRamp15.transform.parent = reactivateObject.transform;
            pooledDesertRamp15.transform.localPosition = pos[24];
            pooledDesertRamp15.SetActive(value: true);
        }
        else if (obstacleVar[24] >= desertDynamiteVarMin && obstacleVar[24] < desertDynamiteVarMax)
        {
            // Dynamite at slot 24.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite24 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite24 == null)
                {
                    return;
                }
                pooledDesertDynamite24.transform.parent = reactivateObject.transform;
                pooledDesertDynamite24.transform.localPosition = pos[24];
                pooledDesertDynamite24.SetActive(value: true);
            }
        }
        else if (obstacleVar[24] >= desertBullVarMin && obstacleVar[24] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 24.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull24 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull24 == null)
                {
                    return;
                }
                pooledDesertBull24.transform.parent = reactivateObject.transform;
                pooledDesertBull24.transform.localPosition = pos[24];
                pooledDesertBull24.SetActive(value: true);
            }
        }
        // Slot 25 begins the reroll pair 25–26.
        if (obstacleVar[25] >= desertRampVarMin && obstacleVar[25] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement for slot 25.
                obstacleVar[25] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 25 after the reroll.
        if (obstacleVar[25] >= desertBullBoneVarMin && obstacleVar[25] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone25 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone25 == null)
            {
                return;
            }
            pooledDesertBullBone25.transform.parent = reactivateObject.transform;
            pooledDesertBullBone25.transform.localPosition = pos[25];
            pooledDesertBullBone25.SetActive(value: true);
        }
        else if (obstacleVar[25] >= desertCactusVarMin && obstacleVar[25] < desertCactusVarMax)
        {
            // Cactus at pos[25]. A null leaves slots 26 to 33 unfilled.
            GameObject pooledDesertCactus25 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus25 == null)
            {
                return;
            }
            pooledDesertCactus25.transform.parent = reactivateObject.transform;
            pooledDesertCactus25.transform.localPosition = pos[25];
            pooledDesertCactus25.SetActive(value: true);
        }
        else if (obstacleVar[25] >= desertBushVarMin && obstacleVar[25] < desertBushVarMax)
        {
            // Bush kind for slot 25.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush49 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush49 == null)
                {
                    return;
                }
                pooledDesertBush49.transform.parent = reactivateObject.transform;
                pooledDesertBush49.transform.localPosition = pos[25];
                pooledDesertBush49.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush50 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush50 == null)
                {
                    return;
                }
                pooledDesertBush50.transform.parent = reactivateObject.transform;
                pooledDesertBush50.transform.localPosition = pos[25];
                pooledDesertBush50.SetActive(value: true);
            }
        }
        else if (obstacleVar[25] >= desertDynamiteVarMin && obstacleVar[25] < desertDynamiteVarMax)
        {
            // Dynamite at slot 25.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite25 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite25 == null)
                {
                    return;
                }
                pooledDesertDynamite25.transform.parent = reactivateObject.transform;
                pooledDesertDynamite25.transform.localPosition = pos[25];
                pooledDesertDynamite25.SetActive(value: true);
            }
        }
        else if (obstacleVar[25] >= desertBullVarMin && obstacleVar[25] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 25.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull25 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull25 == null)
                {
                    return;
                }
                pooledDesertBull25.transform.parent = reactivateObject.transform;
                pooledDesertBull25.transform.localPosition = pos[25];
                pooledDesertBull25.SetActive(value: true);
            }
        }
        // Slot 26 reroll step, the second of this pair.
        if (obstacleVar[26] >= desertRampVarMin && obstacleVar[26] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Writes the replacement into obstacleVar[26].
                obstacleVar[26] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 26.
        if (obstacleVar[26] >= desertBullBoneVarMin && obstacleVar[26] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone26 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone26 == null)
            {
                return;
            }
            pooledDesertBullBone26.transform.parent = reactivateObject.transform;
            pooledDesertBullBone26.transform.localPosition = pos[26];
            pooledDesertBullBone26.SetActive(value: true);
        }
        else if (obstacleVar[26] >= desertCactusVarMin && obstacleVar[26] < desertCactusVarMax)
        {
            // Cactus at pos[26]. A null aborts the last 7 slots.
            GameObject pooledDesertCactus26 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus26 == null)
            {
                return;
            }
            pooledDesertCactus26.transform.parent = reactivateObject.transform;
            pooledDesertCactus26.transform.localPosition = pos[26];
            pooledDesertCactus26.SetActive(value: true);
        }
        else if (obstacleVar[26] >= desertBushVarMin && obstacleVar[26] < desertBushVarMax)
        {
            // Bush kind for slot 26.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush51 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush51 == null)
                {
                    return;
                }
                pooledDesertBush51.transform.parent = reactivateObject.transform;
                pooledDesertBush51.transform.localPosition = pos[26];
                pooledDesertBush51.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush52 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush52 == null)
                {
                    return;
                }
                pooledDesertBush52.transform.parent = reactivateObject.transform;
                pooledDesertBush52.transform.localPosition = pos[26];
                pooledDesertBush52.SetActive(value: true);
            }
        }
        else if (obstacleVar[26] >= desertDynamiteVarMin && obstacleVar[26] < desertDynamiteVarMax)
        {
            // Dynamite at slot 26.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite26 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite26 == null)
                {
                    return;
                }
                pooledDesertDynamite26.transform.parent = reactivateObject.transform;
                pooledDesertDynamite26.transform.localPosition = pos[26];
                pooledDesertDynamite26.SetActive(value: true);
            }
        }
        else if (obstacleVar[26] >= desertBullVarMin && obstacleVar[26] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 26.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull26 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull26 == null)
                {
                    return;
                }
                pooledDesertBull26.transform.parent = reactivateObject.transform;
                pooledDesertBull26.transform.localPosition = pos[26];
                pooledDesertBull26.SetActive(value: true);
            }
        }
        // Slot 27 chain with a ramp branch. Slots 27 to 29 place ramps directly.
        if (obstacleVar[27] >= desertBullBoneVarMin && obstacleVar[27] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone27 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone27 == null)
            {
                return;
            }
            pooledDesertBullBone27.transform.parent = reactivateObject.transform;
            pooledDesertBullBone27.transform.localPosition = pos[27];
            pooledDesertBullBone27.SetActive(value: true);
        }
        else if (obstacleVar[27] >= desertCactusVarMin && obstacleVar[27] < desertCactusVarMax)
        {
            // Cactus at pos[27]. A null leaves slots 28 to 33 empty.
            GameObject pooledDesertCactus27 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus27 == null)
            {
                return;
            }
            pooledDesertCactus27.transform.parent = reactivateObject.transform;
            pooledDesertCactus27.transform.localPosition = pos[27];
            pooledDesertCactus27.SetActive(value: true);
        }
        else if (obstacleVar[27] >= desertBushVarMin && obstacleVar[27] < desertBushVarMax)
        {
            // Bush kind for slot 27.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush53 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush53 == null)
                {
                    return;
                }
                pooledDesertBush53.transform.parent = reactivateObject.transform;
                pooledDesertBush53.transform.localPosition = pos[27];
                pooledDesertBush53.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush54 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush54 == null)
                {
                    return;
                }
                pooledDesertBush54.transform.parent = reactivateObject.transform;
                pooledDesertBush54.transform.localPosition = pos[27];
                pooledDesertBush54.SetActive(value: true);
            }
        }
        else if (obstacleVar[27] >= desertRampVarMin && obstacleVar[27] < desertRampVarMax)
        {
            // Ramp at slot 27.
            GameObject pooledDesertRamp16 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp16 == null)
            {
                return;
            }
            pooledDesertRamp16.transform.parent = reactivateObject.transform;
            pooledDesertRamp16.transform.localPosition = pos[27];
            pooledDesertRamp16.SetActive(value: true);
        }
        else if (obstacleVar[27] >= desertDynamiteVarMin && obstacleVar[27] < desertDynamiteVarMax)
        {
            // Dynamite at slot 27.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite27 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite27 == null)
                {
                    return;
                }
                pooledDesertDynamite27.transform.parent = reactivateObject.transform;
                pooledDesertDynamite27.transform.localPosition = pos[27];
                pooledDesertDynamite27.SetActive(value: true);
            }
        }
        else if (obstacleVar[27] >= desertBullVarMin && obstacleVar[27] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 27.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull27 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull27 == null)
                {
                    return;
                }
                pooledDesertBull27.transform.parent = reactivateObject.transform;
                pooledDesertBull27.transform.localPosition = pos[27];
                pooledDesertBull27.SetActive(value: true);
            }
        }
        // Slot 28 chain with a ramp branch.
        if (obstacleVar[28] >= desertBullBoneVarMin && obstacleVar[28] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone28 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone28 == null)
            {
                return;
            }
            pooledDesertBullBone28.transform.parent = reactivateObject.transform;
            pooledDesertBullBone28.transform.localPosition = pos[28];
            pooledDesertBullBone28.SetActive(value: true);
        }
        else if (obstacleVar[28] >= desertCactusVarMin && obstacleVar[28] < desertCactusVarMax)
        {
            // Cactus at pos[28]. A null skips slots 29 to 33.
            GameObject pooledDesertCactus28 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus28 == null)
            {
                return;
            }
            pooledDesertCactus28.transform.parent = reactivateObject.transform;
            pooledDesertCactus28.transform.localPosition = pos[28];
            pooledDesertCactus28.SetActive(value: true);
        }
        else if (obstacleVar[28] >= desertBushVarMin && obstacleVar[28] < desertBushVarMax)
        {
            // Bush kind for slot 28.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush55 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush55 == null)
                {
                    return;
                }
                pooledDesertBush55.transform.parent = reactivateObject.transform;
                pooledDesertBush55.transform.localPosition = pos[28];
                pooledDesertBush55.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush56 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush56 == null)
                {
                    return;
                }
                pooledDesertBush56.transform.parent = reactivateObject.transform;
                pooledDesertBush56.transform.localPosition = pos[28];
                pooledDesertBush56.SetActive(value: true);
            }
        }
        else if (obstacleVar[28] >= desertRampVarMin && obstacleVar[28] < desertRampVarMax)
        {
            // Ramp at slot 28.
            GameObject pooledDesertRamp17 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp17 == null)
            {
                return;
            }
            pooledDesertRamp17.transform.parent = reactivateObject.transform;
            pooledDesertRamp17.transform.localPosition = pos[28];
            pooledDesertRamp17.SetActive(value: true);
        }
        else if (obstacleVar[28] >= desertDynamiteVarMin && obstacleVar[28] < desertDynamiteVarMax)
        {
            // Dynamite at slot 28.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite28 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite28 == null)
                {
                    return;
                }
                pooledDesertDynamite28.transform.parent = reactivateObject.transform;
                pooledDesertDynamite28.transform.localPosition = pos[28];
                pooledDesertDynamite28.SetActive(value: true);
            }
        }
        else if (obstacleVar[28] >= desertBullVarMin && obstacleVar[28] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 28.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull28 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull28 == null)
                {
                    return;
                }
                pooledDesertBull28.transform.parent = reactivateObject.transform;
                pooledDesertBull28.transform.localPosition = pos[28];
                pooledDesertBull28.SetActive(value: true);
            }
        }
        // Slot 29 chain with a ramp branch.
        if (obstacleVar[29] >= desertBullBoneVarMin && obstacleVar[29] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone29 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone29 == null)
            {
                return;
            }
            pooledDesertBullBone29.transform.parent = reactivateObject.transform;
            pooledDesertBullBone29.transform.localPosition = pos[29];
            pooledDesertBullBone29.SetActive(value: true);
        }
        else if (obstacleVar[29] >= desertCactusVarMin && obstacleVar[29] < desertCactusVarMax)
        {
            // Cactus at pos[29]. A null leaves the last 4 slots empty.
            GameObject pooledDesertCactus29 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus29 == null)
            {
                return;
            }
            pooledDesertCactus29.transform.parent = reactivateObject.transform;
            pooledDesertCactus29.transform.localPosition = pos[29];
            pooledDesertCactus29.SetActive(value: true);
        }
        else if (obstacleVar[29] >= desertBushVarMin && obstacleVar[29] < desertBushVarMax)
        {
            // Bush kind for slot 29.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush57 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush57 == null)
                {
                    return;
                }
                pooledDesertBush57.transform.parent = reactivateObject.transform;
                pooledDesertBush57.transform.localPosition = pos[29];
                pooledDesertBush57.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush58 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush58 == null)
                {
                    return;
                }
                pooledDesertBush58.transform.parent = reactivateObject.transform;
                pooledDesertBush58.transform.localPosition = pos[29];
                pooledDesertBush58.SetActive(value: true);
            }
        }
        else if (obstacleVar[29] >= desertRampVarMin && obstacleVar[29] < desertRampVarMax)
        {
            // Ramp at slot 29.
            GameObject pooledDesertRamp18 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp18 == null)
            {
                return;
            }
            pooledDesertRamp18.transform.parent = reactivateObject.transform;
            pooledDesertRamp18.transform.localPosition = pos[29];
            pooledDesertRamp18.SetActive(value: true);
        }
        else if (obstacleVar[29] >= desertDynamiteVarMin && obstacleVar[29] < desertDynamiteVarMax)
        {
            // Dynamite at slot 29.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite29 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite29 == null)
                {
                    return;
                }
                pooledDesertDynamite29.transform.parent = reactivateObject.transform;
                pooledDesertDynamite29.transform.localPosition = pos[29];
                pooledDesertDynamite29.SetActive(value: true);
            }
        }
        else if (obstacleVar[29] >= desertBullVarMin && obstacleVar[29] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 29.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull29 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull29 == null)
                {
                    return;
                }
                pooledDesertBull29.transform.parent = reactivateObject.transform;
                pooledDesertBull29.transform.localPosition = pos[29];
                pooledDesertBull29.SetActive(value: true);
            }
        }
        // Slot 30 begins the reroll pair 30–31.
        if (obstacleVar[30] >= desertRampVarMin && obstacleVar[30] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement for slot 30.
                obstacleVar[30] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 30 after the reroll.
        if (obstacleVar[30] >= desertBullBoneVarMin && obstacleVar[30] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone30 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone30 == null)
            {
                return;
            }
            pooledDesertBullBone30.transform.parent = reactivateObject.transform;
            pooledDesertBullBone30.transform.localPosition = pos[30];
            pooledDesertBullBone30.SetActive(value: true);
        }
        else if (obstacleVar[30] >= desertCactusVarMin && obstacleVar[30] < desertCactusVarMax)
        {
            // Cactus at pos[30]. A null leaves slots 31 to 33 unfilled.
            GameObject pooledDesertCactus30 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus30 == null)
            {
                return;
            }
            pooledDesertCactus30.transform.parent = reactivateObject.transform;
            pooledDesertCactus30.transform.localPosition = pos[30];
            pooledDesertCactus30.SetActive(value: true);
        }
        else if (obstacleVar[30] >= desertBushVarMin && obstacleVar[30] < desertBushVarMax)
        {
            // Bush kind for slot 30.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush59 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush59 == null)
                {
                    return;
                }
                pooledDesertBush59.transform.parent = reactivateObject.transform;
                pooledDesertBush59.transform.localPosition = pos[30];
                pooledDesertBush59.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush60 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush60 == null)
                {
                    return;
                }
                pooledDesertBush60.transform.parent = reactivateObject.transform;
                pooledDesertBush60.transform.localPosition = pos[30];
                pooledDesertBush60.SetActive(value: true);
            }
        }
        else if (obstacleVar[30] >= desertDynamiteVarMin && obstacleVar[30] < desertDynamiteVarMax)
        {
            // Dynamite at slot 30.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite30 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite30 == null)
                {
                    return;
                }
                pooledDesertDynamite30.transform.parent = reactivateObject.transform;
                pooledDesertDynamite30.transform.localPosition = pos[30];
                pooledDesertDynamite30.SetActive(value: true);
            }
        }
        else if (obstacleVar[30] >= desertBullVarMin && obstacleVar[30] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 30.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull30 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull30 == null)
                {
                    return;
                }
                pooledDesertBull30.transform.parent = reactivateObject.transform;
                pooledDesertBull30.transform.localPosition = pos[30];
                pooledDesertBull30.SetActive(value: true);
            }
        }
        // Slot 31 reroll step, the second of this pair.
        if (obstacleVar[31] >= desertRampVarMin && obstacleVar[31] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Writes the replacement into obstacleVar[31].
                obstacleVar[31] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Chain for slot 31.
        if (obstacleVar[31] >= desertBullBoneVarMin && obstacleVar[31] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone31 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone31 == null)
            {
                return;
            }
            pooledDesertBullBone31.transform.parent = reactivateObject.transform;
            pooledDesertBullBone31.transform.localPosition = pos[31];
            pooledDesertBullBone31.SetActive(value: true);
        }
        else if (obstacleVar[31] >= desertCactusVarMin && obstacleVar[31] < desertCactusVarMax)
        {
            // Cactus at pos[31]. A null skips only slots 32 and 33.
            GameObject pooledDesertCactus31 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus31 == null)
            {
                return;
            }
            pooledDesertCactus31.transform.parent = reactivateObject.transform;
            pooledDesertCactus31.transform.localPosition = pos[31];
            pooledDesertCactus31.SetActive(value: true);
        }
        else if (obstacleVar[31] >= desertBushVarMin && obstacleVar[31] < desertBushVarMax)
        {
            // Bush kind for slot 31.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush61 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush61 == null)
                {
                    return;
                }
                pooledDesertBush61.transform.parent = reactivateObject.transform;
                pooledDesertBush61.transform.localPosition = pos[31];
                pooledDesertBush61.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush62 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush62 == null)
                {
                    return;
                }
                pooledDesertBush62.transform.parent = reactivateObject.transform;
                pooledDesertBush62.transform.localPosition = pos[31];
                pooledDesertBush62.SetActive(value: true);
            }
        }
        else if (obstacleVar[31] >= desertDynamiteVarMin && obstacleVar[31] < desertDynamiteVarMax)
        {
            // Dynamite at slot 31.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite31 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite31 == null)
                {
                    return;
                }
                pooledDesertDynamite31.transform.parent = reactivateObject.transform;
                pooledDesertDynamite31.transform.localPosition = pos[31];
                pooledDesertDynamite31.SetActive(value: true);
            }
        }
        else if (obstacleVar[31] >= desertBullVarMin && obstacleVar[31] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 31.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull31 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull31 == null)
                {
                    return;
                }
                pooledDesertBull31.transform.parent = reactivateObject.transform;
                pooledDesertBull31.transform.localPosition = pos[31];
                pooledDesertBull31.SetActive(value: true);
            }
        }
        // Slot 32 chain, the last one with a ramp branch.
        if (obstacleVar[32] >= desertBullBoneVarMin && obstacleVar[32] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone32 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone32 == null)
            {
                return;
            }
            pooledDesertBullBone32.transform.parent = reactivateObject.transform;
            pooledDesertBullBone32.transform.localPosition = pos[32];
            pooledDesertBullBone32.SetActive(value: true);
        }
        else if (obstacleVar[32] >= desertCactusVarMin && obstacleVar[32] < desertCactusVarMax)
        {
            // Cactus at pos[32]. A null leaves only slot 33 unfilled.
            GameObject pooledDesertCactus32 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus32 == null)
            {
                return;
            }
            pooledDesertCactus32.transform.parent = reactivateObject.transform;
            pooledDesertCactus32.transform.localPosition = pos[32];
            pooledDesertCactus32.SetActive(value: true);
        }
        else if (obstacleVar[32] >= desertBushVarMin && obstacleVar[32] < desertBushVarMax)
        {
            // Bush kind for slot 32.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush63 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush63 == null)
                {
                    return;
                }
                pooledDesertBush63.transform.parent = reactivateObject.transform;
                pooledDesertBush63.transform.localPosition = pos[32];
                pooledDesertBush63.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush64 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush64 == null)
                {
                    return;
                }
                pooledDesertBush64.transform.parent = reactivateObject.transform;
                pooledDesertBush64.transform.localPosition = pos[32];
                pooledDesertBush64.SetActive(value: true);
            }
        }
        else if (obstacleVar[32] >= desertRampVarMin && obstacleVar[32] < desertRampVarMax)
        {
            // Ramp at slot 32.
            GameObject pooledDesertRamp19 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertRamp();
            if (pooledDesertRamp19 == null)
            {
                return;
            }
            pooledDesertRamp19.transform.parent = reactivateObject.transform;
            pooledDesertRamp19.transform.localPosition = pos[32];
            pooledDesertRamp19.SetActive(value: true);
        }
        else if (obstacleVar[32] >= desertDynamiteVarMin && obstacleVar[32] < desertDynamiteVarMax)
        {
            // Dynamite at slot 32.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite32 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite32 == null)
                {
                    return;
                }
                pooledDesertDynamite32.transform.parent = reactivateObject.transform;
                pooledDesertDynamite32.transform.localPosition = pos[32];
                pooledDesertDynamite32.SetActive(value: true);
            }
        }
        else if (obstacleVar[32] >= desertBullVarMin && obstacleVar[32] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 32.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBull32 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull32 == null)
                {
                    return;
                }
                pooledDesertBull32.transform.parent = reactivateObject.transform;
                pooledDesertBull32.transform.localPosition = pos[32];
                pooledDesertBull32.SetActive(value: true);
            }
        }
        // Slot 33, the last slot, rerolls ramp rolls and has no ramp branch of its own.
        if (obstacleVar[33] >= desertRampVarMin && obstacleVar[33] < desertRampVarMax)
        {
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // Replacement for slot 33, from 1 to 14 with the defaults.
                obstacleVar[33] = Random.Range(obstaclePickMin, desertRampVarMin);
            }
        }
        // Final chain. After it the method ends, and obstacleVar keeps its rerolled values until
        // the next OnEnable refills the array.
        if (obstacleVar[33] >= desertBullBoneVarMin && obstacleVar[33] < desertBullBoneVarMax)
        {
            GameObject pooledDesertBullBone33 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBullBone();
            if (pooledDesertBullBone33 == null)
            {
                return;
            }
            pooledDesertBullBone33.transform.parent = reactivateObject.transform;
            pooledDesertBullBone33.transform.localPosition = pos[33];
            pooledDesertBullBone33.SetActive(value: true);
        }
        else if (obstacleVar[33] >= desertCactusVarMin && obstacleVar[33] < desertCactusVarMax)
        {
            // Cactus at pos[33]. A null here only skips the end of the method, because no blocks
            // follow.
            GameObject pooledDesertCactus33 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertCactus();
            if (pooledDesertCactus33 == null)
            {
                return;
            }
            pooledDesertCactus33.transform.parent = reactivateObject.transform;
            pooledDesertCactus33.transform.localPosition = pos[33];
            pooledDesertCactus33.SetActive(value: true);
        }
        else if (obstacleVar[33] >= desertBushVarMin && obstacleVar[33] < desertBushVarMax)
        {
            // Bush kind for slot 33.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                GameObject pooledDesertBush65 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush1();
                if (pooledDesertBush65 == null)
                {
                    return;
                }
                pooledDesertBush65.transform.parent = reactivateObject.transform;
                pooledDesertBush65.transform.localPosition = pos[33];
                pooledDesertBush65.SetActive(value: true);
            }
            if (whichAlternate == 2)
            {
                GameObject pooledDesertBush66 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBush2();
                if (pooledDesertBush66 == null)
                {
                    return;
                }
                pooledDesertBush66.transform.parent = reactivateObject.transform;
                pooledDesertBush66.transform.localPosition = pos[33];
                pooledDesertBush66.SetActive(value: true);
            }
        }
        else if (obstacleVar[33] >= desertDynamiteVarMin && obstacleVar[33] < desertDynamiteVarMax)
        {
            // Dynamite at slot 33, gated like every other slot.
            if (dynamiteSpawnable)
            {
                GameObject pooledDesertDynamite33 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertDynamite();
                if (pooledDesertDynamite33 == null)
                {
                    return;
                }
                pooledDesertDynamite33.transform.parent = reactivateObject.transform;
                pooledDesertDynamite33.transform.localPosition = pos[33];
                pooledDesertDynamite33.SetActive(value: true);
            }
        }
        else if (obstacleVar[33] >= desertBullVarMin && obstacleVar[33] < desertBullVarMax && numberOfDesertSections > bullNumberThreshhold)
        {
            // Bull at slot 33, the last draw into whichAlternate for this section.
            whichAlternate = Random.Range(1, 3);
            if (whichAlternate == 1)
            {
                // The last pooler call of the method. Success or null, the method is finished
                // after this block.
                GameObject pooledDesertBull33 = NewDesertObstaclePoolerScript.currentObstacle.GetPooledDesertBull();
                if (pooledDesertBull33 == null)
                {
                    return;
                }
                pooledDesertBull33.transform.parent = reactivateObject.transform;
                pooledDesertBull33.transform.localPosition = pos[33];
                pooledDesertBull33.SetActive(value: true);
            }
        }
    }
}
