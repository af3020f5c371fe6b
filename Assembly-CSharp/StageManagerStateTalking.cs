///
/// TOP> ゲーム> ステージ管理 > セリフステートクラス
///
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;

/// <summary>
/// ステージ管理 > セリフ　ステートクラス。
/// </summary>
public class StageManagerStateTalking : StageManagerStateBase
{
    /// <summary>
    /// Lines still to be shown. MoveNextTalk removes the head of the list each time it displays a
    /// line.
    /// </summary>
    private List<Talk> talkList;
    private TalkingPanel talkPanel;
    private Action callback;
    /// <summary>
    /// When true, talkOver leaves the TalkingPanel open.
    /// </summary>
    private bool uncloseUI;

    public StageManagerStateTalking(StageManager sm) : base(sm)
    {
    }

    /// <summary>
    /// Setup stores the callback and flag, copies the talk lines for this sequence number, shows
    /// the first line, and puts the current player into idle.
    /// </summary>
    public void Setup(int _talkSeqNo, Action _callback, bool _uncloseUI = false)
    {
        callback = _callback;
        uncloseUI = _uncloseUI;

        talkList = new List<Talk>(ConfigManager.I.getTalkingBySeqNo(_talkSeqNo).ToArray());

        if (talkList == null)
        {
            Debug.LogWarning("[talk seqNo not found]: " + _talkSeqNo);

            talkOver();
            return;
        }

        MoveNextTalk();

        if (PlayerModel.I.currentPlayer != null)
            PlayerModel.I.currentPlayer.Idle(false);
    }

    /// <summary>
    /// talkOver closes the panel unless uncloseUI is set, runs the callback, and clears the
    /// player's queued attack. It runs the callback again each time it is called.
    /// </summary>
    void talkOver()
    {
        if (!uncloseUI)
        {
            UIManager.I.ClosePanel<TalkingPanel>();
        }

        if (callback != null)
        {
            callback();
        }


        if (PlayerModel.I.currentPlayer != null)
        {
            PlayerModel.I.currentPlayer.controller.ResetNextAttack();
        }
    }

    public void SkipTalk()
    {
        talkOver();
    }

    /// <summary>
    /// Each line creates a panel through UIManager and sets it up with that line. Once the list is
    /// empty, the talk ends through talkOver.
    /// </summary>
    public void MoveNextTalk()
    {
        if (talkList.Count > 0)
        {
            talkPanel = UIManager.I.CreatePanel<TalkingPanel>();
            talkPanel.Setup(talkList[0]);
            talkList.RemoveAt(0);
        }
        else
        {
            talkOver();
        }
    }


    /// <summary>
    /// ステート識別子に応じた値を返す。
    /// </summary>
    /// <returns>識別子の番号</returns>
    public override int GetID()
    {
        return (int)EStageState.Talking;
    }

    /// <summary>
    /// 操作可能状態を返す。
    /// </summary>
    public override bool IsInputEnable()
    {
        return false;
    }

    /// <summary>
    /// Counts the updates in which no panel exists and no lines remain.
    /// </summary>
    int ic = 0;

    /// <summary>
    /// ステート更新処理。
    /// </summary>
    public override IStateBase OnUpdate()
    {
        // When no panel exists and no lines remain, talkOver runs on the first such update and
        // then every 20th one, at ic values 0, 20, 40 and so on.
        if (UIManager.I.GetPanelFast<TalkingPanel>() == null)
        {
            if (talkList == null || talkList.Count == 0)
            {
                // Panel作るの失敗するので仕方がないから対症療法...
                if (ic++ % 20 == 0)
                    talkOver();
            }
        }

        return base.OnUpdate();
    }

    /// <summary>
    /// Each click on the panel advances to the next line or ends the talk.
    /// </summary>
    public void onClickPanel()
    {
        MoveNextTalk();
    }
}
