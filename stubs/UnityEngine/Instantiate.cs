// Stand-in for Object.Instantiate's copy: a deep copy of a GameObject hierarchy and its components, done the
// way the engine serialises: each component is made fresh (its constructor and field initialisers run) and
// then gets the copied values of its serialised fields (public, not [NonSerialized]; for
// the stand-ins' own components every field).
// A field that points at an object inside the copied hierarchy points at its copy. Awake/OnEnable run on
// the copies when they are active. Any other Object (a ScriptableObject, a Material, ...) is copied field by field.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Cloner
	{
		internal static Object Clone(Object original)
		{
			if (original == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if (go == null && comp == null)
			{
				Object copy = (Object)CopyFields(original);
				copy.destroyed = false;
				copy.RenewInstanceId();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			GameObject source = go ?? comp.gameObject;
			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<Component> made = new List<Component>();
			GameObject root = CopyTree(source, null, map, made);
			root.name = source.name + "(Clone)";
			foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
				if (pair.Key is Component && !(pair.Key is Transform))
					CopySerialized((Component)pair.Key, (Component)pair.Value, map);
			foreach (Component c in made)
				EngineHost.ComponentAdded(c);
			// ComponentAdded runs Awake per component of active objects; objects made inactive wait for SetActive.
			return go != null ? (Object)root : (Object)map[comp];
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map, List<Component> made)
		{
			GameObject dst = new GameObject(src.name, false);
			map[src] = dst;
			map[src.transform] = dst.transform;
			dst.layer = src.layer;
			dst.tag = src.tag;
			dst.blank = src.blank;
			dst.hideFlags = src.hideFlags;
			dst.SetActiveQuiet(src.activeSelf);
			if (parent != null)
				dst.transform.SetParent(parent, false);
			dst.transform.localPosition = src.transform.localPosition;
			dst.transform.localRotation = src.transform.localRotation;
			dst.transform.localScale = src.transform.localScale;
			foreach (Component c in src.components)
			{
				if (c is Transform || c.destroyed)
					continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.owner = dst;
				dst.components.Add(copy);
				map[c] = copy;
				made.Add(copy);
			}
			foreach (Transform child in src.transform.children)
				if (!child.gameObject.destroyed)
					CopyTree(child.gameObject, dst.transform, map, made);
			return dst;
		}

		static void CopySerialized(Component src, Component dst, Dictionary<object, object> map)
		{
			if (src is Behaviour)
				((Behaviour)dst).SetEnabledQuiet(((Behaviour)src).enabled);
			for (Type t = src.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != null; t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!IsSerialized(f))
						continue;
					f.SetValue(dst, Remap(f.GetValue(src), map));
				}
			}
		}

		internal static bool IsSerialized(FieldInfo f)
		{
			if (f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false))
				return false;
			if (!f.IsPublic && !IsStandIn(f.DeclaringType))
				return false;
			return IsSerializableType(f.FieldType);
		}

		// The stand-ins' own components (engine, NGUI, ...) keep their state in plain private fields where the
		// real ones have [SerializeField]: all of it is copied, but for fields marked [NonSerialized].
		static bool IsStandIn(Type t)
		{
			string asm = t.Assembly.GetName().Name;
			return asm == "UnityEngine" || asm == "Plugins";
		}

		static bool IsSerializableType(Type t)
		{
			if (t.IsArray)
				return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
			if (t.IsGenericType)
				return t.GetGenericTypeDefinition() == typeof(List<>) && IsSerializableType(t.GetGenericArguments()[0]);
			if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsPointer)
				return false;
			return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.IsDefined(typeof(SerializableAttribute), false);
		}

		static object Remap(object value, Dictionary<object, object> map)
		{
			object mapped;
			if (value == null)
				return null;
			if (value is Object)
				return map.TryGetValue(value, out mapped) ? mapped : value;
			if (value is Array)
			{
				Array a = (Array)value;
				Array copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
					copy.SetValue(Remap(a.GetValue(i), map), i);
				return copy;
			}
			if (value is IList && value.GetType().IsGenericType)
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object o in (IList)value)
					copy.Add(Remap(o, map));
				return copy;
			}
			if (value.GetType().IsClass && value.GetType().IsDefined(typeof(SerializableAttribute), false) && !(value is string))
			{
				// a plain [Serializable] class is copied like the component that holds it
				object copy = CopyFields(value);
				foreach (FieldInfo f in value.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					f.SetValue(copy, IsSerialized(f) ? Remap(f.GetValue(value), map) : f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
				return copy;
			}
			return value;
		}

		static object CopyFields(object original)
		{
			MethodInfo clone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
			return clone.Invoke(original, null);
		}
	}
}
