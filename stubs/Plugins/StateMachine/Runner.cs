// Stand-in for the visual state-machine framework's runtime: the StateMachine asset (a graph read from a data file,
// see StateMachineLoader.cs), its states and transitions, and StateMachineBehaviour, the component that runs a graph
// on its owner frame by frame with the named parameters the game sets.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine;

namespace StateMachine
{
	// The graph asset: the data of its JSON file (see StateMachineLoader.cs for the format). It makes fresh states,
	// actions and conditions for each owner that runs it.
	public class StateMachine : ScriptableObject
	{
		public string start;
		public Dictionary<string, JsonElement> parameters = new Dictionary<string, JsonElement>();
		public List<StateData> states = new List<StateData>();

		internal List<StateMachineLoader.StateNodes> compiled;

		public class StateData
		{
			public string name;
			public List<JsonElement> actions = new List<JsonElement>();
			public List<TransitionData> transitions = new List<TransitionData>();
		}

		public class TransitionData
		{
			public string to;
			public List<JsonElement> conditions = new List<JsonElement>();
		}
	}

	public class State
	{
		public const string AnyStateName = "Any State";

		public string Name { get; internal set; }
		public List<StateAction> Actions = new List<StateAction>();
		public List<StateTransition> Transitions = new List<StateTransition>();

		public override string ToString()
		{
			return Name;
		}
	}

	public class StateTransition
	{
		public State ToState;
		public List<StateCondition> Conditions = new List<StateCondition>();
	}

	public class StateMachineBehaviour : MonoBehaviour
	{
		StateMachine mStateMachine;
		State mCurrent;
		State mPending;
		State mAnyState;
		List<State> mStates = new List<State>();
		Dictionary<string, NamedParameter> mParameters = new Dictionary<string, NamedParameter>();

		public StateMachine stateMachine
		{
			get { return mStateMachine; }
		}

		public State currentState
		{
			get { return mCurrent ?? mPending; }
		}

		// Builds the graph's states for this owner; the start state is entered on the next frame.
		public void SetStateMachine(StateMachine sm)
		{
			if (mCurrent != null) Exit(mCurrent);
			if (sm.compiled == null) sm.compiled = StateMachineLoader.Compile(sm);
			mStateMachine = sm;
			mCurrent = null;
			mStates.Clear();
			mParameters.Clear();
			foreach (KeyValuePair<string, JsonElement> p in sm.parameters)
				mParameters[p.Key] = new ObjectParameter { Name = p.Key, Value = StateMachineLoader.Plain(p.Value) };
			Dictionary<string, State> byName = new Dictionary<string, State>();
			foreach (StateMachineLoader.StateNodes data in sm.compiled)
			{
				State s = new State { Name = data.name };
				foreach (StateMachineLoader.Node node in data.actions)
				{
					StateAction action = (StateAction)Create(node);
					action.Root = this;
					s.Actions.Add(action);
				}
				byName[data.name] = s;
				mStates.Add(s);
			}
			foreach (StateMachineLoader.StateNodes data in sm.compiled)
			{
				foreach (KeyValuePair<string, List<StateMachineLoader.Node>> t in data.transitions)
				{
					StateTransition transition = new StateTransition { ToState = byName[t.Key] };
					foreach (StateMachineLoader.Node node in t.Value)
					{
						StateCondition condition = (StateCondition)Create(node);
						condition.Root = this;
						transition.Conditions.Add(condition);
					}
					byName[data.name].Transitions.Add(transition);
				}
			}
			byName.TryGetValue(State.AnyStateName, out mAnyState);
			string first = sm.start ?? (sm.compiled.Count > 0 ? sm.compiled[0].name : null);
			mPending = first != null ? byName[first] : null;
		}

		object Create(StateMachineLoader.Node node)
		{
			object obj = Activator.CreateInstance(node.type);
			node.Fill(obj, this);
			return obj;
		}

		// The machine's parameter of that name, made on first use.
		internal NamedParameter GetParameter(string name)
		{
			NamedParameter p;
			if (!mParameters.TryGetValue(name, out p))
			{
				p = new ObjectParameter { Name = name };
				mParameters[name] = p;
			}
			return p;
		}

		public void SetParameter(string name, object value)
		{
			GetParameter(name).RawValue = value;
		}

		public State FindStateId(string name)
		{
			return mStates.Find(s => s.Name == name);
		}

		public void SetState(string name)
		{
			State s = FindStateId(name);
			if (s == null)
			{
				Debug.LogWarning("[StateMachineBehaviour] No state " + name + " in " + (mStateMachine != null ? mStateMachine.name : "(none)"));
				return;
			}
			SetState(s);
		}

		public void SetState(State state)
		{
			if (state == null) return;
			if (mCurrent != null) Exit(mCurrent);
			mPending = null;
			mCurrent = state;
			foreach (StateAction action in state.Actions)
			{
				action.enabled = true;
				action.finished = false;
			}
			foreach (StateAction action in state.Actions)
			{
				if (mCurrent != state) return;
				if (action.enabled) action.OnEnter();
			}
			foreach (StateTransition t in state.Transitions)
				foreach (StateCondition c in t.Conditions)
					c.OnEnter();
		}

		void Exit(State state)
		{
			foreach (StateAction action in state.Actions)
				if (action.enabled) action.OnExit();
		}

		protected virtual void Update()
		{
			if (mCurrent == null)
			{
				if (mPending != null) SetState(mPending);
				return;
			}
			State state = mCurrent;
			foreach (StateAction action in state.Actions)
			{
				if (mCurrent != state) return;
				if (action.enabled && !action.finished) action.OnUpdate();
			}
			if (mCurrent != state) return;
			StateTransition next = FindTransition(state);
			if (next == null && mAnyState != null && mAnyState != state)
			{
				next = FindTransition(mAnyState);
				if (next != null && next.ToState == state) next = null;
			}
			if (next != null) SetState(next.ToState);
		}

		// The first transition whose conditions all hold; one without conditions waits until every action finished.
		StateTransition FindTransition(State state)
		{
			foreach (StateTransition t in state.Transitions)
			{
				bool ok = true;
				if (t.Conditions.Count == 0)
				{
					foreach (StateAction action in state.Actions)
						if (!action.finished) ok = false;
				}
				else
				{
					foreach (StateCondition c in t.Conditions)
						if (!c.Validate())
						{
							ok = false;
							break;
						}
				}
				if (ok) return t;
			}
			return null;
		}
	}
}
