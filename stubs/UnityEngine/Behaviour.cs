// Stand-in for the Unity engine: Behaviour and MonoBehaviour, with their messages and invokes.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Behaviour : Component
	{
		bool enabledFlag = true;

		public bool enabled {
			get { return enabledFlag; }
			set {
				if (value == enabledFlag)
					return;
				enabledFlag = value;
				if (this is MonoBehaviour behaviour && gameObject != null && gameObject.activeInHierarchy) {
					if (value)
						behaviour.Wake ();
					else
						behaviour.Sleep ();
				}
			}
		}

		internal override void CopyFrom (Component original, Dictionary<object, object> map)
		{
			base.CopyFrom (original, map);
			enabledFlag = ((Behaviour)original).enabledFlag;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		bool awoken;
		bool live;
		internal bool started;

		/// <summary>Awake once, ever; then OnEnable when enabled and not already enabled.</summary>
		internal void Wake ()
		{
			if (!awoken) {
				awoken = true;
				Scene.Send (this, "Awake");
			}
			if (enabled && !live && gameObject.activeInHierarchy) {
				live = true;
				Scene.Send (this, "OnEnable");
			}
		}

		internal void Sleep ()
		{
			if (live) {
				live = false;
				Scene.Send (this, "OnDisable");
			}
		}

		public void Invoke (string methodName, float time)
		{
			Scene.Schedule (this, methodName, time, -1f);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Scene.Schedule (this, methodName, time, repeatRate);
		}

		public void CancelInvoke ()
		{
			Scene.Cancel (this, null);
		}

		public void CancelInvoke (string methodName)
		{
			Scene.Cancel (this, methodName);
		}
	}

	[System.AttributeUsage (System.AttributeTargets.Field)]
	public sealed class SerializeField : System.Attribute
	{
	}

	[System.AttributeUsage (System.AttributeTargets.Class)]
	public sealed class AddComponentMenu : System.Attribute
	{
		public AddComponentMenu (string menuName) { }
	}
}
