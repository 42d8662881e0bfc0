// Stand-in for the Unity engine: time, settings, input, screen, rendering, GUI and the log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		internal static double exactTime;
		internal static double fixedTime;
		static double realTime;

		public static float time { get { return (float)exactTime; } }
		public static float timeSinceLevelLoad { get { return (float)exactTime; } }
		public static float deltaTime { get; private set; }
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float realtimeSinceStartup { get { return (float)realTime; } }

		internal static void Advance (float unscaled)
		{
			realTime += unscaled;
			deltaTime = unscaled * timeScale;
			exactTime += deltaTime;
		}

		internal static void Reset ()
		{
			exactTime = fixedTime = realTime = 0;
			deltaTime = 0;
			timeScale = 1f;
			fixedDeltaTime = 0.02f;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) { return ints.TryGetValue (key, out int value) ? value : 0; }
		public static void SetInt (string key, int value) { ints [key] = value; }
		internal static void DeleteAll () { ints.Clear (); }
	}

	public static class QualitySettings
	{
		static int level;

		public static float shadowDistance { get; set; } = 150f;
		public static int GetQualityLevel () { return level; }
		public static void SetQualityLevel (int index) { level = index; }

		internal static void Reset ()
		{
			level = 0;
			shadowDistance = 150f;
		}
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
	}

	public static class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
	}

	public sealed class Camera : Behaviour
	{
		/// <summary>Pixels for one world unit in the orthographic mapping.</summary>
		const float pixelsPerUnit = 100f;

		public float farClipPlane = 1000f;

		public static Camera main {
			get {
				foreach (GameObject o in Scene.objects) {
					Camera camera = o.GetComponent<Camera> ();
					if (o.tag == "MainCamera" && o.activeInHierarchy && camera != null && camera.enabled)
						return camera;
				}
				return null;
			}
		}

		public Vector3 WorldToScreenPoint (Vector3 position)
		{
			Vector3 offset = position - transform.position;
			return new Vector3 (offset.x * pixelsPerUnit + Screen.width / 2f, offset.y * pixelsPerUnit + Screen.height / 2f, offset.z);
		}

		public Vector3 ScreenToWorldPoint (Vector3 position)
		{
			Vector3 centre = transform.position;
			return new Vector3 ((position.x - Screen.width / 2f) / pixelsPerUnit + centre.x, (position.y - Screen.height / 2f) / pixelsPerUnit + centre.y, position.z + centre.z);
		}
	}

	public class Material : Object
	{
		public int renderQueue = 2000;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material[] materials = new Material[0];
		public Rendering.ShadowCastingMode shadowCastingMode = Rendering.ShadowCastingMode.On;
		public bool receiveShadows = true;

		internal override void CopyFrom (Component original, Dictionary<object, object> map)
		{
			base.CopyFrom (original, map);
			materials = Array.ConvertAll (materials, m => m == null ? null : new Material { name = m.name, renderQueue = m.renderQueue });
		}
	}

	public class Collider : Component
	{
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public enum TextAnchor { UpperLeft }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState ();
	}

	public static class GUI
	{
		internal static readonly List<string> labels = new List<string> ();

		/// <summary>The labels of the current frame, for the host to read.</summary>
		public static IReadOnlyList<string> Labels { get { return labels; } }

		public static void Label (Rect position, string text, GUIStyle style) { labels.Add (text); }
	}
}

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
