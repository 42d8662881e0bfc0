/*
 * Runs Example.Main with Random seeded to 1 and parses the stretches it prints. Each piece line
 * must name a pooled clone or GrassyFork at one of the start's slots, and exactly four numbered,
 * non-empty stretches must appear.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void X1 ()
	{
		// The start's slots, as it prints them.
		var slots = Example.BuildScene ().pos.Select (slot => slot.ToString ()).ToList ();
		Random.InitState (1);
		string[] lines = Scene.Output (Example.Main).Split ('\n').Select (l => l.TrimEnd ('\r')).ToArray ();

		var stretches = new List<List<string>> ();
		foreach (string line in lines) {
			if (line.StartsWith ("Stretch ")) {
				// Headers must count up from 1 with no gaps.
				Assert.Equal ("Stretch " + (stretches.Count + 1) + ":", line);
				stretches.Add (new List<string> ());
			} else if (line.StartsWith ("  ")) {
				Match piece = Regex.Match (line, @"^  (pooled\w+\(Clone\)|GrassyFork) at (\(.*\))$");
				Assert.True (piece.Success, line);
				Assert.Contains (piece.Groups [2].Value, slots);
				stretches.Last ().Add (piece.Groups [1].Value);
			}
		}
		Assert.Equal (4, stretches.Count);
		Assert.All (stretches, Assert.NotEmpty);
	}
}
