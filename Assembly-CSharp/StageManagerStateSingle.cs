/*
 * A one-on-one arena battle state with input enabled. Entry shows the Arena battle UI, and each
 * update runs the owner's arena mission-complete check before the base update.
 */
using UnityEngine;

public class StageManagerStateSingle : StageManagerStateBase
{
    public StageManagerStateSingle(StageManager sm) : base(sm) { }
    public override int GetID() { return (int)StageManager.State.Single; }

    public override bool IsInputEnable() { return true; }

    public override void OnStart()
    {
        base.OnStart();
    }
    public override void OnEnter(IStateBase prev_state)
    {


        // The category is always Arena here, whereas the group state gets its category from Setup.
        Singleton<UIManager>.I.ShowBattleUI(Cfg.QuestCategory.Arena);
        base.OnEnter(prev_state);
    }

    public override void OnExit(IStateBase next_state)
    {
        base.OnExit(next_state);
    }


    public override IStateBase OnUpdate()
    {
        owner.onArenaMissionComplete();
        return base.OnUpdate();
    }
}
