// Stand-in for the state-machine framework's graph assets: a graph is a plain JSON data file that
// Resources.Load("AISystem/<...>") reads (<Resources>/AISystem/<...>.json) into a StateMachine.StateMachine; this
// file turns its actions and conditions into the game's classes when an owner first runs it.
//
// Format:
// {
//   "$type": "StateMachine.StateMachine",    what Resources.Load makes of the file
//   "start": "Idle",                          the state entered first
//   "parameters": { "target": null, "durationTime": 0 },
//                                             the machine's named parameters with their first values
//                                             (numbers, true/false, strings, null, [x, y, z] for a Vector3)
//   "states": [
//     { "name": "Idle",
//       "actions": [ { "type": "GetNextSkillId", "store": "$skillid" } ],
//       "transitions": [
//         { "to": "Attack" },                 no conditions: taken once every action of the state has finished
//         { "to": "Leave", "conditions": [ { "type": "ExitStageTime", "time": 30 } ] }
//       ] },
//     { "name": "Any State", "transitions": [ ... ] }
//                                             the transitions of "Any State" are tried from every state
//   ]
// }
// "type" is a class name: full ("StateMachine.Action.MoveTarget") or short, looked up in StateMachine.Action,
// StateMachine.Action.UnityCamera and StateMachine.Condition. Every other key sets the public field of that name:
// for a parameter field (ObjectParameter, FloatParameter, ...) "$name" binds it to the machine's parameter `name`,
// "$owner" gives the owner's GameObject, and any other value is the field's own constant. A parameter field left out
// takes the owner when it is marked [RequiredField(DefaultReference.Owner)], and is otherwise none (isNone).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.Json;
using UnityEngine;

namespace StateMachine
{
	public static class StateMachineLoader
	{
		// An action or condition: its type and how to fill a fresh one for an owner.
		internal class Node
		{
			public Type type;
			public List<Action<object, StateMachineBehaviour>> steps = new List<Action<object, StateMachineBehaviour>>();

			public void Fill(object obj, StateMachineBehaviour owner)
			{
				foreach (Action<object, StateMachineBehaviour> step in steps)
					step(obj, owner);
			}
		}

		internal class StateNodes
		{
			public string name;
			public List<Node> actions = new List<Node>();
			public List<KeyValuePair<string, List<Node>>> transitions = new List<KeyValuePair<string, List<Node>>>();
		}

		internal static List<StateNodes> Compile(StateMachine sm)
		{
			List<StateNodes> states = new List<StateNodes>();
			foreach (StateMachine.StateData s in sm.states)
			{
				StateNodes state = new StateNodes { name = s.name };
				if (s.actions != null)
					foreach (JsonElement a in s.actions)
						state.actions.Add(MakeNode(a, typeof(StateAction)));
				if (s.transitions != null)
				{
					foreach (StateMachine.TransitionData t in s.transitions)
					{
						if (!sm.states.Exists(x => x.name == t.to)) throw new FormatException("state " + s.name + ": no state " + t.to);
						List<Node> conditions = new List<Node>();
						if (t.conditions != null)
							foreach (JsonElement c in t.conditions)
								conditions.Add(MakeNode(c, typeof(StateCondition)));
						state.transitions.Add(new KeyValuePair<string, List<Node>>(t.to, conditions));
					}
				}
				states.Add(state);
			}
			if (sm.start != null && !sm.states.Exists(x => x.name == sm.start)) throw new FormatException("no start state " + sm.start);
			return states;
		}

		static Type FindType(string name, Type baseType)
		{
			string[] names = { name, "StateMachine.Action." + name, "StateMachine.Action.UnityCamera." + name, "StateMachine.Condition." + name };
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
				foreach (string n in names)
				{
					Type t = asm.GetType(n);
					if (t != null && baseType.IsAssignableFrom(t)) return t;
				}
			throw new FormatException("no " + baseType.Name + " named " + name);
		}

		static Node MakeNode(JsonElement element, Type baseType)
		{
			Node node = new Node { type = FindType(element.GetProperty("type").GetString(), baseType) };
			foreach (FieldInfo f in node.type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				JsonElement v;
				bool given = element.TryGetProperty(f.Name, out v);
				FieldInfo field = f;
				if (typeof(NamedParameter).IsAssignableFrom(f.FieldType))
				{
					string bind = given && v.ValueKind == JsonValueKind.String && v.GetString().StartsWith("$") ? v.GetString().Substring(1) : null;
					object constant = given && bind == null ? Plain(v) : null;
					RequiredFieldAttribute req = f.GetCustomAttribute<RequiredFieldAttribute>();
					if (!given && req != null && req.reference == DefaultReference.Owner) bind = "owner";
					node.steps.Add((obj, owner) =>
					{
						NamedParameter p = (NamedParameter)Activator.CreateInstance(field.FieldType);
						p.Name = field.Name;
						if (bind == "owner") p.RawValue = owner.gameObject;
						else if (bind != null) p.reference = owner.GetParameter(bind);
						else if (given) p.RawValue = constant;
						field.SetValue(obj, p);
					});
				}
				else if (given)
				{
					object value = Convert(Plain(v), f.FieldType);
					node.steps.Add((obj, owner) => field.SetValue(obj, value));
				}
			}
			foreach (JsonProperty p in element.EnumerateObject())
				if (p.Name != "type" && node.type.GetField(p.Name, BindingFlags.Instance | BindingFlags.Public) == null)
					throw new FormatException(node.type.Name + " has no field " + p.Name);
			return node;
		}

		// A JSON value as a plain object: int or float, bool, string, null, or a Vector3 for [x, y, z].
		internal static object Plain(JsonElement v)
		{
			switch (v.ValueKind)
			{
			case JsonValueKind.Number:
				int i;
				if (v.TryGetInt32(out i)) return i;
				return v.GetSingle();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			case JsonValueKind.String:
				return v.GetString();
			case JsonValueKind.Array:
				List<float> xs = new List<float>();
				foreach (JsonElement x in v.EnumerateArray())
					xs.Add(x.GetSingle());
				return new Vector3(xs.Count > 0 ? xs[0] : 0f, xs.Count > 1 ? xs[1] : 0f, xs.Count > 2 ? xs[2] : 0f);
			default:
				return null;
			}
		}

		static object Convert(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value)) return value;
			if (type.IsEnum) return Enum.Parse(type, value.ToString());
			return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
