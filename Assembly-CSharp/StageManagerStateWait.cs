///
/// TOP> ゲーム> ステージ管理 > プレイヤーが撤退して、コマンドの応答を待つ状態
///
using UnityEngine;

/// <summary>
/// ステージ管理 > プレイヤーが撤退して、コマンドの応答を待つ状態
/// </summary>
public class StageManagerStateWait : StageManagerStateBase
{
    /// <summary>
    /// Seconds of waiting before leaving this state for PvP play.
    /// </summary>
    private static float ExpiredTime = 2.5f;  // 通信タイムアウトの起算時間

    /// <summary>
    /// Reset to 0 in OnEnter and advanced with scaled Time.deltaTime in OnUpdate.
    /// </summary>
    private float escapeTimer;
    /// <summary>
    /// OnEnter does not reset this, so each instance creates the wait panel at most once.
    /// </summary>
    private bool isCreated;
    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public StageManagerStateWait(StageManager sm) : base(sm)
    {
    }

    /// <summary>
    /// ステート識別子に応じた値を返す。
    /// </summary>
    /// <returns>識別子の番号</returns>
    public override int GetID()
    {
        return (int)EStageState.Wait;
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
        escapeTimer = 0;
    }

    /// <summary>
    /// ステート更新処理。
    /// </summary>
    public override IStateBase OnUpdate()
    {
        escapeTimer += Time.deltaTime;

       
        // The wait panel appears only after 0.8 seconds.
        if (escapeTimer > .8f && !isCreated)
        {
            isCreated = true;
            UIManager.I.CreatePanel<ArenaWaitPanel>();
        }



        // After 2.5 seconds the panel is closed, and the owner's play state is returned. Group PvP
        // categories get their own play state, and other categories get plain PvP.
        if (escapeTimer > ExpiredTime)
        {
            UIManager.I.ClosePanel<ArenaWaitPanel>();
            if (Util.Is_Group_PVP_BattleType(PlayerModel.I.mQuestCategory))
                return owner.PlayingGroupPvP(PlayerModel.I.mQuestCategory);
            else
                return owner.PlayingPvP();
        }


        return base.OnUpdate();
    }    
}
