// Stand-in for the Unity engine: Object, GameObject, Component and Transform.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static Object Instantiate (Object original)
		{
			return Copy (original, null, null);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			return Copy (original, position, rotation);
		}

		static Object Copy (Object original, Vector3? position, Quaternion? rotation)
		{
			var source = (GameObject)original;
			var map = new Dictionary<object, object> ();
			GameObject copy = source.CopyHierarchy (map);
			copy.name = source.name + "(Clone)";
			foreach (var pair in map)
				if (pair.Key is Component component)
					((Component)pair.Value).CopyFrom (component, map);
			if (position != null || source.transform.parent != null)
				copy.transform.position = position ?? source.transform.position;
			if (rotation != null || source.transform.parent != null)
				copy.transform.rotation = rotation ?? source.transform.rotation;
			if (copy.activeSelf)
				copy.Activate ();
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component> ();
		bool active = true;

		public Transform transform { get; }
		public string tag { get; set; } = "Untagged";

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform ();
			transform.Attach (this);
			components.Add (transform);
			Scene.objects.Add (this);
		}

		public GameObject gameObject { get { return this; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			if (value == active)
				return;
			bool was = activeInHierarchy;
			active = value;
			if (was && !activeInHierarchy)
				Deactivate ();
			else if (!was && activeInHierarchy)
				Activate ();
		}

		internal void Activate ()
		{
			foreach (Component component in components.ToArray ()) {
				if (!activeInHierarchy)
					return;
				if (component is MonoBehaviour behaviour)
					behaviour.Wake ();
			}
			foreach (Transform child in transform.children.ToArray ())
				if (child.gameObject.activeInHierarchy)
					child.gameObject.Activate ();
		}

		internal void Deactivate ()
		{
			foreach (Component component in components.ToArray ())
				if (component is MonoBehaviour behaviour)
					behaviour.Sleep ();
			foreach (Transform child in transform.children.ToArray ())
				if (child.gameObject.activeSelf)
					child.gameObject.Deactivate ();
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			AddComponent (component);
			return component;
		}

		void AddComponent (Component component)
		{
			component.Attach (this);
			components.Add (component);
			if (component is MonoBehaviour behaviour) {
				Scene.behaviours.Add (behaviour);
				if (activeInHierarchy)
					behaviour.Wake ();
			}
		}

		public T GetComponent<T> ()
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return default (T);
		}

		public static GameObject FindWithTag (string tag)
		{
			return Scene.objects.FirstOrDefault (o => o.tag == tag && o.activeInHierarchy);
		}

		public static GameObject FindGameObjectWithTag (string tag) { return FindWithTag (tag); }

		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components.ToArray ()) {
				if (!(component is MonoBehaviour behaviour))
					continue;
				MethodInfo method = Scene.Find (behaviour.GetType (), methodName);
				if (method == null)
					continue;
				object[] arguments = method.GetParameters ().Length == 0 ? null : new[] { value };
				Scene.Call (behaviour, method, arguments);
			}
		}

		internal GameObject CopyHierarchy (Dictionary<object, object> map)
		{
			var copy = new GameObject (name) { tag = tag, active = active };
			map [this] = copy;
			map [transform] = copy.transform;
			foreach (Component component in components)
				if (!(component is Transform)) {
					var copied = (Component)Activator.CreateInstance (component.GetType ());
					map [component] = copied;
					copy.AddComponentInactive (copied);
				}
			foreach (Transform child in transform.children) {
				child.gameObject.CopyHierarchy (map).transform.Reparent (copy.transform);
			}
			return copy;
		}

		void AddComponentInactive (Component component)
		{
			bool was = active;
			active = false;
			AddComponent (component);
			active = was;
		}
	}

	public class Component : Object
	{
		GameObject owner;

		internal void Attach (GameObject gameObject) { owner = gameObject; }

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner.transform; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public override string name { get { return owner.name; } }

		public T GetComponent<T> () { return owner.GetComponent<T> (); }

		/// <summary>Copies what Instantiate copies from the original: the public and [SerializeField] instance fields.</summary>
		internal virtual void CopyFrom (Component original, Dictionary<object, object> map)
		{
			for (Type type = GetType (); type != typeof (MonoBehaviour) && type != typeof (Component); type = type.BaseType)
				foreach (FieldInfo field in type.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (field.IsPublic || field.IsDefined (typeof (SerializeField)))
						field.SetValue (this, CopyValue (field.GetValue (original), map));
		}

		static object CopyValue (object value, Dictionary<object, object> map)
		{
			if (value == null)
				return null;
			if (value is Object && map.TryGetValue (value, out object copy))
				return copy;
			if (value is Array array) {
				var copied = (Array)array.Clone ();
				for (int i = 0; i < copied.Length; i++)
					copied.SetValue (CopyValue (array.GetValue (i), map), i);
				return copied;
			}
			if (value is IList list && value.GetType ().IsGenericType) {
				var copied = (IList)Activator.CreateInstance (value.GetType ());
				foreach (object item in list)
					copied.Add (CopyValue (item, map));
				return copied;
			}
			return value;
		}
	}

	public sealed class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();
		Vector3 local;
		Quaternion localRotation = Quaternion.identity;
		Vector3? localEuler;

		public Vector3 localPosition { get { return local; } set { local = value; } }

		public Vector3 position {
			get { return parentTransform == null ? local : parentTransform.position + parentTransform.rotation * local; }
			set { local = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * (value - parentTransform.position); }
		}

		public Quaternion rotation {
			get { return parentTransform == null ? localRotation : parentTransform.rotation * localRotation; }
			set {
				localRotation = parentTransform == null ? value : Quaternion.Inverse (parentTransform.rotation) * value;
				localEuler = null;
			}
		}

		public Vector3 localEulerAngles {
			get { return localEuler ?? localRotation.eulerAngles; }
			set {
				localRotation = Quaternion.Euler (value);
				localEuler = new Vector3 (Quaternion.Normalise (value.x), Quaternion.Normalise (value.y), Quaternion.Normalise (value.z));
			}
		}

		public int childCount { get { return children.Count; } }

		public Transform GetChild (int index) { return children [index]; }

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }

		/// <summary>Setting it keeps the world position and rotation.</summary>
		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 worldPosition = position;
				Quaternion worldRotation = rotation;
				bool was = gameObject.activeInHierarchy;
				Reparent (value);
				position = worldPosition;
				rotation = worldRotation;
				if (was && !gameObject.activeInHierarchy)
					gameObject.Deactivate ();
				else if (!was && gameObject.activeInHierarchy)
					gameObject.Activate ();
			}
		}

		internal void Reparent (Transform value)
		{
			if (parentTransform != null)
				parentTransform.children.Remove (this);
			parentTransform = value;
			if (value != null)
				value.children.Add (this);
		}

		internal override void CopyFrom (Component original, Dictionary<object, object> map)
		{
			var source = (Transform)original;
			local = source.local;
			localRotation = source.localRotation;
			localEuler = source.localEuler;
		}
	}
}
