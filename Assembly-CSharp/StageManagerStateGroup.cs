/*
 * A group battle state. Setup records the category and shows its battle UI, entry marks the player
 * as after a fight, and each update runs the owner's arena mission-complete and monster-trigger
 * checks.
 */
using UnityEngine;

public class StageManagerStateGroup : StageManagerStateBase
{
    Cfg.QuestCategory pvpType;

    public StageManagerStateGroup(StageManager sm) : base(sm) { }
    public override int GetID() { return (int)StageManager.State.Group; }
    public override bool IsInputEnable() { return true; }

    public void Setup(Cfg.QuestCategory type)
    {
        // The battle UI is shown here rather than in OnEnter, so the call to Setup decides when it
        // appears.
        pvpType = type;
        Singleton<UIManager>.I.ShowBattleUI(pvpType);
    }
    public override void OnEnter(IStateBase prev_state)
    {
        Singleton<PlayerModel>.I.afterFight = true;
        base.OnEnter(prev_state);
    }
    public override void OnExit(IStateBase next_state)
    {
        base.OnExit(next_state);
    }
    public override IStateBase OnUpdate()
    {
        owner.onArenaMissionComplete();
        owner.onArenaUpdateTriggerCreateMonster();
        return base.OnUpdate();
    }
}
