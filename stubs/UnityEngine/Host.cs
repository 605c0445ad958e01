// The stand-in engine's player loop (what Unity itself does around the scripts): loading the scene runs
// Awake and OnEnable on every active script, then Start; each frame runs the physics step, then Update,
// then LateUpdate on active objects' enabled scripts. A script's exception is logged, as Unity does.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		public static bool loaded { get; private set; }
		public static int generation { get; private set; }
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

		// Clears the scene and the engine's state, as a new start of the player does.
		public static void Reset()
		{
			objects.Clear();
			loaded = false;
			generation++;
			Application.openedUrls.Clear();
			Time.Reset();
			Input.Reset();
			Physics.Reset();
			Application.targetFrameRate = -1;
			Debug.errorCount = 0;
		}

		public static void Load()
		{
			loaded = true;
			var active = objects.FindAll(g => g.activeInHierarchy);
			foreach (GameObject go in active)
				foreach (Component c in go.components.ToArray()) AwakeAndEnable(c);
			foreach (GameObject go in active)
				foreach (Component c in go.components.ToArray()) StartOnce(c as MonoBehaviour);
		}

		public static void Frame()
		{
			Time.Advance();
			// Runs exactly one Physics.Step per frame, whatever the frame length; Unity steps
			// physics at fixedDeltaTime intervals, none or several per frame.
			Physics.Step();
			Run("Update");
			Run("LateUpdate");
		}

		static void Run(string message)
		{
			foreach (GameObject go in objects.ToArray())
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					// Scripts run in the order of the host's object list and each object's
					// components; Unity leaves the order between scripts undefined unless an
					// execution order is set.
					if (mb == null || !mb.enabled || !go.activeInHierarchy) continue;
					StartOnce(mb);
					Call(mb, message);
				}
		}

		static void StartOnce(MonoBehaviour mb)
		{
			if (mb == null || mb.started || !mb.enabled || !mb.gameObject.activeInHierarchy) return;
			mb.started = true;
			Call(mb, "Start");
		}

		static void AwakeAndEnable(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null) return;
			if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
			if (mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable");
		}

		internal static void Activate(GameObject root)
		{
			foreach (GameObject g in root.Subtree()) if (g.activeInHierarchy) ActivateOne(g);
		}
		internal static void ActivateOne(GameObject g) { foreach (Component c in g.components.ToArray()) AwakeAndEnable(c); }
		internal static void ActivateComponent(Component c) { AwakeAndEnable(c); }
		internal static void DeactivateOne(GameObject g)
		{
			foreach (Component c in g.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.awoken && mb.enabled) Call(mb, "OnDisable");
			}
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			string key = type.FullName + "::" + name;
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (mi.Name == name && mi.GetParameters().Length <= 1) { m = mi; break; }
			methods[key] = m;
			return m;
		}

		public static void Call(Component c, string name, params object[] args)
		{
			MethodInfo m = FindMethod(c.GetType(), name);
			if (m == null) return;
			Invoke(c, m, m.GetParameters().Length == 0 ? null : args);
		}

		internal static void Invoke(Component c, MethodInfo m, object[] args)
		{
			try
			{
				if (args != null)
				{
					ParameterInfo p = m.GetParameters()[0];
					if (args[0] != null && !p.ParameterType.IsInstanceOfType(args[0]) && args[0] is IConvertible)
						args = new object[] { Convert.ChangeType(args[0], p.ParameterType) };
				}
				m.Invoke(c, args);
			}
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}
	}
}
