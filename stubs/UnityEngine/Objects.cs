// Stand-in for the Unity 4 engine's object model (UnityEngine.dll): Object, GameObject, Component,
// Behaviour, MonoBehaviour. Written for this project from the scripts' use; the life cycle runs in Host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		public virtual string name { get { return objectName; } set { objectName = value; } }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		/// <summary>
		/// Only a null reference counts as false in this stub; Unity also treats a destroyed object
		/// as false.
		/// </summary>
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null); }

		// A deep copy of a GameObject (or of a component's GameObject), its children and components.
		public static Object Instantiate(Object original)
		{
			Component c = original as Component;
			GameObject go = c != null ? c.gameObject : (GameObject)original;
			var map = new Dictionary<Object, Object>();
			GameObject copy = GameObject.CloneTree(go, null, map);
			copy.name = go.name + "(Clone)";
			copy.transform.position = go.transform.position;
			copy.transform.rotation = go.transform.rotation;
			foreach (var pair in map)
				if (pair.Key is Component) ((Component)pair.Value).CopyFieldsFrom((Component)pair.Key, map);
			if (Host.loaded && copy.activeInHierarchy) Host.Activate(copy);
			return c != null ? map[c] : copy;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			var list = new List<T>();
			foreach (GameObject go in Host.objects.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				if (go is T) list.Add(go as T);
				foreach (Component c in go.components) if (c is T) list.Add(c as T);
			}
			return list.ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;
		public Transform transform { get; private set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.Bind(this);
			components.Add(transform);
			Host.objects.Add(this);
		}

		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			var before = Subtree().Where(g => g.activeInHierarchy).ToList();
			active = value;
			if (!Host.loaded) return;
			foreach (GameObject g in Subtree())
			{
				bool was = before.Contains(g);
				if (!was && g.activeInHierarchy) Host.ActivateOne(g);
				else if (was && !g.activeInHierarchy) Host.DeactivateOne(g);
			}
		}

		internal IEnumerable<GameObject> Subtree()
		{
			yield return this;
			foreach (Transform child in transform.children.ToArray())
				foreach (GameObject g in child.gameObject.Subtree()) yield return g;
		}

		/// <summary>
		/// Only an exact name matches here, unlike Unity, where a name containing '/' is followed
		/// as a path through the hierarchy.
		/// </summary>
		public static GameObject Find(string name)
		{
			foreach (GameObject go in Host.objects)
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.Bind(this);
			components.Add(c);
			if (Host.loaded && activeInHierarchy) Host.ActivateComponent(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return components.OfType<T>().FirstOrDefault(); }
		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c)); }
		public Component GetComponent(string typeName)
		{
			return components.FirstOrDefault(c => { for (Type t = c.GetType(); t != null; t = t.BaseType) if (t.Name == typeName) return true; return false; });
		}
		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		IEnumerable<GameObject> ActiveSubtree()
		{
			if (!activeInHierarchy) yield break;
			foreach (GameObject g in Subtree()) if (g.activeInHierarchy) yield return g;
		}
		public T GetComponentInChildren<T>() where T : Component { return GetComponentsInChildren<T>().FirstOrDefault(); }
		public Component GetComponentInChildren(Type type) { return ActiveSubtree().Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null); }
		public T[] GetComponentsInChildren<T>() where T : Component { return ActiveSubtree().SelectMany(g => g.GetComponents<T>()).ToArray(); }
		public T GetComponentInParent<T>() where T : Component
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return null;
		}

		// Calls the method on every script of this object, whatever its access; no receiver: an error.
		public void SendMessage(string methodName) { Send(methodName, null, false); }
		public void SendMessage(string methodName, object value) { Send(methodName, value, true); }
		void Send(string methodName, object value, bool hasValue)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
			{
				if (!(c is MonoBehaviour)) continue;
				MethodInfo m = Host.FindMethod(c.GetType(), methodName);
				if (m == null) continue;
				received = true;
				object[] args = m.GetParameters().Length == 0 ? null : new object[] { hasValue ? value : null };
				Host.Invoke(c, m, args);
			}
			if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}

		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		internal static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			var copy = new GameObject(src.name);
			copy.active = src.active;
			map[src] = copy;
			map[src.transform] = copy.transform;
			copy.transform.CopyLocal(src.transform);
			if (parent != null) copy.transform.AttachLocal(parent);
			foreach (Component c in src.components)
			{
				if (c is Transform) continue;
				var cc = (Component)Activator.CreateInstance(c.GetType(), true);
				cc.Bind(copy);
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in src.transform.children)
				CloneTree(child.gameObject, copy.transform, map);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; private set; }
		internal void Bind(GameObject go) { gameObject = go; }

		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Collider collider { get { return gameObject.collider; } }
		public Animation animation { get { return gameObject.animation; } }
		public Camera camera { get { return gameObject.camera; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public Component GetComponent(string typeName) { return gameObject.GetComponent(typeName); }
		public T[] GetComponents<T>() where T : Component { return gameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return gameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return gameObject.GetComponentsInChildren<T>(); }
		public T GetComponentInParent<T>() where T : Component { return gameObject.GetComponentInParent<T>(); }
		public void SendMessage(string methodName) { gameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

		// Field values go over to the copy; references inside the copied tree point at the copies.
		internal virtual void CopyFieldsFrom(Component src, Dictionary<Object, Object> map)
		{
			// Every instance field, private and unserialized ones too, is copied here, unlike
			// Unity, whose Instantiate copies only serialized fields.
			for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsDefined(typeof(NonCopiedAttribute), false)) continue;
					f.SetValue(this, Remap(f.GetValue(src), map));
				}
		}

		static object Remap(object v, Dictionary<Object, Object> map)
		{
			Object o = v as Object;
			// A Material outside the copied tree is duplicated here, unlike Unity, where the clone
			// keeps referring to the same material asset.
			if (o != null) { Object m; return map.TryGetValue(o, out m) ? m : (o is Material ? new Material((Material)o) : o); }
			var arr = v as Array;
			if (arr != null)
			{
				var copy = (Array)arr.Clone();
				for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
				return copy;
			}
			// Only arrays get their own copy; a List or any other object that is not a UnityEngine
			// Object stays shared with the original, unlike Unity, which gives the clone its own
			// copy of serialized lists and classes.
			return v;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	internal sealed class NonCopiedAttribute : Attribute { }

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				MonoBehaviour mb = this as MonoBehaviour;
				if (mb == null || !Host.loaded || !mb.awoken || !gameObject.activeInHierarchy) return;
				Host.Call(mb, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		[NonCopied] internal bool awoken, started;
	}
}
