// Stand-in for the state-machine framework's own general conditions and actions, which graphs use beside the game's
// (Assembly-CSharp/StateMachine/): a parameter set or not, a parameter's value, time spent in the state, a
// property of one of the owner's components; a random point in a box, a call of a method of the owner's components.
using System;
using System.Reflection;
using UnityEngine;

namespace StateMachine.Condition
{
	// Holds when the parameter holds an object (a live one, for an engine object), or with isNull when it holds none.
	[Serializable]
	public class IsNull : StateCondition
	{
		public ObjectParameter variable;
		public bool isNull = true;

		public override bool Validate()
		{
			object v = variable.Value;
			bool none = v == null || (v is UnityEngine.Object && (UnityEngine.Object)v == null);
			return none == isNull;
		}
	}

	// Holds when the parameter equals value (a constant, or another parameter when bound).
	[Serializable]
	public class CompareParameter : StateCondition
	{
		public ObjectParameter variable;
		public ObjectParameter value;

		public override bool Validate()
		{
			return Equals(Convert.ToString(variable.Value), Convert.ToString(value.Value));
		}
	}

	// Holds once the state has run for the seconds given.
	[Serializable]
	public class StateTime : StateCondition
	{
		public FloatParameter seconds;
		float entered;

		public override void OnEnter()
		{
			entered = Time.time;
		}

		public override bool Validate()
		{
			return Time.time - entered >= seconds.Value;
		}
	}

	// Holds when the named property (or field) of the owner's component of that type equals value.
	[Serializable]
	public class CompareProperty : StateCondition
	{
		[ObjectType(typeof(GameObject)), RequiredField(DefaultReference.Owner)]
		public ObjectParameter gameObject;
		public string component;
		public string property;
		public ObjectParameter value;

		public override bool Validate()
		{
			GameObject go = gameObject.Value as GameObject;
			Component c = go != null ? go.GetComponent(component) : null;
			if (c == null)
				return false;
			object v;
			PropertyInfo p = c.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (p != null)
				v = p.GetValue(c, null);
			else
				v = c.GetType().GetField(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(c);
			return Equals(Convert.ToString(v), Convert.ToString(value.Value));
		}
	}
}

namespace StateMachine.Action
{
	// The framework's own action: stores a random point of the box [minX, maxX] x [minY, maxY] x [minZ, maxZ].
	[Serializable]
	public class RandomPosition : StateAction
	{
		public FloatParameter minX;
		public FloatParameter maxX;
		public FloatParameter minY;
		public FloatParameter maxY;
		public FloatParameter minZ;
		public FloatParameter maxZ;
		public Vector3Parameter store;

		public override void OnEnter()
		{
			store.Value = new Vector3(UnityEngine.Random.Range(minX.Value, maxX.Value), UnityEngine.Random.Range(minY.Value, maxY.Value), UnityEngine.Random.Range(minZ.Value, maxZ.Value));
			Finish();
		}
	}
}

namespace StateMachine.Action
{
	// The framework's own action: calls the named method of the owner's components, with value for a method that
	// takes one argument, and the parameters' defaults for the others.
	[Serializable]
	public class SendMessage : StateAction
	{
		[ObjectType(typeof(GameObject)), RequiredField(DefaultReference.Owner)]
		public ObjectParameter gameObject;
		public string methodName;
		public ObjectParameter value;

		public override void OnEnter()
		{
			GameObject go = gameObject.Value as GameObject;
			if (go != null)
			{
				foreach (Component c in go.GetComponents<Component>())
				{
					MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					if (m == null)
						continue;
					ParameterInfo[] ps = m.GetParameters();
					object[] args = new object[ps.Length];
					for (int i = 0; i < ps.Length; i++)
						args[i] = i == 0 && !value.isNone ? value.Value : ps[i].DefaultValue;
					m.Invoke(c, args);
				}
			}
			Finish();
		}
	}
}
