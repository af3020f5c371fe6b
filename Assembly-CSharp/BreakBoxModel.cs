using UnityEngine;

/// <summary>
/// Breakable box spawn; its Breakable config shares the monster entry id, as the trigger's does.
/// </summary>
public class BreakBoxModel : SpawnModel
{
	public BreakBox breakBoxObject;

	public BreakBoxModel() : base()
	{
	}

	public override StageObject getStageObject()
	{
		return breakBoxObject;
	}

	/// <summary>
	/// Marks the box popped and registers it with the stage objects.
	/// </summary>
	public override StageObject PopStageObject(StageModel stageModel, bool showBirthEffect)
	{
		base.PopStageObject(stageModel, showBirthEffect);
		Vector3 attackPos;
		float attackRot;
		stageModel.stageData.getSpawnById(cfgStageMonster.spawnId, out attackPos, out attackRot);

		breakBoxObject = Singleton<CharacterManager>.I.createBreakBox(cfgStageMonster.monsterEntry, attackPos, attackRot);

		breakBoxObject.Setup(this);

		breakBoxObject.myTransform.position = Util.GetValidRayCastPosForObject(attackPos);

		isPopComplete = true;
		isDead = false;

		Singleton<CharacterManager>.I.stageObjects.Add(breakBoxObject);
		return breakBoxObject;
	}
}
