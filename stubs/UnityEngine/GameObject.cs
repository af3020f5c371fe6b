// Stand-in for UnityEngine.GameObject: a node of the scene tree with its component list, active flags
// (SetActive runs Awake/OnEnable/OnDisable like the engine), AddComponent/GetComponent*, Find by name or path,
// tag and layer. A "blank" object (a placeholder for missing art, see Resources.cs) adds a component asked of it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed partial class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		Transform transformComponent;
		bool activeSelfFlag = true;
		internal bool keepOnLoad;	// DontDestroyOnLoad on the root
		internal bool isAsset;		// a prefab template from Resources: not in the scene, no life cycle
		internal bool blank;		// placeholder for missing art: child paths and components asked of it are made

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name) : this(name, false)
		{
		}

		internal GameObject(string name, bool asset)
		{
			this.name = name;
			isAsset = asset;
			transformComponent = new Transform();
			transformComponent.owner = this;
			this.components.Add(transformComponent);
			if (!asset)
				EngineHost.gameObjects.Add(this);
		}

		public Transform transform
		{
			get { return transformComponent; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		/// <summary>
		/// Any number is kept here; Unity takes only layers 0 to 31 and logs an error otherwise.
		/// </summary>
		public int layer { get; set; }

		/// <summary>
		/// Any string is kept here; Unity throws when the tag is not defined in its tag list.
		/// </summary>
		public string tag { get; set; } = "Untagged";

		public bool activeSelf
		{
			get { return activeSelfFlag; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (isAsset || destroyed || !activeSelfFlag)
					return false;
				Transform p = transformComponent.parent;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value)
				return;
			bool was = activeInHierarchy;
			activeSelfFlag = value;
			if (activeInHierarchy != was)
				EngineHost.ActivationChanged(this, !was);
		}

		// sets activeSelf without life-cycle calls (copies under construction)
		internal void SetActiveQuiet(bool value)
		{
			activeSelfFlag = value;
		}

		// ---- components ----
		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			return AddComponentInternal(componentType, blank);
		}

		internal Component AddComponentInternal(Type type, bool fillFields)
		{
			if (type == typeof(Transform))
				return transformComponent;
			foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
				foreach (Type r in new Type[] { req.m_Type0, req.m_Type1, req.m_Type2 })
					if (r != null && GetComponentNoAdd(r) == null)
						AddComponentInternal(r, fillFields);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.owner = this;
			components.Add(c);
			if (fillFields)
				Placeholders.FillFields(c);
			EngineHost.ComponentAdded(c);
			return c;
		}

		internal Component GetComponentNoAdd(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed)
					return c;
			return null;
		}

		public Component GetComponent(Type type)
		{
			Component c = GetComponentNoAdd(type);
			// On a blank placeholder a missing widget component is made and returned here, whereas
			// Unity's GetComponent gives null when none is attached.
			if (c == null && blank && Placeholders.CanAdd(type) && Placeholders.IsWidgetType(type))
				c = AddComponentInternal(type, true);
			return c;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components)
				if (c.GetType().Name == type && !c.destroyed)
					return c;
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			foreach (Component c in components)
				if (c is T && !c.destroyed)
					list.Add((T)(object)c);
			return list.ToArray();
		}

		public Component GetComponentInChildren(Type type)
		{
			return GetComponentInChildren(type, false);
		}

		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			if (!includeInactive && !activeInHierarchy && !isAsset)
				return null;
			Component c = GetComponentNoAdd(type);
			if (c != null)
				return c;
			foreach (Transform child in transformComponent.children)
			{
				c = child.gameObject.GetComponentInChildren(type, includeInactive);
				if (c != null)
					return c;
			}
			return blank ? GetComponent(type) : null;	// a blank placeholder gives the widget asked of it, as GetComponent does
		}

		public T GetComponentInChildren<T>()
		{
			return (T)(object)GetComponentInChildren(typeof(T), false);
		}

		public Component GetComponentInParent(Type type)
		{
			for (Transform t = transformComponent; t != null; t = t.parent)
			{
				Component c = t.gameObject.GetComponentNoAdd(type);
				if (c != null)
					return c;
			}
			return null;
		}

		public T GetComponentInParent<T>()
		{
			return (T)(object)GetComponentInParent(typeof(T));
		}

		internal void CollectInChildren(Type type, bool includeInactive, List<Component> list)
		{
			if (!includeInactive && !activeInHierarchy && !isAsset)
				return;
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed)
					list.Add(c);
			foreach (Transform child in transformComponent.children.ToArray())
				child.gameObject.CollectInChildren(type, includeInactive, list);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<Component> list = new List<Component>();
			CollectInChildren(typeof(T), includeInactive, list);
			T[] result = new T[list.Count];
			for (int i = 0; i < list.Count; i++)
				result[i] = (T)(object)list[i];
			return result;
		}

		// Unity 4 shortcuts
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		/// <summary>
		/// Does nothing here; Unity poses the object as the clip is at that time.
		/// </summary>
		public void SampleAnimation(AnimationClip clip, float time)
		{
		}

		// Calls the named method on every component of this object that declares it (any access level).
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool found = false;
			foreach (Component c in components.ToArray())
			{
				if (c.destroyed || !(c is MonoBehaviour))
					continue;
				MethodInfo m = EngineHost.FindMessage(c.GetType(), methodName);
				if (m == null)
					continue;
				found = true;
				ParameterInfo[] ps = m.GetParameters();
				EngineHost.Invoke(c, m, ps.Length == 0 ? null : new object[] { value });
			}
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
		}

		// ---- lookup ----
		// Find by name (or by "A/B" path, "/A/B" from a root) among the active scene objects.
		public static GameObject Find(string name)
		{
			bool fromRoot = name.StartsWith("/");
			string path = fromRoot ? name.Substring(1) : name;
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			foreach (GameObject go in EngineHost.gameObjects.ToArray())
			{
				if (go.destroyed || go.name != first || !go.activeInHierarchy)
					continue;
				if (fromRoot && go.transform.parent != null)
					continue;
				if (slash < 0)
					return go;
				Transform t = go.transform.FindExisting(path.Substring(slash + 1));
				if (t != null && t.gameObject.activeInHierarchy)
					return t.gameObject;
			}
			return null;
		}

		internal override void DestroyNow()
		{
			EngineHost.DestroyGameObject(this);
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}
}
