using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The start: builds a grassy stretch (ObstacleMultipleShotScript) with the poolers it draws from,
/// the player and the effects settings, runs the player loop and prints every piece placed.
/// </summary>
public static class Example
{
	public static void Main ()
	{
		ObstacleMultipleShotScript section = BuildScene ();
		Transform stretch = section.reactivateObject.transform;
		for (int number = 1; number <= 4; number++) {
			// The stretch comes into view once the level has begun: an enable at load lays nothing.
			PlayerLoop.Step (1f / 60f);
			section.gameObject.SetActive (true);
			// The section lays its pieces after obstacleSpawnDelay; its guard clears a second later.
			PlayerLoop.Run (2f);
			Console.WriteLine ("Stretch " + number + ":");
			while (stretch.childCount > 0) {
				Transform piece = stretch.GetChild (0);
				Console.WriteLine ("  " + piece.name + " at " + piece.position);
				// The world has scrolled past it: back to its pool.
				piece.parent = null;
				piece.gameObject.SetActive (false);
			}
			section.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// The scene: settings, player, poolers with blank placeholder prefabs, and the section, whose
	/// object is left inactive for the host to enable.
	/// </summary>
	public static ObstacleMultipleShotScript BuildScene (Action<ObstacleMultipleShotScript> set = null)
	{
		PlayerLoop.Reset ();
		Add<EffectsStatus> ("framerateAndEffectsPerDeviceObject");
		Add<PlayerMovement> ("Player");
		Add<NewObstaclePoolerScript> ();
		Add<NewPathObstaclePoolerScript> ();
		Add<NewCemetaryObstaclePoolerScript> ();
		Add<NewGrassyForkPoolerScript> ();
		Add<NewOreStreamPoolerScript> ();
		Add<NewGrassyPropsObstaclePoolerScript> ();
		var slots = new Vector3[34];
		for (int i = 0; i < slots.Length; i++)
			slots [i] = new Vector3 ((i % 3 - 1) * 3f, 0f, i / 3 * 4f);
		var stretch = new GameObject ("GrassyStretch");
		return Add<ObstacleMultipleShotScript> ("Untagged", section => {
			section.reactivateObject = stretch;
			section.pos = slots;
			section.obstacleSpawnDelay = 0.5f;
			set?.Invoke (section);
		}, false);
	}

	/// <summary>
	/// Builds an object as the inspector would: inactive, the component added, every empty prefab
	/// field given a blank placeholder named after it, the other fields set, then activated unless
	/// the caller activates it later.
	/// </summary>
	public static T Add<T> (string tag = "Untagged", Action<T> set = null, bool activate = true) where T : MonoBehaviour, new()
	{
		var owner = new GameObject (typeof (T).Name) { tag = tag };
		owner.SetActive (false);
		T component = owner.AddComponent<T> ();
		foreach (FieldInfo field in typeof (T).GetFields (BindingFlags.Public | BindingFlags.Instance)) {
			if (field.FieldType == typeof (GameObject) && field.GetValue (component) == null)
				field.SetValue (component, Prefab (field.Name));
			if (field.FieldType == typeof (Transform) && field.GetValue (component) == null)
				field.SetValue (component, new GameObject (field.Name).transform);
		}
		set?.Invoke (component);
		owner.SetActive (activate);
		return component;
	}

	/// <summary>A blank placeholder prefab: an inactive object named after what it stands for.</summary>
	public static GameObject Prefab (string name)
	{
		var prefab = new GameObject (name);
		prefab.SetActive (false);
		return prefab;
	}
}
