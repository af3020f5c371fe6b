/*
 * Editor stage state with input always on. Each frame it runs the owner's boss bar, battle UI,
 * monster trigger and stopper updates, and returns itself to stay current.
 */
using System.Collections.LiteCollections;
using UnityEngine;

public class StageManagerStateEditor : StageManagerStateBase
{
    public StageManagerStateEditor(StageManager sm) : base(sm)
	{
	}
	public override int GetID()
	{
		return (int)StageManager.State.Editor;
	}
	public override bool IsInputEnable()
	{
		return true;
	}
    public override IStateBase OnUpdate()
    {
        owner.onUpdateBattleBossHpBar();
        owner.onUpdateBattleUIGo();
        owner.onUpdateTriggerCreateMonster();
        owner.onUpdateStopper();
        return this;
    }
}
