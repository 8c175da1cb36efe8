// Stand-in for the Unity engine: objects, components, the transform tree and Instantiate.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string nameField;
		public virtual string name { get => nameField; set => nameField = value; }
		internal bool destroyed;

		public static implicit operator bool(Object o) => !ReferenceEquals(o, null) && !o.destroyed;
		public static bool operator ==(Object a, Object b)
		{
			bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object other && this == other;
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		public override string ToString() => name + " (" + GetType().Name + ")";

		/// <summary>Takes effect at the end of the frame, as in the engine.</summary>
		public static void Destroy(Object obj)
		{
			if (obj) Engine.destroyQueue.Add(obj);
		}

		public static T Instantiate<T>(T original) where T : Object => Engine.Clone(original, null);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
			=> Engine.Clone(original, (position, rotation));
	}

	public class Component : Object
	{
		internal GameObject go;
		public GameObject gameObject => go;
		/// <summary>The name of its GameObject, as in the engine.</summary>
		public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }
		public Transform transform => go.transform;
		public string tag { get => go.tag; set => go.tag = value; }
		public T GetComponent<T>() => go.GetComponent<T>();
		public bool CompareTag(string t) => go.CompareTag(t);
		public void SendMessage(string method, object value = null) => go.SendMessage(method, value);
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field in this stub: setting it calls no OnEnable or OnDisable, unlike Unity,
		/// which calls them when a behaviour is enabled or disabled.
		/// </summary>
		public bool enabled = true;
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfField = true;
		internal bool isPrefab;
		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			var t = Array.IndexOf(types, typeof(RectTransform)) >= 0 ? new RectTransform() : new Transform();
			t.go = this;
			t.name = name;
			components.Add(t);
			Engine.roots.Add(this);
			foreach (var type in types) if (type != typeof(RectTransform)) AddComponent(type);
		}

		public Transform transform => (Transform)components[0];
		public GameObject gameObject => this;
		public bool activeSelf => activeSelfField;
		public bool activeInHierarchy => !destroyed && activeSelfField && !isPrefab && (transform.parent == null || transform.parent.go.activeInHierarchy);

		/// <summary>
		/// Turning an object on here only sends Awake to components not yet awoken, and turning it
		/// off sends nothing, while Unity also calls OnEnable and OnDisable.
		/// </summary>
		public void SetActive(bool value)
		{
			if (activeSelfField == value) return;
			activeSelfField = value;
			if (value) Engine.AwakeTree(this);
		}

		public bool CompareTag(string t) => tag == t;

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t && !c.destroyed) return t;
			return default;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			if (type == typeof(RectTransform) && !(transform is RectTransform)) return ToRect();
			if (typeof(Transform).IsAssignableFrom(type)) return transform;
			var c = (Component)Activator.CreateInstance(type);
			c.go = this;
			c.name = name;
			components.Add(c);
			if (activeInHierarchy) Engine.Awake(c);
			return c;
		}

		/// <summary>A UI object's transform is a RectTransform, in the same place of the tree.</summary>
		RectTransform ToRect()
		{
			var old = transform;
			var r = new RectTransform { go = this, name = name, localPosition = old.localPosition, localScale = old.localScale, localRotation = old.localRotation };
			r.parentField = old.parentField;
			if (old.parentField != null) old.parentField.children[old.parentField.children.IndexOf(old)] = r;
			foreach (var c in old.children) { c.parentField = r; r.children.Add(c); }
			components[0] = r;
			return r;
		}

		/// <summary>Calls the named method (private too) on every component, as the engine's SendMessage.</summary>
		public void SendMessage(string method, object value = null)
		{
			if (!activeInHierarchy) return;
			foreach (var c in components.ToArray())
			{
				if (c.destroyed) continue;
				var m = Engine.FindMethod(c.GetType(), method);
				// A component without the method is skipped silently here, while Unity's
				// SendMessage by default logs an error when no component receives it.
				if (m == null) continue;
				Engine.Invoke(c, m, m.GetParameters().Length == 0 ? null : new[] { value });
			}
		}

		/// <summary>The first active object of that name in the scene.</summary>
		public static GameObject Find(string name)
		{
			foreach (var root in Engine.roots.ToArray())
			{
				var found = Search(root.transform, name);
				if (found != null) return found;
			}
			return null;
		}

		static GameObject Search(Transform t, string name)
		{
			if (!t.go.activeInHierarchy) return null;
			// The whole name is compared here, so a '/' is not read as a path, unlike Unity's
			// GameObject.Find.
			if (t.go.name == name) return t.go;
			foreach (var c in t.children.ToArray())
			{
				var f = Search(c, name);
				if (f != null) return f;
			}
			return null;
		}
	}

	public class Transform : Component, System.Collections.IEnumerable
	{
		internal Transform parentField;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get => parentField;
			set => SetParent(value, true);
		}

		public int childCount => children.Count;
		public Transform GetChild(int index) => children[index];
		public System.Collections.IEnumerator GetEnumerator() => children.ToList().GetEnumerator();

		Vector3 ParentScale => parentField == null ? Vector3.one : parentField.lossyScale;
		public Vector3 lossyScale
		{
			get
			{
				var p = ParentScale;
				return new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			}
		}

		/// <summary>World position: the parent's position plus the local offset in the parent's scale (rotation not applied).</summary>
		public Vector3 position
		{
			get
			{
				if (parentField == null) return localPosition;
				var s = ParentScale;
				return parentField.position + new Vector3(localPosition.x * s.x, localPosition.y * s.y, localPosition.z * s.z);
			}
			set
			{
				if (parentField == null) { localPosition = value; return; }
				var s = ParentScale;
				var d = value - parentField.position;
				localPosition = new Vector3(Div(d.x, s.x), Div(d.y, s.y), Div(d.z, s.z));
			}
		}

		static float Div(float a, float b) => b == 0 ? 0 : a / b;

		public Quaternion rotation
		{
			get
			{
				var e = localRotation.eulerAngles;
				// Euler angles of the chain are added, which matches Unity's quaternion product
				// only for turns about one axis.
				for (var p = parentField; p != null; p = p.parentField) e = e + p.localRotation.eulerAngles;
				return Quaternion.Euler(e.x, e.y, e.z);
			}
			set
			{
				var e = value.eulerAngles;
				if (parentField != null) e = e - parentField.rotation.eulerAngles;
				localRotation = Quaternion.Euler(e.x, e.y, e.z);
			}
		}

		public Vector3 eulerAngles => rotation.eulerAngles;

		public void Rotate(float x, float y, float z)
		{
			var e = localRotation.eulerAngles;
			localRotation = Quaternion.Euler(e.x + x, e.y + y, e.z + z);
		}

		public void Translate(Vector3 v) => position = position + v;

		public void SetParent(Transform p, bool worldPositionStays)
		{
			var world = position;
			if (parentField != null) parentField.children.Remove(this);
			else Engine.roots.Remove(go);
			parentField = p;
			if (p != null) p.children.Add(this);
			else if (!go.isPrefab) Engine.roots.Add(go);
			// Only the position is kept, while Unity also keeps world rotation and scale.
			if (worldPositionStays) position = world;
			if (go.activeInHierarchy) Engine.AwakeTree(go);
		}

		public void SetSiblingIndex(int index)
		{
			var list = parentField != null ? parentField.children : null;
			// A root object keeps its place in this stub, while Unity reorders it among the
			// scene's roots.
			if (list == null) return;
			list.Remove(this);
			list.Insert(Math.Max(0, Math.Min(index, list.Count)), this);
		}

		/// <summary>A child by name, or by a path of names split by '/'.</summary>
		public Transform Find(string path)
		{
			Transform t = this;
			foreach (var part in path.Split('/'))
			{
				t = t.children.FirstOrDefault(c => c.go.name == part && !c.go.destroyed);
				if (t == null) return null;
			}
			return t;
		}

		public Transform FindChild(string path) => Find(path);
	}

	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition;
		public Vector2 anchorMin, anchorMax;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute { }

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }
}
