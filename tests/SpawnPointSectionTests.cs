/*
 * Each test builds the world, gives a section script its spawn points and a pos array of the same
 * length, runs the loop and compares what stands at those points with the expected clone names and
 * positions. Points turns a slice of the spawn points into world positions for those comparisons.
 * Several tests fire a section again by toggling enabled after its guard clears. OneShot sets up
 * the single-piece ObstacleOneShotScript used by the S18 tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The sections laid at spawn points (S8 to S18).</summary>
public class SpawnPointSectionTests
{
	/// <summary>
	/// Returns the positions of points[from] through points[to], both included: Points(points, 1,
	/// 4) takes four positions starting at index 1.
	/// </summary>
	static Vector3[] Points (Transform[] points, int from, int to)
	{
		return points.Skip (from).Take (to - from + 1).Select (p => p.position).ToArray ();
	}

	[Fact]
	public void S8 ()
	{
		// Houses come from the pooler's spawn-point sets while the pools may not grow.
		Scene.World ();
		Example.Add<NewGrassyPropsObstaclePoolerScript> ("Untagged", p => {
			p.willGrow = false;
			// The chained assignments give all ten pools four objects each, with willGrow off.
			p.amountOfObstacle = p.amountOfObstacle1 = p.amountOfObstacle2 = p.amountOfObstacle3 = p.amountOfObstacle4 = 4;
			p.amountOfObstacle5 = p.amountOfObstacle6 = p.amountOfObstacle7 = p.amountOfObstacle8 = p.amountOfObstacle9 = 4;
		});
		Transform[] points = Scene.Points (7);
		var section = Scene.Section<HouseMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[7];
			s.numberOfSpawnPoints = 4;
			s.obstacleSpawnDelay = 0.1f;
		});
		Transform root = section.transform.root;
		PlayerLoop.Run (0.1f);
		// One house stands at 0.1 s and a second one frame later, so the houses follow a frame
		// apart once the delay passes.
		Assert.Single (Scene.Standing (root, "obstacle"));
		PlayerLoop.Step (1f / 60f);
		Assert.Equal (2, Scene.Standing (root, "obstacle").Count);
		PlayerLoop.Run (0.5f);
		// With numberOfSpawnPoints at 4, the houses stand at exactly points 1 to 4, and points 0,
		// 5 and 6 stay empty.
		Assert.Equal (Points (points, 1, 4), Scene.Standing (root, "obstacle"));
		Assert.All (Scene.Children (root).Skip (1), h => Assert.Matches (@"^obstacle\d?\(Clone\)$", h.name));
	}

	[Fact]
	public void S9 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (19);
		var section = Scene.Section<FenceOreGroup> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[19];
		});
		PlayerLoop.Run (0.5f);
		// Nineteen points yield 18 ore pickups, one on each point but the first.
		Assert.Equal (Points (points, 1, 18), Scene.Standing (section.transform.root, "pooledOrePickup"));
	}

	[Fact]
	public void S10 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (5);
		GameObject ore = Example.Prefab ("OreSpawner");
		var section = Scene.Section<FenceMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[5];
			s.oreSpawer = ore;
		});
		// One enable in three lays the fence: enable again once the guard clears until it comes.
		for (int i = 0; i < 40 && Scene.Children (points [1]).Count == 0; i++) {
			// Each pass waits 1.1 s for the guard to clear before the next enable, and the cap of
			// 40 passes bounds the loop if the roll keeps missing.
			PlayerLoop.Run (1.1f);
			section.enabled = false;
			section.enabled = true;
		}
		for (int i = 1; i <= 4; i++) {
			// Each of points 1 to 4 holds exactly one fence, parented to it and standing at its
			// position.
			Transform fence = Assert.Single (Scene.Children (points [i]));
			Assert.Equal ("pooledPropObject026(Clone)", fence.name);
			Assert.Equal (points [i].position, fence.position);
		}
	}

	[Fact]
	public void S11 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (11);
		var section = Scene.Section<SheepMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[11];
			s.obstaclePickMax = 2;
		});
		PlayerLoop.Run (0.5f);
		Assert.Equal (Points (points, 1, 10), Scene.Standing (section.transform.root, "pooledSheep"));
	}

	[Fact]
	public void S12 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (11);
		var section = Scene.Section<PenguinMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[11];
			s.obstaclePickMin = 4;
			// A pick of 4 falls inside the penguin band, so each of the ten points past the first
			// gets a penguin.
			s.obstaclePickMax = 5;
		});
		PlayerLoop.Run (0.5f);
		Assert.Equal (Points (points, 1, 10), Scene.Standing (section.transform.root, "pooledIceyPenguin"));
	}

	[Fact]
	public void S12_rolls_outside_the_penguin_band_place_nothing ()
	{
		Scene.World ();
		var section = Scene.Section<PenguinMultipleShotScript> (s => {
			s.spawnPoints = Scene.Points (11);
			s.pos = new Vector3[11];
			s.obstaclePickMin = 5;
			s.obstaclePickMax = 6;
		});
		PlayerLoop.Run (0.5f);
		// Only one child remains under the root, so no penguin was laid.
		Assert.Single (Scene.Children (section.transform.root));
	}

	[Fact]
	public void S13 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (11);
		var section = Scene.Section<SeagullMultipleShot> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[11];
			s.obstaclePickMax = 2;
		});
		PlayerLoop.Run (0.5f);
		Assert.Equal (Points (points, 1, 10), Scene.Standing (section.transform.root, "pooledBeachSeagullStanding"));
	}

	[Fact]
	public void S14 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (5);
		var section = Scene.Section<suburbObstacleMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[5];
			s.obstaclePickMax = 2;
		});
		PlayerLoop.Run (0.5f);
		var pieces = Scene.Children (section.transform.root).Skip (1).ToList ();
		// The four pieces come in a fixed order of names, one per point from 1 to 4, and the
		// position check below matches them to those points.
		Assert.Equal (new[] { "022", "023", "024", "025" }.Select (n => "pooledPropObject" + n + "(Clone)"), pieces.Select (p => p.name));
		Assert.Equal (Points (points, 1, 4), pieces.Select (p => p.position));
	}

	[Fact]
	public void S15 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (1);
		// With a single spawn point the car is laid on index 0 and must take that point's 90° yaw.
		points [0].rotation = Quaternion.Euler (0, 90, 0);
		Scene.Section<suburbDriveOutShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[1];
		});
		PlayerLoop.Run (0.5f);
		Transform car = Assert.Single (Scene.Children (points [0]));
		Assert.Matches (@"pooledPropObject0(28|29|30)\(Clone\)", car.name);
		Assert.Equal (points [0].position, car.position);
		Assert.Equal (90, car.rotation.eulerAngles.y, 3);
	}

	[Fact]
	public void S16 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (2);
		points [1].rotation = Quaternion.Euler (0, 180, 0);
		Scene.Section<PlatformRampShot> (s => {
			// The section receives only points[1], so its first and only spawn point is the one
			// turned 180°.
			s.spawnPoints = points.Skip (1).ToArray ();
			s.pos = new Vector3[1];
		});
		PlayerLoop.Run (0.5f);
		Transform ramp = Assert.Single (Scene.Children (points [1]));
		Assert.Equal ("pooledPropObject031(Clone)", ramp.name);
		Assert.Equal (points [1].position, ramp.position);
		Assert.Equal (180, ramp.rotation.eulerAngles.y, 3);
	}

	[Fact]
	public void S17 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (3);
		var section = Scene.Section<KaijuSpawner> (s => {
			// Skip(2) leaves points[2] as the kaiju's single spawn point.
			s.spawnPoints = points.Skip (2).ToArray ();
			s.pos = new Vector3[1];
		});
		PlayerLoop.Run (0.5f);
		Assert.Equal (points [2].position, Assert.Single (Scene.Copies ("kaiju")).transform.position);

		// The one kaiju is out and its pool may not grow: the next enable places none.
		PlayerLoop.Run (1f);
		section.enabled = false;
		section.enabled = true;
		PlayerLoop.Run (0.5f);
		Assert.Single (Scene.Copies ("kaiju"));
	}

	/// <summary>
	/// Resets the scene, gives the pooler marked rock and tree prefabs, and builds an
	/// ObstacleOneShotScript whose roll range holds only roll. The script sits at (2, 0, 0.5), the
	/// position each fired piece is checked against.
	/// </summary>
	static ObstacleOneShotScript OneShot (int roll, float instantiationDelay)
	{
		Scene.Reset ();
		Example.Add<NewObstaclePoolerScript> ("Untagged", p => {
			p.pooledRock = Scene.Marked ("rock");
			p.pooledTree = Scene.Marked ("tree");
		});
		return Scene.Section<ObstacleOneShotScript> (s => {
			s.obstacleVarMin = roll;
			s.obstacleVarMax = roll + 1;
			s.instantiationDelay = instantiationDelay;
			s.transform.position = new Vector3 (2, 0, 0.5f);
		});
	}

	[Theory]
	[InlineData (1, 1, 0)]
	[InlineData (4, 0, 1)]
	[InlineData (7, 0, 0)]
	public void S18 (int roll, int rocks, int trees)
	{
		// With no start delay, the first enable, as the object wakes, places the piece.
		OneShot (roll, 0);
		// The piece lands between 0.45 s and 0.55 s after the run starts; roll 1 gives a rock, 4 a
		// tree and 7 neither.
		PlayerLoop.Run (0.45f);
		Assert.Empty (Placed.all);
		PlayerLoop.Run (0.1f);
		Scene.AssertFiredAt ("rock", rocks, new Vector3 (2, 0, 0.5f));
		Scene.AssertFiredAt ("tree", trees, new Vector3 (2, 0, 0.5f));
	}

	[Fact]
	public void S18_enables_before_the_start_delay_place_nothing ()
	{
		var section = OneShot (1, 1f);
		// 1.1 s passes the 1 s start delay with nothing placed; the re-enable after it lays the
		// rock within 0.55 s.
		PlayerLoop.Run (1.1f);
		Assert.Empty (Placed.all);
		section.enabled = false;
		section.enabled = true;
		PlayerLoop.Run (0.55f);
		Scene.AssertFiredAt ("rock", 1, new Vector3 (2, 0, 0.5f));
	}
}
