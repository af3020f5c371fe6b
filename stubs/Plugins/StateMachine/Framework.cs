// Stand-in for the visual state-machine framework that Assembly-CSharp/StateMachine/ extends: the base classes
// of actions and conditions, the typed parameters and the attributes the game's actions carry.
using System;
using UnityEngine;

namespace StateMachine
{
	public enum DefaultReference
	{
		Owner,
		Required,
		None,
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class InfoAttribute : Attribute
	{
		public string category;
		public string description;
		public string url;
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class ActionCategoryAttribute : Attribute
	{
		public string category;

		public ActionCategoryAttribute(string category)
		{
			this.category = category;
		}
	}

	// A field the graph must fill; with DefaultReference.Owner an empty one takes the machine's owner.
	[AttributeUsage(AttributeTargets.Field)]
	public class RequiredFieldAttribute : Attribute
	{
		public DefaultReference reference;
		public bool required;

		public RequiredFieldAttribute(DefaultReference reference = DefaultReference.Required, bool required = true)
		{
			this.reference = reference;
			this.required = required;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class ObjectTypeAttribute : Attribute
	{
		public Type type;

		public ObjectTypeAttribute(Type type)
		{
			this.type = type;
		}
	}

	// A value an action or condition reads: its own constant, or the machine's parameter of that name when bound.
	public abstract class NamedParameter
	{
		public string Name;
		internal NamedParameter reference;
		internal bool none = true;
		object mValue;

		public bool isNone
		{
			get { return reference == null && none; }
		}

		public object RawValue
		{
			get { return reference != null ? reference.RawValue : mValue; }
			set
			{
				if (reference != null)
				{
					reference.RawValue = value;
					return;
				}
				mValue = value;
				none = false;
			}
		}
	}

	public class ObjectParameter : NamedParameter
	{
		public object Value
		{
			get { return RawValue; }
			set { RawValue = value; }
		}
	}

	public class FloatParameter : NamedParameter
	{
		public float Value
		{
			get { return RawValue == null ? 0f : Convert.ToSingle(RawValue); }
			set { RawValue = value; }
		}

		public static implicit operator float(FloatParameter p)
		{
			return p.Value;
		}
	}

	public class IntParameter : NamedParameter
	{
		public int Value
		{
			get { return RawValue == null ? 0 : Convert.ToInt32(RawValue); }
			set { RawValue = value; }
		}

		public static implicit operator int(IntParameter p)
		{
			return p.Value;
		}
	}

	public class BoolParameter : NamedParameter
	{
		public bool Value
		{
			get { return RawValue != null && Convert.ToBoolean(RawValue); }
			set { RawValue = value; }
		}

		public static implicit operator bool(BoolParameter p)
		{
			return p.Value;
		}
	}

	public class Vector3Parameter : NamedParameter
	{
		public Vector3 Value
		{
			get { return RawValue is Vector3 ? (Vector3)RawValue : Vector3.zero; }
			set { RawValue = value; }
		}

		public static implicit operator Vector3(Vector3Parameter p)
		{
			return p.Value;
		}
	}

	// Something a state does: OnEnter when the state is entered, OnUpdate each frame until it finishes, OnExit when
	// the state is left. A state whose actions have all finished takes its transitions without conditions.
	[Serializable]
	public abstract class StateAction
	{
		public bool enabled = true;
		internal bool finished;

		public StateMachineBehaviour Root { get; internal set; }

		public virtual void OnEnter()
		{
		}

		public virtual void OnUpdate()
		{
		}

		public virtual void OnExit()
		{
		}

		public void Finish()
		{
			finished = true;
		}
	}

	// An action on the AudioSource of its gameObject (the owner when the graph names none).
	[Serializable]
	public abstract class AudioSourceAction : StateAction
	{
		[ObjectType(typeof(GameObject)), RequiredField(DefaultReference.Owner)]
		public ObjectParameter gameObject;

		protected AudioSource audio { get; private set; }

		public override void OnEnter()
		{
			GameObject go = gameObject.Value as GameObject;
			audio = go != null ? go.GetComponent<AudioSource>() : null;
			if (audio == null)
			{
				enabled = false;
				Debug.LogWarning("Missing Component! " + GetType() + " requires an AudioSource. Action disabled!");
			}
		}
	}

	// A test of a transition: every condition of a transition must Validate for it to be taken.
	[Serializable]
	public abstract class StateCondition
	{
		public StateMachineBehaviour Root { get; internal set; }

		public virtual void OnEnter()
		{
		}

		public abstract bool Validate();
	}
}
