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
			if (i == 1 || pieces [i - 1].transform.localPosition.x != pieces [System.Math.Max (0, i - 2)].transform.localPosition.x)
				Assert.Equal (0, offset.x, 3);
		}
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
		Assert.Equal (12, pieces.Count);
		Assert.Equal (12, maker.numberOfPiecesFired);
		Assert.All (pieces, p => Assert.Same (stretch.transform, p.transform.parent));
		Assert.Equal (new Vector3 (2, 1, 5), pieces [0].transform.localPosition);
		AssertPath (pieces, 1.5f, 1f);

		maker.gameObject.SetActive (false);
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
		Assert.Equal (8, pieces.Count);
		Assert.Equal (new Vector3 (-3, 0, 0), pieces [0].transform.localPosition);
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

		Assert.Equal (3, Scene.Copies ("FireBeachWaterPiece").Count);
		Assert.Equal (3, maker.numberOfPiecesFired);
	}

	[Fact]
	public void T8 ()
	{
		Scene.Reset ();
		Example.Add<NewPathObstaclePoolerScript> ("Untagged", p => p.pooledPathPiece = Scene.Marked ("FirePathPiece"));
		var level = new GameObject ("Level");
		PathMakerScript maker = Scene.Child<PathMakerScript> (level.transform, new Vector3 (0, 0, 20), m => {
			m.minLengthOfPath = 4;
			m.maxLengthOfPath = 5;
			m.minXStartingPosition = m.maxXStartingPosition = 1;
			m.leftRightMovement = 2;
		});
		PlayerLoop.Run (0.5f);
		Assert.Empty (Scene.Copies ("FirePathPiece"));

		// The maker scrolls 0.25 a frame, so a piece falls due every sixth frame.
		for (int frame = 0; frame < 60; frame++) {
			maker.transform.position -= new Vector3 (0, 0, 0.25f);
			PlayerLoop.Step (1f / 60f);
		}
		var pieces = Scene.Copies ("FirePathPiece");
		Assert.Equal (4, pieces.Count);
		Assert.All (pieces, p => Assert.Same (level.transform, p.transform.parent));
		Assert.Equal (new Vector3 (1, 0, 18.5f), pieces [0].transform.position);
		for (int i = 1; i < pieces.Count; i++) {
			Assert.Equal (1.5f, pieces [i - 1].transform.localPosition.z - pieces [i].transform.localPosition.z, 3);
			float offset = pieces [i].transform.position.x - pieces [i - 1].transform.position.x;
			Assert.Contains (System.Math.Round (offset, 3), new[] { 0, -2.0, 2.0 });
		}
	}

	[Fact]
	public void T11 ()
	{
		Scene.Reset ();
		var edge = Example.Add<PathEdgePieceFireScript> ();
		var water = Example.Add<BeachWaterPieceFireScript> ();
		string output = Scene.Output (() => PlayerLoop.Run (0.2f));
		Assert.DoesNotContain ("couldn't be called", output);
		Assert.True (edge.canSpawn && water.canSpawn);

		edge.gameObject.SetActive (false);
		water.gameObject.SetActive (false);
		Assert.False (edge.canSpawn || water.canSpawn);
	}
}
