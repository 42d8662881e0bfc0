using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Test helpers over the start's scene builders (example/Example.cs).</summary>
static class Scene
{
	/// <summary>An empty scene with the effects settings, all flags on.</summary>
	public static EffectsStatus Reset ()
	{
		PlayerLoop.Reset ();
		Placed.all.Clear ();
		return Example.Add<EffectsStatus> ("framerateAndEffectsPerDeviceObject");
	}

	/// <summary>A blank placeholder prefab whose copies record themselves when first enabled.</summary>
	public static GameObject Marked (string name)
	{
		GameObject prefab = Example.Prefab (name);
		prefab.AddComponent<Placed> ();
		return prefab;
	}

	/// <summary>The copies of a marked prefab that have been enabled, in that order.</summary>
	public static List<GameObject> Copies (string name)
	{
		return Placed.all.Where (o => o.name == name + "(Clone)").ToList ();
	}

	/// <summary>Builds a component's object as the inspector would, under a parent, then activates it.</summary>
	public static T Child<T> (Transform parent, Vector3 localPosition, Action<T> set = null) where T : MonoBehaviour, new()
	{
		T component = Example.Add<T> ("Untagged", set, false);
		component.transform.parent = parent;
		component.transform.localPosition = localPosition;
		component.gameObject.SetActive (true);
		return component;
	}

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

	/// <summary>What the scripts and the engine write while the action runs.</summary>
	public static string Output (Action action)
	{
		TextWriter console = Console.Out;
		var output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}
}

/// <summary>Put on a test's prefabs: each copy records itself the first time it is enabled.</summary>
public class Placed : MonoBehaviour
{
	public static readonly List<GameObject> all = new List<GameObject> ();

	void OnEnable ()
	{
		if (!all.Contains (gameObject))
			all.Add (gameObject);
	}
}
