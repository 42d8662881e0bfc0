/*
 * Checks section-layout components. Each test builds a world with Scene.World, configures one
 * section through Scene.Section, runs PlayerLoop briefly and reads back the pieces it placed. For
 * grid sections these are the active children of a reactivateObject "stretch", mapped to their
 * index among the 41 positions from Scene.Slots. For point-based sections they are children of the
 * section's root, compared with Scene.Points positions. Min and max knobs are pinned to narrow
 * ranges so a single layout or pick is forced and the result can be asserted exactly.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The sections laid at the slots of pos under reactivateObject (S2 to S7).</summary>
public class GridSectionTests
{
	/// <summary>
	/// Shared by every test: Laid turns each piece's localPosition back into an index here, and a
	/// position not in the array gives -1.
	/// </summary>
	static readonly Vector3[] slots = Scene.Slots (41);

	/// <summary>The pieces under the stretch that stand active: name and slot number.</summary>
	static (string name, int slot)[] Laid (GameObject stretch)
	{
		// Only active children count, and "(Clone)" is stripped so names compare directly against
		// pool names.
		return Scene.Children (stretch.transform).Where (p => p.gameObject.activeSelf)
			.Select (p => (p.name.Replace ("(Clone)", ""), System.Array.IndexOf (slots, p.localPosition))).ToArray ();
	}

	static (string, int)[] Each (string name, int from, int to)
	{
		// Gives the pairs name, from … name, to inclusive; Each("x", 1, 33) yields 33 pairs.
		return Enumerable.Range (from, to - from + 1).Select (i => (name, i)).ToArray ();
	}

	/// <summary>
	/// Runs 2.5 s, restarts the section by toggling enabled, then runs 1 s more; S2's dynamite test
	/// calls it twice to raise the section count.
	/// </summary>
	static void Again (MonoBehaviour section)
	{
		PlayerLoop.Run (2.5f);
		section.enabled = false;
		section.enabled = true;
		PlayerLoop.Run (1f);
	}

	[Fact]
	public void S2 ()
	{
		Scene.World ();
		var stretch = new GameObject ("Stretch");
		var section = Scene.Section<DesertObstacleMultipleShotScript> (s => {
			s.obstacleLayoutVarMax = 2;
			s.obstaclePickMax = 2;
			s.pos = slots;
			s.reactivateObject = stretch;
		});
		PlayerLoop.Run (0.85f);
		// Nothing is laid at 0.85 s and all 33 bull bones are laid by 0.95 s, so the layout lands
		// in between.
		Assert.Empty (Laid (stretch));
		PlayerLoop.Run (0.1f);
		Assert.Equal (Each ("pooledDesertBullBone", 1, 33), Laid (stretch));
		Assert.Equal (1, section.numberOfDesertSections);
	}

	[Fact]
	public void S2_dynamite_waits_for_its_section_count ()
	{
		Scene.World ();
		var stretch = new GameObject ("Stretch");
		var section = Scene.Section<DesertObstacleMultipleShotScript> (s => {
			s.obstacleLayoutVarMax = 2;
			s.obstaclePickMin = 17;
			s.obstaclePickMax = 18;
			// With threshold 1, the first Again lays nothing; the second fills slots 1 to 33 with
			// dynamite and leaves numberOfDesertSections at 3.
			s.dynamiteNumberThreshhold = 1;
			s.pos = slots;
			s.reactivateObject = stretch;
		});
		Again (section);
		Assert.Empty (Laid (stretch));
		Again (section);
		Assert.Equal (Each ("pooledDesertDynamite", 1, 33), Laid (stretch));
		Assert.Equal (3, section.numberOfDesertSections);
	}

	[Fact]
	public void S3 ()
	{
		Scene.World ();
		var stretch = new GameObject ("Stretch");
		var section = Scene.Section<BeachObstacleMultipleShotScript> (s => {
			s.obstacleLayoutVarMax = 2;
			s.obstaclePickMax = 2;
			s.pos = slots;
			s.reactivateObject = stretch;
		});
		PlayerLoop.Run (1f);
		Assert.Equal (Enumerable.Range (1, 33), Laid (stretch).Select (p => p.slot));
		// Slots 1 to 33 are all filled, each with a standing or a fallen barrel.
		Assert.All (Laid (stretch), p => Assert.Matches ("^pooledBarrel(Fallen)?$", p.name));
		Assert.Equal (1, section.numberOfBeachSections);
	}

	[Fact]
	public void S3_tentacles_turn_and_the_section_does_not ()
	{
		Scene.World ();
		var stretch = new GameObject ("Stretch");
		var section = Scene.Section<BeachObstacleMultipleShotScript> (s => {
			(s.obstacleLayoutVarMin, s.obstacleLayoutVarMax) = (16, 17);
			s.shoreRockCanSpawn = true;
			s.shoreRockNumberThreshold = -1;
			s.tentacleNumberThreshold = 0;
			s.pos = slots;
			s.reactivateObject = stretch;
		});
		PlayerLoop.Run (1f);
		Assert.Contains (("pooledBeachShoreRock", 37), Laid (stretch));
		var tentacles = Scene.Children (stretch.transform).Where (p => p.name == "pooledBeachTentacle(Clone)").ToList ();
		Assert.NotEmpty (tentacles);
		Assert.All (tentacles, t => Assert.NotEqual (Quaternion.identity, t.rotation));
		// Tentacles are given their own rotation while the section itself stays at identity.
		Assert.Equal (Quaternion.identity, section.transform.rotation);
	}

	[Fact]
	public void S4 ()
	{
		Scene.World ();
		var stretch = new GameObject ("Stretch");
		var section = Scene.Section<IceyObstacleMultipleShotScript> (s => {
			s.obstacleLayoutVarMax = 2;
			s.obstaclePickMin = 5;
			s.obstaclePickMax = 6;
			// With ice holes off and the pick pinned, only trees are laid, in slots 1 to 33.
			s.iceHoleCanSpawn = false;
			s.pos = slots;
			s.reactivateObject = stretch;
		});
		PlayerLoop.Run (1f);
		Assert.Equal (Each ("pooledIceyTree", 1, 33), Laid (stretch));
		Assert.Equal (1, section.numberOfIceySections);
	}

	[Fact]
	public void S7 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (6);
		var section = Scene.Section<GrassyNewPropsMultipleShotScript> (s => {
			(s.upperLeft, s.upperRight, s.center, s.lowerLeft, s.lowerRight) = (points [1], points [2], points [3], points [4], points [5]);
			s.pos = new Vector3[6];
			s.numberOfEmptySpaceOptions = 1;
			s.grass2 = s.grass3 = s.smallFlower1 = s.smallFlower2 = s.sunFlower = 1;
		});
		PlayerLoop.Run (0.1f);
		// Skip(1) drops the root's first child, and every child after it must be a prop.
		var props = Scene.Children (section.transform.root).Skip (1).ToList ();
		Assert.All (props, p => Assert.Equal ("pooledPropObject001(Clone)", p.name));
		Assert.Equal (points.Skip (1).Select (p => p.position), props.Select (p => p.position));
	}

	[Fact]
	public void S6 ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (15);
		var section = Scene.Section<CemetaryMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[15];
			s.obstaclePickMax = 2;
		});
		PlayerLoop.Run (0.1f);
		var pieces = Scene.Children (section.transform.root).Skip (1).ToList ();
		// Nine pieces: six tombstones at points 1 to 6, one grave somewhere among points 7 to 12,
		// and mausoleums at 13 and 14.
		Assert.Equal (9, pieces.Count);
		var tombstones = pieces.Where (p => p.name.Contains ("Tombstone"));
		Assert.Equal (points.Skip (1).Take (6).Select (p => p.position), tombstones.Select (p => p.position));
		Transform grave = pieces.Single (p => p.name == "pooledCemetaryHole001(Clone)");
		Assert.Contains (grave.position, points.Skip (7).Take (6).Select (p => p.position));
		Assert.Equal (new[] { points [13].position, points [14].position }, pieces.Where (p => p.name.Contains ("Mausoleum")).Select (p => p.position));
	}

	[Fact]
	public void S6_each_mausoleum_point_rolls_against_its_own_range ()
	{
		Scene.World ();
		Transform[] points = Scene.Points (15);
		var section = Scene.Section<CemetaryMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[15];
			s.obstaclePickMax = 2;
			// Raising the second mausoleum's minimum pick removes only the one at point 14,
			// leaving the one at 13.
			s.mausoleum2PickMin = 2;
		});
		PlayerLoop.Run (0.1f);
		var mausoleums = Scene.Children (section.transform.root).Where (p => p.name.Contains ("Mausoleum"));
		Assert.Equal (points [13].position, Assert.Single (mausoleums).position);
	}

	[Theory]
	[InlineData (false, 40, 17)]
	[InlineData (true, 26, 26)]
	public void S5 (bool tilt, int doomOrTilt, int arrow)
	{
		Scene.World ();
		Transform[] points = Scene.Points (68);
		var section = Scene.Section<OreMultipleShotScript> (s => {
			s.spawnPoints = points;
			s.pos = new Vector3[68];
			s.tilt = tilt;
		});
		PlayerLoop.Run (0.1f);
		var pieces = Scene.Children (section.transform.root).Skip (1).ToList ();
		Assert.All (pieces, p => Assert.Equal ("pooledOrePickup(Clone)", p.name));
		Assert.Equal (pieces.Count, pieces.Select (p => p.position).Distinct ().Count ());
		Assert.Contains (pieces.Count, new[] { doomOrTilt, arrow });
	}
}
