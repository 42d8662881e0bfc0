/*
 * Checks pooler components by adding each one, stepping once so its pools are filled, and draining
 * one pool at a time with AssertPool. The helper relies on this rule: a getter returns an inactive
 * copy and keeps returning that same copy until the caller activates it, so activation is what
 * takes a copy out. The amount argument is the pool's starting size, and grows says whether one
 * more copy is made past it. PlayerPrefs "Active Vehicle", the quality level and Scene.Reset flags
 * select which prefab a pool holds or whether it grows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PoolTests
{
	/// <summary>
	/// Takes `amount` copies of `prefab` from a pool, activating each as a caller would, then asks
	/// once more: a grown copy when the pool may grow, else null.
	/// </summary>
	static void AssertPool (Func<GameObject> get, string prefab, int amount, bool grows)
	{
		var taken = new List<GameObject> ();
		// Runs amount + 1 times; the last pass asks past the starting size.
		for (int i = 0; i <= amount; i++) {
			GameObject copy = get ();
			if (i == amount && !grows) {
				Assert.Null (copy);
				return;
			}
			Assert.NotNull (copy);
			Assert.Equal (prefab, copy.name);
			Assert.False (copy.activeSelf);
			// Asking again before activation must return the same copy.
			Assert.Same (copy, get ());
			Assert.DoesNotContain (copy, taken);
			// Activating the copy is what takes it out of the pool for the next call.
			copy.SetActive (true);
			taken.Add (copy);
		}
	}

	static T Pooler<T> (Action<T> set = null) where T : MonoBehaviour, new()
	{
		T pooler = Example.Add<T> ("Untagged", set);
		// One step lets the pooler build its pools before any getter is called.
		PlayerLoop.Step (1f / 60f);
		return pooler;
	}

	[Fact]
	public void P1 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewObstaclePoolerScript> (p => p.pooledRockAmount = 2);
		// Rocks are set to 2; trees start at 20 and bridges at 1 and both grow, while both cabin
		// pools stop at 1.
		AssertPool (pooler.GetPooledRock, "pooledRock(Clone)", 2, true);
		AssertPool (pooler.GetPooledTree, "pooledTree(Clone)", 20, true);
		AssertPool (pooler.GetPooledBridge, "pooledBridge(Clone)", 1, true);
		AssertPool (pooler.GetPooledCabin, "pooledCabin(Clone)", 1, false);
		AssertPool (pooler.GetPooledBurntCabin, "pooledBurntCabin(Clone)", 1, false);
	}

	[Theory]
	[InlineData (14, "threeSkullPileObject(Clone)", "alternateTree2(Clone)", "pooledBridge(Clone)")]
	[InlineData (25, "pooledRock(Clone)", "alternateTree3(Clone)", "rainbowBridge(Clone)")]
	[InlineData (27, "pooledRock(Clone)", "christmasTree(Clone)", "pooledBridge(Clone)")]
	public void P1_the_active_vehicle_swaps_rock_tree_and_bridge (int vehicle, string rock, string tree, string bridge)
	{
		Scene.Reset ();
		PlayerPrefs.SetInt ("Active Vehicle", vehicle);
		var pooler = Pooler<NewObstaclePoolerScript> ();
		Assert.Equal (new[] { rock, tree, bridge }, new[] { pooler.GetPooledRock ().name, pooler.GetPooledTree ().name, pooler.GetPooledBridge ().name });
	}

	[Fact]
	public void P1_cabins_grow_under_cabinWillGrow_and_the_rest_stop_without_willGrow ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewObstaclePoolerScript> (p => {
			p.cabinWillGrow = true;
			p.willGrow = false;
		});
		// cabinWillGrow lets cabins grow even with willGrow off, while other pools such as sheep
		// groups stop.
		AssertPool (pooler.GetPooledCabin, "pooledCabin(Clone)", 1, true);
		AssertPool (pooler.GetPooledSheepGroup, "pooledSheepGroup(Clone)", 1, false);
	}

	[Fact]
	public void P2 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewDesertObstaclePoolerScript> (p => p.pooledDesertCactusAmount = 2);
		AssertPool (pooler.GetPooledDesertCactus, "pooledDesertCactus(Clone)", 2, true);
		// The bull pool starts empty, so with growth off the very first call returns null.
		pooler.willGrow = false;
		AssertPool (pooler.GetPooledDesertBull, "pooledDesertBull(Clone)", 0, false);
	}

	[Fact]
	public void P3 ()
	{
		Scene.Reset ();
		PlayerPrefs.SetInt ("Active Vehicle", 27);
		var pooler = Pooler<NewIceyObstaclePoolerScript> (p => {
			p.icebergWillGrow = false;
			p.iceHoleWillGrow = false;
		});
		// Vehicle 27 fills icey trees with christmas trees; icebergs and ice holes stop under
		// their own flags, while walruses still grow.
		AssertPool (pooler.GetPooledIceyTree, "christmasTree(Clone)", 1, true);
		AssertPool (pooler.GetPooledIceberg, "pooledIceberg(Clone)", 1, false);
		AssertPool (pooler.GetPooledIceHole, "pooledIceHole(Clone)", 1, false);
		AssertPool (pooler.GetPooledIceyWalrus, "pooledIceyWalrus(Clone)", 1, true);
	}

	[Fact]
	public void P4 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewBeachObstaclePoolerScript> (p => p.lightHouseWillGrow = true);
		// Only the lighthouse, by its flag, and crabs grow; ships, shore rocks and seagulls stop
		// at one.
		AssertPool (pooler.GetPooledShip, "pooledShip(Clone)", 1, false);
		AssertPool (pooler.GetPooledLightHouse, "pooledLightHouse(Clone)", 1, true);
		AssertPool (pooler.GetPooledBeachShoreRock, "pooledBeachShoreRock(Clone)", 1, false);
		AssertPool (pooler.GetPooledBeachSeagullFlyingScreen, "pooledBeachSeagullFlyingScreen(Clone)", 1, false);
		AssertPool (pooler.GetPooledCrab, "pooledCrab(Clone)", 1, true);
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void P5 (bool poolsOn)
	{
		Scene.Reset ().beachWaterPoolsOn = poolsOn;
		var pooler = Pooler<NewBeachPoolObstaclePoolerScript> (p => p.pooledPool003BentAmount = 2);
		// beachWaterPoolsOn alone decides whether the bent pool grows past its two copies.
		AssertPool (pooler.GetPooledPool003Bent, "pooledPool003Bent(Clone)", 2, poolsOn);
	}

	[Fact]
	public void P6 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewCemetaryObstaclePoolerScript> (p => p.pooledCemetaryGroupAmount = 1);
		AssertPool (pooler.GetPooledCemetaryGroup, "pooledCemetaryGroup(Clone)", 1, true);
		pooler.willGrow = false;
		// Tombstone004 starts empty, so with growth off the first call returns null.
		AssertPool (pooler.GetPooledCemetaryTombstone004, "pooledCemetaryTombstone004(Clone)", 0, false);
	}

	[Fact]
	public void P7 ()
	{
		// newObstaclesOn is on (001 to 010 grow), willGrow off.
		Scene.Reset ();
		var pooler = Pooler<NewGrassyPropsObstaclePoolerScript> (p => {
			p.pooledPropObject001Amount = 1;
			p.pooledPropObject036Amount = 1;
			p.amountOfObstacle9 = 1;
			p.kaijuWillGrow = true;
			p.willGrow = false;
		});
		AssertPool (pooler.GetPooledPropObject001, "pooledPropObject001(Clone)", 1, true);
		AssertPool (pooler.GetPooledPropObject036, "pooledPropObject036(Clone)", 1, true);
		// The spawn-point set ending in 9 is handed out by 021.
		AssertPool (pooler.GetPooledPropObject021, "obstacle9(Clone)", 1, false);
		// PropGroup001 starts empty and does not grow.
		AssertPool (pooler.GetPooledPropGroup001, "pooledPropGroup001(Clone)", 0, false);
	}

	[Fact]
	public void P8 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewGrassyForkPoolerScript> ();
		// Fork copies carry the plain name "GrassyFork", without "(Clone)"; there are two to start
		// with.
		AssertPool (pooler.GetPooledObject, "GrassyFork", 2, true);
		pooler.willGrow = false;
		Assert.Null (pooler.GetPooledObject ());
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void P9 (bool dirtPathOn)
	{
		Scene.Reset ().dirtPathOn = dirtPathOn;
		var pooler = Pooler<NewPathObstaclePoolerScript> (p => p.pooledPath002BentAmount = 1);
		AssertPool (pooler.GetPooledPath002Bent, "pooledPath002Bent(Clone)", 1, dirtPathOn);
		// pooledPath002BentAmount ends at 2 when dirtPathOn is set and stays at 1 when it is not.
		Assert.Equal (dirtPathOn ? 2 : 1, pooler.pooledPath002BentAmount);
	}

	[Fact]
	public void P10 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewOreStreamPoolerScript> ();
		// Large streams start at six and grow; burst groups start at five and stop once growth is
		// off.
		AssertPool (pooler.GetPooledOreStreamLarge, "pooledOreStreamLarge(Clone)", 6, true);
		pooler.willGrow = false;
		AssertPool (pooler.GetPooledOreBurstParticleGroup, "pooledOreBurstParticleGroup(Clone)", 5, false);
	}

	[Theory]
	[InlineData (true, "pooledBoostTrailEffectEnhanced(Clone)", 0)]
	[InlineData (false, "pooledBoostTrailEffect(Clone)", 50)]
	public void P11 (bool enhanced, string trail, int rearTrails)
	{
		Scene.Reset ().turnEnhancedBoostOn = enhanced;
		var pooler = Pooler<NewExplosionEffectPoolerScript> (p => p.fuseWillGrow = false);
		AssertPool (pooler.GetPooledBoostTrailEffectL, trail, 15, true);
		AssertPool (pooler.GetPooledBoostTrailEffectR, trail, 15, true);
		// Enhanced boost fills the left, right and rear trail pools with the enhanced prefab; the
		// rear pool starts empty but still grows. Otherwise it starts with 50 plain trails.
		AssertPool (pooler.GetPooledBoostTrailEffect, trail, rearTrails, true);
		// Fuses stop at three under fuseWillGrow false.
		AssertPool (pooler.GetPooledFuseParticleEffect, "pooledFuseParticleEffect(Clone)", 3, false);
	}

	[Theory]
	[InlineData (0, 0, "pooledDustTrail(Clone)", true)]
	[InlineData (12, 0, "fireTrailObject(Clone)", true)]
	[InlineData (35, 1, "fireTrailObject(Clone)", false)]
	public void P12 (int vehicle, int quality, string trail, bool serves)
	{
		Scene.Reset ();
		PlayerPrefs.SetInt ("Active Vehicle", vehicle);
		QualitySettings.SetQualityLevel (quality);
		var pooler = Pooler<NewDustTrailPoolerScript> ();
		if (serves)
			AssertPool (pooler.GetPooledDustTrail, trail, 10, true);
		else
			Assert.Null (pooler.GetPooledDustTrail ());
	}

	[Fact]
	public void P13 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewNuclearRingPoolerScript> ();
		// Three rings start the pool and it grows; with growth off, the next call returns null.
		AssertPool (pooler.GetPooledNuclearRing, "pooledNuclearRing(Clone)", 3, true);
		pooler.willGrow = false;
		Assert.Null (pooler.GetPooledNuclearRing ());
	}

	[Fact]
	public void P14 ()
	{
		Scene.Reset ();
		var pooler = Pooler<NewBoostArrowPoolerScript> (p => p.willGrow = false);
		// Ten arrows and no growth.
		AssertPool (pooler.GetPooledBoostArrow, "pooledBoostArrow(Clone)", 10, false);
	}
}
