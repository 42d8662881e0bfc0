/*
 * Tests the fire and maker scripts that lay pieces as the world scrolls, each driven through
 * PlayerLoop in fixed 1/60 s steps. Spawner builds the world and parents a spawner under a root
 * "Level" at x 1. Scroll moves that spawner down z by a step each frame, and Fired collects the
 * pieces laid under the same root. AssertPath checks that a list of pieces forms a path, and
 * several tests fire a spawner again by resetting its position and toggling enabled.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SpawnerTests
{
	static void AssertPath (System.Collections.Generic.List<GameObject> pieces, float step, float turn)
	{
		// Each piece stands one step further on, straight or one turn aside; a turn is followed
		// by a straight piece, and the first step goes straight.
		for (int i = 1; i < pieces.Count; i++) {
			Vector3 offset = pieces [i].transform.localPosition - pieces [i - 1].transform.localPosition;
			Assert.Equal (step, offset.z, 3);
			Assert.Contains ((float)System.Math.Round (offset.x, 3), new[] { 0, -turn, turn });
			// A step must go straight when it is the first, or when the step before it turned,
			// meaning piece i-1 differs in x from piece i-2; Math.Max holds the index at 0 when i
			// is 1.
			if (i == 1 || pieces [i - 1].transform.localPosition.x != pieces [System.Math.Max (0, i - 2)].transform.localPosition.x)
				Assert.Equal (0, offset.x, 3);
		}
		// The path must leave the first piece's x at least once, so a fully straight line fails.
		Assert.Contains (pieces.Skip (1), p => p.transform.localPosition.x != pieces [0].transform.localPosition.x);
	}

	[Fact]
	public void T9 ()
	{
		Scene.Reset ();
		Example.Add<NewPathObstaclePoolerScript> ("Untagged", p => {
			p.pooledPathPiece = Scene.Marked ("FirePathPiece");
			p.pooledPathPieceAmount = 4;
		});
		var stretch = new GameObject ("Stretch");
		stretch.transform.position = new Vector3 (0, 0, 100);
		PathMakerLocalScript maker = Scene.Child<PathMakerLocalScript> (stretch.transform, new Vector3 (0, 1, 5), m => {
			m.minLengthOfPath = 12;
			m.maxLengthOfPath = 13;
			m.minXStartingPosition = m.maxXStartingPosition = 2;
			m.leftRightMovement = 1;
			m.delay = 0.1f;
		});
		PlayerLoop.Run (0.05f);
		Assert.Empty (Scene.Copies ("FirePathPiece"));

		PlayerLoop.Run (2f);
		var pieces = Scene.Copies ("FirePathPiece");
		// A length range of 12 to 13 gives exactly 12 pieces, all parented to the stretch rather
		// than to the maker.
		Assert.Equal (12, pieces.Count);
		Assert.Equal (12, maker.numberOfPiecesFired);
		Assert.All (pieces, p => Assert.Same (stretch.transform, p.transform.parent));
		// The first piece takes the starting x of 2 and the maker's own local y of 1 and z of 5.
		Assert.Equal (new Vector3 (2, 1, 5), pieces [0].transform.localPosition);
		AssertPath (pieces, 1.5f, 1f);

		maker.gameObject.SetActive (false);
		// Once switched off, the maker stands back at its starting local position (0, 1, 5).
		Assert.Equal (new Vector3 (0, 1, 5), maker.transform.localPosition);
	}

	[Fact]
	public void T10 ()
	{
		Scene.Reset ();
		Example.Add<NewBeachPoolObstaclePoolerScript> ("Untagged", p => p.pooledBeachWaterPiece = Scene.Marked ("FireBeachWaterPiece"));
		var beach = new GameObject ("Beach");
		BeachPoolMakerLocalScript maker = Scene.Child<BeachPoolMakerLocalScript> (beach.transform, new Vector3 (-3, 0, 0), m => {
			m.minLengthOfPath = 8;
			m.maxLengthOfPath = 9;
			m.leftRightMovement = 0.5f;
		});
		PlayerLoop.Run (1f);

		var pieces = Scene.Copies ("FireBeachWaterPiece");
		// All eight pieces are out within one second, the first at the maker's own local position.
		Assert.Equal (8, pieces.Count);
		Assert.Equal (new Vector3 (-3, 0, 0), pieces [0].transform.localPosition);
		AssertPath (pieces, 1.5f, 0.5f);

		// Switched off after two pieces, the path ends; switched on, one new path starts where the
		// maker now sits, on the last piece laid.
		maker.gameObject.SetActive (false);
		maker.gameObject.SetActive (true);
		PlayerLoop.Step (1f / 60f);
		PlayerLoop.Step (1f / 60f);
		maker.gameObject.SetActive (false);
		PlayerLoop.Run (0.5f);
		// The first path's 8 pieces plus the 2 laid in the two frames give 10.
		Assert.Equal (10, Scene.Copies ("FireBeachWaterPiece").Count);

		maker.gameObject.SetActive (true);
		PlayerLoop.Run (1f);
		pieces = Scene.Copies ("FireBeachWaterPiece").Skip (10).ToList ();
		Assert.Equal (8, pieces.Count);
		// Copy 9 is the tenth copy, the second piece of the interrupted run.
		Assert.Equal (Scene.Copies ("FireBeachWaterPiece") [9].transform.position, pieces [0].transform.position);
		AssertPath (pieces, 1.5f, 0.5f);
	}

	[Fact]
	public void T10_water_pool_that_may_not_grow_ends_the_path_short ()
	{
		Scene.Reset ().beachWaterPoolsOn = false;
		Example.Add<NewBeachPoolObstaclePoolerScript> ("Untagged", p => {
			p.pooledBeachWaterPiece = Scene.Marked ("FireBeachWaterPiece");
			p.pooledBeachWaterPieceAmount = 3;
		});
		BeachPoolMakerLocalScript maker = Scene.Child<BeachPoolMakerLocalScript> (new GameObject ("Beach").transform, Vector3.zero, m => {
			m.minLengthOfPath = 8;
			m.maxLengthOfPath = 9;
		});
		PlayerLoop.Run (1f);

		// The path stops at three pieces, the pool's size, although its length is 8, and the fired
		// count agrees.
		Assert.Equal (3, Scene.Copies ("FireBeachWaterPiece").Count);
		Assert.Equal (3, maker.numberOfPiecesFired);
	}

	[Theory]
	[InlineData (4)]
	[InlineData (0)]
	public void T8 (int length)
	{
		Scene.Reset ();
		Example.Add<NewPathObstaclePoolerScript> ("Untagged", p => p.pooledPathPiece = Scene.Marked ("FirePathPiece"));
		var level = new GameObject ("Level");
		PathMakerScript maker = Scene.Child<PathMakerScript> (level.transform, new Vector3 (0, 0, 20), m => {
			m.minLengthOfPath = length;
			m.maxLengthOfPath = length + 1;
			m.minXStartingPosition = m.maxXStartingPosition = 1;
			m.leftRightMovement = 2;
			m.delay = 0.1f;
		});
		PlayerLoop.Run (0.5f);
		// Without scrolling, half a second lays nothing.
		Assert.Empty (Scene.Copies ("FirePathPiece"));

		// The maker scrolls 0.25 a frame: a piece falls due every sixth frame, and each frame
		// until the delayed call lays it queues another.
		for (int frame = 0; frame < 60; frame++) {
			maker.transform.position -= new Vector3 (0, 0, 0.25f);
			PlayerLoop.Step (1f / 60f);
		}
		var pieces = Scene.Copies ("FirePathPiece");
		Assert.Equal (length, pieces.Count);
		Assert.All (pieces, p => Assert.Same (level.transform, p.transform.parent));
		if (length == 0)
			return;
		// The first piece stands at x 1, the fixed starting x, and at z 18.5, which is 1.5 below
		// the maker's start of 20, the distance six frames of 0.25 cover.
		Assert.Equal (new Vector3 (1, 0, 18.5f), pieces [0].transform.position);
		var steps = pieces.Skip (1).Select ((p, i) => p.transform.position - pieces [i].transform.position).ToList ();
		Assert.All (steps, step => {
			// Pieces follow 1.5 apart down z, the way the maker scrolls, each one straight or 2
			// aside.
			Assert.Equal (-1.5f, step.z, 3);
			Assert.Contains (System.Math.Round (step.x, 3), new[] { 0, -2.0, 2.0 });
		});
		Assert.Contains (steps, step => step.x != 0);
	}

	[Fact]
	public void T11 ()
	{
		Scene.Reset ();
		var edge = Example.Add<PathEdgePieceFireScript> ();
		var water = Example.Add<BeachWaterPieceFireScript> ();
		string output = Scene.Output (() => PlayerLoop.Run (0.2f));
		// Unity logs this text when an invoked method cannot be found, so its absence shows that
		// the timed calls of both scripts resolve.
		Assert.DoesNotContain ("couldn't be called", output);
		Assert.True (edge.canSpawn && water.canSpawn);

		edge.gameObject.SetActive (false);
		water.gameObject.SetActive (false);
		// Deactivation clears canSpawn on both scripts.
		Assert.False (edge.canSpawn || water.canSpawn);
	}

	/// <summary>A spawner under a root "Level" at z, with the world and its poolers around it.</summary>
	static T Spawner<T> (float z, System.Action<T> set = null) where T : MonoBehaviour, new()
	{
		Scene.World ();
		return Scene.Child<T> (new GameObject ("Level").transform, new Vector3 (1, 0, z), set);
	}

	/// <summary>The world scrolls: the spawner moves down z, a step a frame.</summary>
	static void Scroll (MonoBehaviour spawner, float step, int frames)
	{
		for (int i = 0; i < frames; i++) {
			spawner.transform.position -= new Vector3 (0, 0, step);
			PlayerLoop.Step (1f / 60f);
		}
	}

	static System.Collections.Generic.List<Transform> Fired (MonoBehaviour spawner)
	{
		// Collects every child of the spawner's root except the spawner itself, which leaves the
		// pieces it laid under "Level".
		return Scene.Children (spawner.transform.root).Where (p => p != spawner.transform).ToList ();
	}

	[Fact]
	public void T1 ()
	{
		Scene.Reset ();
		Example.Add<NewObstaclePoolerScript> ("Untagged", p => {
			p.pooledRock = Scene.Marked ("rock");
			p.pooledTree = Scene.Marked ("tree");
		});
		var spawner = Example.Add<ObstacleFireScript> ("Untagged", s => {
			s.transform.position = new Vector3 (3, 0, 40);
			s.rotationMin = s.rotationMax = 30;
			s.repeatRate = 0.5f;
			s.treeMultiplier = 2;
		});
		PlayerLoop.Run (2.05f);
		// After 2.05 s at a 0.5 s repeat rate with treeMultiplier 2, three rocks and five trees
		// are expected.
		Assert.Equal (3, Scene.Copies ("rock").Count);
		Assert.Equal (5, Scene.Copies ("tree").Count);
		Assert.All (Placed.all, p => {
			Assert.Equal (new Vector3 (3, 0, 40), p.transform.position);
			// Because rotationMin equals rotationMax, every piece's yaw is fixed at 30°, and each
			// piece stands at the spawner's position.
			Assert.Equal (30, p.transform.rotation.eulerAngles.y, 3);
		});
	}

	[Fact]
	public void T2 ()
	{
		var spawner = Spawner<RiverWaterFireScript> (10, s => {
			s.spawnZPosition = 5;
			s.obstacleSpawnDelay = 0.1f;
		});
		Scroll (spawner, 0.5f, 9);
		// Nine frames leave the spawner at z 5.5, still above spawnZPosition 5.
		Assert.Empty (Fired (spawner));
		Scroll (spawner, 0.5f, 30);
		Transform river = Assert.Single (Fired (spawner));
		Assert.Equal ("pooledRiverWater(Clone)", river.name);
		// The spawner reaches z 5 on frame ten, and the 0.1 s delay of six frames at 0.5 carries
		// it 3 further, to z 2. The river is laid there, turned 270° about x.
		Assert.Equal (new Vector3 (1, 0, 5 - 0.5f * 6), river.position);
		Assert.Equal (270, river.rotation.eulerAngles.x, 3);
	}

	[Fact]
	public void T3 ()
	{
		var spawner = Spawner<LogFireScript> (10, s => {
			s.spawnZPositionMin = s.spawnZPositionMax = 5;
			s.alligatorThreshhold = 1;
		});
		Scroll (spawner, 1, 10);
		// Ten frames of 1 move the spawner from z 10 to 0, past 5, and the first fire must be a
		// log.
		Assert.Equal ("pooledRiverLog(Clone)", Assert.Single (Fired (spawner)).name);

		// Past the threshold the river rolls a log or an alligator.
		PlayerLoop.Run (1f);
		// Putting the spawner back at z 10 and toggling enabled arms it for a second pass.
		spawner.transform.position = new Vector3 (1, 0, 10);
		spawner.enabled = false;
		spawner.enabled = true;
		Scroll (spawner, 1, 10);
		Assert.Matches ("pooledRiver(Log|AlligatorL|AlligatorR)", Fired (spawner).Last ().name);
		Assert.Equal (2, Fired (spawner).Count);
	}

	[Fact]
	public void T4 ()
	{
		var spawner = Spawner<BridgeFireScript> (10, s => {
			s.spawnZPosition = 5;
			s.reactivateObject = new GameObject ("Canyon");
		});
		Toggled canyon = spawner.reactivateObject.AddComponent<Toggled> ();
		Scroll (spawner, 1, 10);
		Assert.Equal ("pooledBridge(Clone)", Assert.Single (Fired (spawner)).name);
		Assert.Equal (1, spawner.numberOfCanyonSections);
		PlayerLoop.Run (0.4f);
		// Within 0.4 s after the bridge, the canyon's (offs, ons) reach (1, 2).
		Assert.Equal ((1, 2), (canyon.offs, canyon.ons));
	}

	[Fact]
	public void T4_past_the_ramp_threshold_narrow_bridges_and_ramps_come_too ()
	{
		var spawner = Spawner<BridgeFireScript> (10, s => {
			s.spawnZPosition = 5;
			s.reactivateObject = new GameObject ("Canyon");
			// Starting the counter at 7 puts every fire past the ramp threshold.
			s.numberOfCanyonSections = 7;
		});
		for (int i = 0; i < 20; i++) {
			Scroll (spawner, 1, 10);
			// Each round scrolls past z 5, waits 1.5 s, then resets and re-enables the spawner;
			// twenty rounds give the random pick room to show all three kinds.
			PlayerLoop.Run (1.5f);
			spawner.transform.localPosition = new Vector3 (1, 0, 10);
			spawner.enabled = false;
			spawner.enabled = true;
		}
		var kinds = Fired (spawner).Select (p => p.name).Distinct ().OrderBy (n => n);
		Assert.Equal (new[] { "pooledBridge(Clone)", "pooledBridgeNarrow(Clone)", "pooledRamp(Clone)" }, kinds);
	}

	[Fact]
	public void T5 ()
	{
		var spawner = Spawner<MineCartFireScript> (10, s => {
			s.spawnZPosition = 5;
			s.dynamiteMineThreshhold = 2;
		});
		Scroll (spawner, 1, 10);
		Transform cart = Assert.Single (Fired (spawner));
		Assert.Equal ("pooledDesertMineCart(Clone)", cart.name);
		// Each fire raises numberOfMines: it is 1 after the first fire and 2 after the second.
		Assert.Equal (1, spawner.numberOfMines);

		// From the threshold on, a cart or a dynamite cart.
		PlayerLoop.Run (1f);
		spawner.transform.position = new Vector3 (1, 0, 10);
		spawner.enabled = false;
		spawner.enabled = true;
		Scroll (spawner, 1, 10);
		Assert.Equal (2, spawner.numberOfMines);
		Assert.Matches ("pooledDesert(Dynamite)?MineCart", Fired (spawner).Last ().name);
	}

	[Theory]
	[InlineData (0, 4.05f)]
	[InlineData (1, 0.05f)]
	public void T6 (int noDelay, float firstRing)
	{
		Scene.Reset ();
		// The pref decides when the first ring comes: at 0 near 4.05 s, at 1 near 0.05 s. After
		// that, one ring comes per repeatRate of 1 s.
		PlayerPrefs.SetInt ("StartUpAnimationDelay", noDelay);
		Example.Add<NewNuclearRingPoolerScript> ("Untagged", p => p.pooledNuclearRing = Scene.Marked ("ring"));
		Example.Add<NuclearRingFireScript> ("Untagged", s => s.repeatRate = 1);
		PlayerLoop.Run (firstRing - 0.1f);
		Assert.Empty (Scene.Copies ("ring"));
		PlayerLoop.Run (0.1f);
		Assert.Single (Scene.Copies ("ring"));
		PlayerLoop.Run (1f);
		Assert.Equal (2, Scene.Copies ("ring").Count);
	}

	[Fact]
	public void T7 ()
	{
		Scene.Reset ();
		Example.Add<NewBoostArrowPoolerScript> ("Untagged", p => {
			p.pooledBoostArrow = Scene.Marked ("arrow");
			p.pooledBoostArrowAmount = 2;
			// Two arrows with willGrow off cap the pool at two copies.
			p.willGrow = false;
		});
		var animation = Example.Add<BoostAnimationScript> ("Untagged", s => s.transform.position = new Vector3 (0, 2, 0));
		PlayerLoop.Run (0.55f);
		Assert.Equal (2, Scene.Copies ("arrow").Count);
		Assert.All (Scene.Copies ("arrow"), a => Assert.Equal (new Vector3 (0, 2, 0), a.transform.position));

		// Both arrows are out and the pool may not grow: the next fires skip until one returns.
		PlayerLoop.Run (0.5f);
		Scene.Copies ("arrow") [0].SetActive (false);
		PlayerLoop.Run (0.5f);
		// The arrow that was switched off is taken again and is active within the next 0.5 s.
		Assert.True (Scene.Copies ("arrow") [0].activeSelf);
	}

	[Fact]
	public void T12 ()
	{
		Scene.Reset ();
		Toggled ground = new GameObject ("Ground").AddComponent<Toggled> ();
		var reset = Example.Add<ResetEnvironment> ("Untagged", r => r.reactivateObject = ground.gameObject);
		PlayerLoop.Run (1f);
		// A second after start, the toggle is back to false.
		Assert.False (reset.reactivateToggle);

		reset.enabled = false;
		reset.enabled = true;
		// Re-enabling sets reactivateToggle at once, before any frame runs.
		Assert.True (reset.reactivateToggle);
		PlayerLoop.Run (0.45f);
		Assert.Equal ((0, 1), (ground.offs, ground.ons));
		PlayerLoop.Run (0.1f);
		// Between 0.45 s and 0.55 s after the re-enable, the ground is switched off and on again
		// and ends active.
		Assert.Equal ((1, 2), (ground.offs, ground.ons));
		Assert.True (ground.gameObject.activeSelf);
		PlayerLoop.Run (1f);
		// Within a further second the toggle clears.
		Assert.False (reset.reactivateToggle);
	}
}
