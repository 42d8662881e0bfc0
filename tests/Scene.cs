using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Test helpers over the start's scene builders (example/Example.cs).</summary>
static class Scene
{
	/// <summary>The children of a transform, in the order they were parented.</summary>
	public static List<Transform> Children (Transform parent)
	{
		return Enumerable.Range (0, parent.childCount).Select (parent.GetChild).ToList ();
	}

	/// <summary>Slots that each piece can be told apart by: slot i at (i, 0, 10 i).</summary>
	public static Vector3[] Slots (int count)
	{
		return Enumerable.Range (0, count).Select (i => new Vector3 (i, 0, 10 * i)).ToArray ();
	}
}
