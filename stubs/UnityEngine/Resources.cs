// Stand-in for UnityEngine.Resources and the placeholders that take the place of the missing art.
// - "GUI/Panels/<Name>" and "GUI/Prefabs/<Name>": a blank prefab object named <Name> carrying NGUI's UIPanel and
//   the game's component of that name (both found by name over the loaded assemblies). On a blank object a child
//   path that is looked up is made blank, a widget (engine or plug-in component) asked of it with GetComponent is added, and the null
//   GameObject/Component fields of the game's components on it are filled with blank children named after the field.
//   What a prefab's inspector wired between its parts, where a job needs it, is in the optional data file
//   <EngineHost.ResourcesPath>/GUI/.../<Name>.json: {"set": [{"object": "popList", "component": "UIPopupList",
//   "field": "textLabel", "ref": "currentlbl"}]} sets that field to the object at "ref" (or to the component of the
//   field's type on it), "refs" (a list of such objects, for an array or List field: the inspector's list), or to
//   "value" (a JSON value, null for a field the prefab left empty, {} for a material; an engine property such as a
//   collider's isTrigger takes one too), or to a list of one event calling a script's method on the object or on the
//   prefab's own object ("call": "MailItem.btnClick", a button's onClick); an entry with no
//   "field" puts that component on the object, one with "active" shows or hides it, one with "prefab" takes it out of
//   the prefab: a prefab of its own that a field points at (a list row's template). The objects a missing scene
//   holds are blank placeholders too (EngineHost.Placeholder).
// - A prefab of the missing art ("Character/…", "Weapon/…", "Model/…", "Effect/…" and the other art folders below,
//   when no typed data file stands there): a blank placeholder object named after it, wired like a UI prefab from
//   <path>.json where there is one; a null asset field (a texture, a material…) of a blank object's component is a blank asset.
// - Any other path: the data file <EngineHost.ResourcesPath>/<path>.json, deserialised with System.Text.Json
//   (public fields and properties by name) into the asked type, or into the type named by a top-level "$type"
//   entry when the caller asks for plain Object (an object inside may name a subclass of its field's asset class
//   by "$type" too); null when there is no such file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
	public sealed partial class Resources
	{
		static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			return Load(path, typeof(Object));
		}

		public static T Load<T>(string path) where T : Object
		{
			return Load(path, typeof(T)) as T;
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			Object found;
			if (cache.TryGetValue(path, out found) && found != null && systemTypeInstance.IsInstanceOfType(found))
				return found;
			if (path.StartsWith("GUI/Panels/") || path.StartsWith("GUI/Prefabs/"))
			{
				found = Placeholders.MakePrefab(path.Substring(path.LastIndexOf('/') + 1));
				string wiring = Path.Combine(EngineHost.ResourcesPath, path + ".json");
				if (File.Exists(wiring))
					Placeholders.Wire((GameObject)found, JsonNode.Parse(File.ReadAllText(wiring)).AsObject());
			}
			else
				found = LoadData(path, systemTypeInstance);
			if (found == null && Array.IndexOf(ArtFolders, path.Split('/')[0]) >= 0 && systemTypeInstance.IsAssignableFrom(typeof(GameObject)))
				found = Placeholders.MakeArt(path.Substring(path.LastIndexOf('/') + 1), path);
			if (found != null)
				cache[path] = found;
			return found;
		}

		static readonly string[] ArtFolders = { "Character", "Weapon", "Model", "Breakable", "Trigger", "Misc", "CameraAnime", "Effect", "WeaponEffect", "SkyBox" };

		internal static void ClearCache()
		{
			cache.Clear();
		}

		static Object LoadData(string path, Type asked)
		{
			string file = Path.Combine(EngineHost.ResourcesPath, path + ".json");
			if (!File.Exists(file))
				return null;
			return FromJson(File.ReadAllText(file), asked, Path.GetFileName(path));
		}

		internal static Object FromJson(string json, Type asked, string name)
		{
			JsonObject node = JsonNode.Parse(json).AsObject();
			Type type = asked;
			JsonNode typeName;
			if (node.TryGetPropertyValue("$type", out typeName))
			{
				node.Remove("$type");
				Type named = Placeholders.FindType(typeName.GetValue<string>(), typeof(Object));
				if (named != null && asked.IsAssignableFrom(named))
					type = named;
			}
			if (type.IsAbstract || type == typeof(Object))
				return null;
			JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true, AllowOutOfOrderMetadataProperties = true, TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { Subclasses } } };
			Object o = (Object)node.Deserialize(type, options);
			if (o != null && string.IsNullOrEmpty(o.name))
				o.name = name;
			return o;
		}
	}

	public sealed partial class Resources
	{
		// An asset field of a base class (SpellData's EffectWrap items) holds any of its subclasses, named by "$type".
		static void Subclasses(JsonTypeInfo info)
		{
			if (info.Kind != JsonTypeInfoKind.Object || !typeof(Object).IsAssignableFrom(info.Type) || info.Type.IsSealed)
				return;
			List<Type> derived = new List<Type>();
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = a.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach (Type t in types)
					if (t != null && t.IsSubclassOf(info.Type) && !t.IsAbstract && !t.ContainsGenericParameters)
						derived.Add(t);
			}
			if (derived.Count == 0)
				return;
			info.PolymorphismOptions = new JsonPolymorphismOptions { TypeDiscriminatorPropertyName = "$type", IgnoreUnrecognizedTypeDiscriminators = true };
			foreach (Type t in derived)
				info.PolymorphismOptions.DerivedTypes.Add(new JsonDerivedType(t, t.Name));
		}
	}

	public static partial class EngineHost
	{
		/// <summary>A blank placeholder object of a scene that is not in the code: child paths looked up on it and
		/// components asked of it are made, and the inspector fields of the components added to it are filled.</summary>
		public static GameObject Placeholder(string name)
		{
			GameObject go = new GameObject(name);
			go.blank = true;
			return go;
		}

		/// <summary>Wires a placeholder from the data file Resources/&lt;dataPath&gt;.json, where there is one.</summary>
		public static void Wire(GameObject placeholder, string dataPath)
		{
			string wiring = Path.Combine(ResourcesPath, dataPath + ".json");
			if (File.Exists(wiring))
				Placeholders.Wire(placeholder, JsonNode.Parse(File.ReadAllText(wiring)).AsObject());
		}
	}

	internal static class Placeholders
	{
		[ThreadStatic]
		static int fillDepth;
		static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();

		// A type by full or short name, derived from baseType, over the loaded assemblies (the game's first).
		internal static Type FindType(string name, Type baseType)
		{
			Type best;
			string key = name + "," + baseType.FullName;
			if (typeCache.TryGetValue(key, out best) && best != null)
				return best;
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = a.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types;
				}
				foreach (Type t in types)
				{
					if (t == null || (t.FullName != name && t.Name != name) || !baseType.IsAssignableFrom(t))
						continue;
					if (best == null || a.GetName().Name == "Assembly-CSharp" || t.FullName == name)
						best = t;
				}
			}
			typeCache[key] = best;
			return best;
		}

		// An engine or plug-in component (a widget of the missing art), not one of the game's own scripts.
		internal static bool IsWidgetType(Type t)
		{
			string asm = t.Assembly.GetName().Name;
			return asm == "UnityEngine" || asm == "Plugins";
		}

		internal static bool CanAdd(Type t)
		{
			return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && !t.ContainsGenericParameters && t != typeof(Transform);
		}

		// The blank template of a UI prefab: not in the scene; Instantiate makes the live copy.
		internal static GameObject MakePrefab(string name)
		{
			GameObject go = new GameObject(name, true);
			go.blank = true;
			Type panel = FindType("UIPanel", typeof(Component));
			if (panel != null)
				go.AddComponentInternal(panel, false);
			Type own = FindType(name, typeof(Component));
			if (own != null && CanAdd(own) && go.GetComponentNoAdd(own) == null)
				go.AddComponentInternal(own, true);
			return go;
		}

		// Sets the fields that the prefab's inspector wired (see the top of this file).
		internal static void Wire(GameObject prefab, JsonObject data)
		{
			JsonNode list;
			if (!data.TryGetPropertyValue("set", out list))
				return;
			foreach (JsonNode item in list.AsArray())
			{
				string path = item["object"].GetValue<string>();
				GameObject obj = path == "." ? prefab : prefab.transform.Find(path).gameObject;
				if (item["active"] != null)
				{
					obj.SetActive(item["active"].GetValue<bool>());	// {"object", "active"}: the object shown or hidden as the prefab has it
					continue;
				}
				if (item["prefab"] != null)
				{
					obj.transform.SetParent(null, false);	// {"object", "prefab": true}: a list row's template, a prefab of its own
					continue;
				}
				Type type = FindType(item["component"].GetValue<string>(), typeof(Component));
				Component comp = item["add"] != null ? obj.AddComponent(type) : obj.GetComponentNoAdd(type) ?? obj.AddComponent(type);	// "add": one more of that component (e.g. four colliders)
				if (item["field"] == null)
					continue;	// {"object", "component"} alone: the prefab's object carries that component (e.g. a list row's script)
				FieldInfo field = comp.GetType().GetField(item["field"].GetValue<string>(), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (field == null)
				{
					// an engine property ({"field": "isTrigger", "value": true} on a collider)
					PropertyInfo prop = comp.GetType().GetProperty(item["field"].GetValue<string>());
					prop.SetValue(comp, item["value"].Deserialize(prop.PropertyType, wiredValues));
					continue;
				}
				object value;
				if (item["refs"] != null)
				{
					Type element = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType.GetGenericArguments()[0];
					JsonArray names = item["refs"].AsArray();
					Array parts = Array.CreateInstance(element, names.Count);
					for (int i = 0; i < names.Count; i++)
					{
						GameObject target = prefab.transform.Find(names[i].GetValue<string>()).gameObject;
						parts.SetValue(element == typeof(GameObject) ? (object)target : target.GetComponent(element), i);
					}
					value = field.FieldType.IsArray ? parts : Activator.CreateInstance(field.FieldType, parts);
				}
				else if (item["call"] != null)
				{
					// "call": "MailItem.btnClick": the inspector's event list (a button's onClick) calls that script's method on this object (or the prefab's own)
					string[] call = item["call"].GetValue<string>().Split('.');
					Type script = FindType(call[0], typeof(Component));
					IList calls = (IList)Activator.CreateInstance(field.FieldType);
					calls.Add(Activator.CreateInstance(field.FieldType.GetGenericArguments()[0], obj.GetComponentNoAdd(script) ?? prefab.GetComponentNoAdd(script), call[1]));
					value = calls;
				}
				else if (item["ref"] != null)
				{
					GameObject target = prefab.transform.Find(item["ref"].GetValue<string>()).gameObject;
					value = field.FieldType == typeof(GameObject) ? (object)target : target.GetComponent(field.FieldType);
				}
				else
				{
					value = item["value"].Deserialize(field.FieldType, wiredValues);
				}
				field.SetValue(comp, value);
			}
		}

		static readonly JsonSerializerOptions wiredValues = new JsonSerializerOptions { TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { NewMaterial } } };

		// A material that the inspector set ("value": {} on a widget's material) is made as the engine makes one, from no shader.
		static void NewMaterial(JsonTypeInfo info)
		{
			if (info.Type == typeof(Material))
				info.CreateObject = () => new Material((Shader)null);
		}

		// The blank template of a model, weapon or effect prefab of the missing art.
		internal static GameObject MakeArt(string name, string path)
		{
			GameObject go = new GameObject(name, true);
			go.blank = true;
			EngineHost.Wire(go, path);	// the parts the prefab carried, where a job needs them (the GUI prefabs' data format)
			return go;
		}

		internal static GameObject MakeChild(GameObject parent, string name)
		{
			GameObject go = new GameObject(name, parent.isAsset);
			go.blank = true;
			go.layer = parent.layer;
			go.transform.SetParent(parent.transform, false);
			return go;
		}

		// Fills the null GameObject and Component fields (and arrays of them) that the inspector would have set.
		internal static void FillFields(Component c)
		{
			string asm = c.GetType().Assembly.GetName().Name;
			if (!(c is MonoBehaviour) || asm == "UnityEngine" || asm == "Plugins" || fillDepth > 3)
				return;
			fillDepth++;
			try
			{
				for (Type t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						if (!Cloner.IsSerialized(f) || f.IsDefined(typeof(HideInInspector), false))
							continue;
						Type ft = f.FieldType;
						if (ft.IsArray && IsWidget(ft.GetElementType()))
						{
							Array a = (Array)f.GetValue(c) ?? Array.CreateInstance(ft.GetElementType(), 0);
							for (int i = 0; i < a.Length; i++)
								if (a.GetValue(i) == null)
									a.SetValue(MakeWidget(c.gameObject, f.Name + i, ft.GetElementType()), i);
							f.SetValue(c, a);
						}
						else if (IsWidget(ft) && !IsMadeAtRunTime(ft) && (f.GetValue(c) as Object) == null)
						{
							f.SetValue(c, MakeWidget(c.gameObject, f.Name, ft));
						}
						else if (IsArt(ft) && (f.GetValue(c) as Object) == null)
						{
							Object art = (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(ft);
							art.RenewInstanceId();
							art.name = f.Name;
							f.SetValue(c, art);
						}
					}
				}
			}
			finally
			{
				fillDepth--;
			}
		}

		// An asset the inspector would have referenced: a texture, material, clip… (not a data asset).
		static bool IsArt(Type t)
		{
			return typeof(Object).IsAssignableFrom(t) && !t.IsAbstract && !typeof(Component).IsAssignableFrom(t)
				&& t != typeof(GameObject) && t != typeof(Object) && !typeof(ScriptableObject).IsAssignableFrom(t);
		}

		// A character (the game's StageObject) is made by the game as it runs, never a part that a prefab wires.
		static bool IsMadeAtRunTime(Type t)
		{
			Type stageObject = FindType("StageObject", typeof(Component));
			return stageObject != null && stageObject.IsAssignableFrom(t);
		}

		static bool IsWidget(Type t)
		{
			return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t);
		}

		static object MakeWidget(GameObject parent, string name, Type type)
		{
			Transform existing = parent.transform.FindExisting(name);
			GameObject child = existing != null ? existing.gameObject : MakeChild(parent, name);
			if (type == typeof(GameObject))
				return child;
			if (type == typeof(Transform))
				return child.transform;
			if (!CanAdd(type))
				return null;
			return child.GetComponentNoAdd(type) ?? child.AddComponentInternal(type, true);
		}
	}
}
