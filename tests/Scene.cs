using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Test helpers over the start's scene builders (example/Example.cs).</summary>
static class Scene
{
	/// <summary>An empty scene with the effects settings, all flags on, and rolls seeded.</summary>
	public static EffectsStatus Reset ()
	{
		PlayerLoop.Reset ();
		UnityEngine.Random.InitState (1);
		Placed.all.Clear ();
		return Example.Add<EffectsStatus> ("framerateAndEffectsPerDeviceObject");
	}

	/// <summary>
	/// The scene every section draws from: the settings, the player and all fourteen poolers with
	/// blank placeholder prefabs, filled; the kaiju pool holds one, marked.
	/// </summary>
	public static void World ()
	{
		Reset ();
		Example.Add<PlayerMovement> ("Player");
		Example.Add<NewObstaclePoolerScript> ();
		Example.Add<NewDesertObstaclePoolerScript> ();
		Example.Add<NewIceyObstaclePoolerScript> ();
		Example.Add<NewBeachObstaclePoolerScript> ();
		Example.Add<NewBeachPoolObstaclePoolerScript> ();
		Example.Add<NewCemetaryObstaclePoolerScript> ();
		Example.Add<NewGrassyPropsObstaclePoolerScript> ("Untagged", p => {
			p.pooledPropObject036 = Marked ("kaiju");
			p.pooledPropObject036Amount = 1;
		});
		Example.Add<NewGrassyForkPoolerScript> ();
		Example.Add<NewPathObstaclePoolerScript> ();
		Example.Add<NewOreStreamPoolerScript> ();
		Example.Add<NewExplosionEffectPoolerScript> ();
		Example.Add<NewDustTrailPoolerScript> ();
		Example.Add<NewNuclearRingPoolerScript> ();
		Example.Add<NewBoostArrowPoolerScript> ();
		PlayerLoop.Step (1f / 60f);
	}

	/// <summary>
	/// Builds a section under a new root "Stretch" with the given fields, lets a frame pass so the
	/// level has begun, then enables it.
	/// </summary>
	public static T Section<T> (Action<T> set) where T : MonoBehaviour, new()
	{
		var stretch = new GameObject ("Stretch");
		T section = Example.Add<T> ("Untagged", set, false);
		section.transform.parent = stretch.transform;
		PlayerLoop.Step (1f / 60f);
		section.gameObject.SetActive (true);
		return section;
	}

	/// <summary>Spawn points, point i at slot i.</summary>
	public static Transform[] Points (int count, Transform parent = null)
	{
		return Slots (count).Select ((slot, i) => {
			Transform point = new GameObject ("point" + i).transform;
			point.parent = parent;
			point.position = slot;
			return point;
		}).ToArray ();
	}

	/// <summary>The world positions of the children of a transform that are active.</summary>
	public static List<Vector3> Standing (Transform parent, string name = null)
	{
		return Children (parent).Where (c => c.gameObject.activeSelf && (name == null || c.name.StartsWith (name))).Select (c => c.position).ToList ();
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

	/// <summary>That many copies of a marked prefab have been enabled, all at that position.</summary>
	public static void AssertFiredAt (string name, int count, Vector3 position)
	{
		Xunit.Assert.Equal (count, Copies (name).Count);
		Xunit.Assert.All (Copies (name), c => Xunit.Assert.Equal (position, c.transform.position));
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

/// <summary>Put on an object that a script switches off and on: counts each switch.</summary>
public class Toggled : MonoBehaviour
{
	public int offs, ons;

	void OnDisable ()
	{
		offs++;
	}

	void OnEnable ()
	{
		ons++;
	}
}
