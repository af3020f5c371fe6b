/*
 * Drives a character's AI through a StateMachineBehaviour component that SetupAIController adds to
 * the owner and fills from a StateMachine asset loaded through Resources. Subclasses call
 * UpdateAIState at the start of each thinking tick. It switches the component off while thinking
 * is disabled, forces the Disable state while frozen, and returns to Idle once the freeze ends.
 * UpdateSensorInside refreshes the list of characters inside the sensor, and UpdateHate then gives
 * each new living enemy among them a hate entry.
 */
using UnityEngine;
using StateMachine;

public class AIControllerBase : ControllerBase
{
	public StateMachine.StateMachineBehaviour aiRuntimeController;

	public static string DisableStateName = "Disable";

	public static string IdleStateName = "Idle";

	public StateMachine.State disableState { get; set; }

	/// <summary>
	/// Set only when UpdateAIState itself pushes the Disable state, so a machine that enters
	/// Disable on its own is not pulled back to Idle.
	/// </summary>
	private bool isEnterDisableState;

	public override void SetAIState(string stateName)
	{
		if (aiRuntimeController != null)
		{
			aiRuntimeController.SetState(stateName);
		}
	}

	public override void SetParameter(string name, object data)
	{
		if (aiRuntimeController != null)
		{
			aiRuntimeController.SetParameter(name, data);
		}
	}

    public override void SetupAIController(string _path, TargetMode _targetMode)
    {
		base.SetupAIController(_path, _targetMode);
		// Removes any earlier component so a repeated setup does not leave the previous machine
		// running on the owner.
		if (aiRuntimeController != null)
		{
			Object.Destroy(aiRuntimeController);
		}
		aiRuntimeController = base.owner.gameObject.AddComponent<StateMachine.StateMachineBehaviour>();
		StateMachine.StateMachine stateMachine = Resources.Load(_path) as StateMachine.StateMachine;
		if (stateMachine != null)
		{
			aiRuntimeController.SetStateMachine(stateMachine);
			// Only assigned when the asset loads; after a failed load disableState keeps whatever
			// value it had before.
			disableState = aiRuntimeController.FindStateId(DisableStateName);
		}
		else
		{
			Debug.LogError("[AIControllerBase]Load Failed : " + _path);
		}
    }

	protected override void UpdateHate()
	{
		if (insideCharacters.Count > 0)
		{
			foreach (Character item in insideCharacters)
			{
				// Skips null and dead characters and any that already have an entry, so existing
				// hate values are never reset here.
				if (!(item == null) && !item.IsDead() && 
				base.owner.GetRelationship(item) == Character.Relationship.Enemy && 
				!base.owner.HateMap.ContainsKey(item))
				{
					base.owner.AddHate(item, 0f, item.getStageMonsterInitHate());
				}
			}
		}
		base.UpdateHate();
	}

	protected override void UpdateSensorInside()
	{
		if (base.owner.SensorArea != null)
		{
			// Without a sensor area the previous insideCharacters list is kept as is.
			insideCharacters = base.owner.SensorArea.GetCharactersInside(base.owner.SensorArea.FilterOwner);
		}
	}

	protected bool UpdateAIState()
	{
		if (IsDisableThinking())
		{
			if (aiRuntimeController != null)
			{
				aiRuntimeController.enabled = false;
			}
			return true;
		}
		aiRuntimeController.enabled = true;
		if (IsFreezeStatus())
		{
			// SetState is called only on the first frozen tick; later frozen ticks just return
			// true without re-entering the state.
			if (aiRuntimeController.currentState != disableState)
			{
				aiRuntimeController.SetState(disableState);
				isEnterDisableState = true;
			}
			return true;
		}
		if (isEnterDisableState && aiRuntimeController.currentState == disableState)
		{
			isEnterDisableState = false;
			aiRuntimeController.SetState(IdleStateName);
		}
		return false;
	}
}
