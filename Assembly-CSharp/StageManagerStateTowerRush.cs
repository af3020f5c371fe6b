///
/// TOP> ゲーム> ステージ管理 > タワー攻略時の抜けだしステートクラス
///
using UnityEngine;

/// <summary>
/// ステージ管理 > タワー攻略時の抜けだしステートクラス
/// </summary>
public class StageManagerStateTowerRush : StageManagerStateBase
{
    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public StageManagerStateTowerRush(StageManager sm) : base(sm)
    {
    }

    /// <summary>
    /// ステート識別子に応じた値を返す。
    /// </summary>
    /// <returns>識別子の番号</returns>
    public override int GetID()
    {
        return (int)EStageState.TowerRush;
    }

    /// <summary>
    /// 操作可能状態を返す。
    /// </summary>
    public override bool IsInputEnable()
    {
        return false;
    }

    /// <summary>
    /// Enter時の挙動を行う。(ゲームステートからのNotify('Enter')時に通知あり)
    /// </summary>
    public override void OnEnter(IStateBase prev_state)
    {
        UIManager.I.HiddenBattleUI();

        base.OnEnter(prev_state);
    }

    /// <summary>
    /// Exit時の挙動を行う。(ゲームステートからのNotify('Exit')時に通知あり)
    /// </summary>
    public override void OnExit(IStateBase next_state)
    {
        base.OnExit(next_state);
    }

    /// <summary>
    /// ステート更新処理。
    /// </summary>
    public override IStateBase OnUpdate()
    {
        return base.OnUpdate();
    }
}
