using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void X1 ()
	{
		ObstacleMultipleShotScript section = Example.BuildScene ();
		PlayerLoop.Step (1f / 60f);
		section.gameObject.SetActive (true);
		PlayerLoop.Run (1f);

		var pieces = Scene.Children (section.reactivateObject.transform);
		Assert.NotEmpty (pieces);
		Assert.All (pieces, piece => {
			Assert.True (piece.gameObject.activeInHierarchy);
			Assert.Contains (piece.localPosition, section.pos);
		});
		Assert.Equal (1, section.numberOfGrassySections);
	}
}
