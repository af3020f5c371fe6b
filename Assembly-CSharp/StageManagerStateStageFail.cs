///
/// TOP> ゲーム> ステージ管理 > 失敗ステートクラス
///
using UnityEngine;

/// <summary>
/// ステージ管理 > 失敗ステートクラス。
/// </summary>
public class StageManagerStateStageFail : StageManagerStateBase
{
    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public StageManagerStateStageFail(StageManager sm) : base(sm)
    {
    }

    /// <summary>
    /// セットアップ処理。
    /// </summary>
    /// <param name="_callback">ビーコン終了時に実行するデリゲート</param>
    public void Setup(System.Action _callback)
    {
    }

    /// <summary>
    /// ステート識別子に応じた値を返す。
    /// </summary>
    /// <returns>識別子の番号</returns>
    public override int GetID()
    {
        return (int)EStageState.Fail;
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
        base.OnEnter(prev_state);
    }
}
