/*
 * Builds an ObstacleMultipleShotScript scene, runs the player loop in fixed steps and checks what
 * the section lays under its reactivateObject. Grassy pins the layout and pick ranges to single
 * values, steps one frame and then activates the section. Each test then advances time with
 * PlayerLoop.Run and toggles enabled off and on to fire the section again, asserting when pieces
 * appear, their names and positions, and the grassy-section counter.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SectionTests
{
	static ObstacleMultipleShotScript Grassy (int layout, int pick)
	{
		ObstacleMultipleShotScript section = Example.BuildScene (s => {
			// Each max is one above its min, so the layout and the pick each hold one value and
			// every slot's roll matches.
			s.obstacleLayoutVarMin = layout;
			s.obstacleLayoutVarMax = layout + 1;
			s.obstaclePickMin = pick;
			s.obstaclePickMax = pick + 1;
			s.pos = Scene.Slots (34);
		});
		PlayerLoop.Step (1f / 60f);
		section.gameObject.SetActive (true);
		return section;
	}

	[Theory]
	[InlineData (1, "pooledRock")]
	[InlineData (8, "pooledPropGroup001")]
	public void S1 (int pick, string piece)
	{
		// Layout 1 is a randomized section; every slot rolls the same: 1 a rock, 8 a flat rock.
		ObstacleMultipleShotScript section = Grassy (1, pick);
		PlayerLoop.Run (0.45f);
		Assert.Empty (Scene.Children (section.reactivateObject.transform));

		PlayerLoop.Run (0.1f);
		var pieces = Scene.Children (section.reactivateObject.transform);
		// Thirty-four slots give 33 pieces because slot 0 gets none; the next assertion compares
		// the pieces, sorted by x, with slots 1 to 33.
		Assert.Equal (33, pieces.Count);
		Assert.All (pieces, p => Assert.StartsWith (piece, p.name));
		Assert.Equal (section.pos.Skip (1), pieces.Select (p => p.localPosition).OrderBy (v => v.x));
		Assert.Equal (1, section.numberOfGrassySections);
	}

	[Fact]
	public void S1_guard_holds_a_second_after_the_section_then_counts_the_next()
	{
		ObstacleMultipleShotScript section = Grassy (1, 1);
		Toggled stretch = section.reactivateObject.AddComponent<Toggled> ();
		PlayerLoop.Run (1f);
		// Within the first second reactivateObject is switched off once and on twice.
		Assert.Equal ((1, 2), (stretch.offs, stretch.ons));

		section.enabled = false;
		section.enabled = true;
		PlayerLoop.Run (0.5f);
		Assert.Equal (1, section.numberOfGrassySections);
		Assert.Equal (33, section.reactivateObject.transform.childCount);

		PlayerLoop.Run (0.6f);
		section.enabled = false;
		section.enabled = true;
		PlayerLoop.Run (1f);
		Assert.Equal (2, section.numberOfGrassySections);
		// This re-enable comes 1.1 s after the one the guard held back, so it counts a second
		// section, and its 33 pieces join the first 33 for 66.
		Assert.Equal (66, section.reactivateObject.transform.childCount);
	}

	[Fact]
	public void S1_fork_band_places_a_fork_or_overpass_at_slot_zero_turned_270()
	{
		ObstacleMultipleShotScript section = Grassy (8, 1);
		PlayerLoop.Run (1f);

		Transform piece = Assert.Single (Scene.Children (section.reactivateObject.transform));
		Assert.Contains (piece.name, new[] { "GrassyFork", "pooledPropObject027(Clone)" });
		Assert.Equal (section.pos [0], piece.localPosition);
		Assert.Equal (new Vector3 (270, 0, 0), piece.rotation.eulerAngles);
	}

	[Fact]
	public void S1_cabin_band_places_a_cabin_once_past_its_threshold ()
	{
		// Every band below the cabin's is empty, and slot rolls of 13 match no piece.
		ObstacleMultipleShotScript section = Example.BuildScene (s => {
			s.randomSectionLimit = s.forkSectionLimit = s.treePathLimit = s.blockLimit = 1;
			s.cabinLimit = 2;
			s.obstacleLayoutVarMax = 2;
			s.obstaclePickMin = 13;
			s.obstaclePickMax = 14;
			s.pos = Scene.Slots (34);
		});
		PlayerLoop.Step (1f / 60f);
		section.gameObject.SetActive (true);
		PlayerLoop.Run (2f);
		Assert.Empty (Scene.Children (section.reactivateObject.transform));

		section.enabled = false;
		section.enabled = true;
		PlayerLoop.Run (1f);
		Transform cabin = Assert.Single (Scene.Children (section.reactivateObject.transform));
		Assert.Equal ("pooledCabin(Clone)", cabin.name);
		// The cabin flag drops once the cabin is laid.
		Assert.False (section.cabinSpawnable);
	}
}
