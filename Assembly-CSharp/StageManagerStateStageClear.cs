///
/// TOP> ゲーム> ステージ管理 > クリアーステートクラス
///
using UnityEngine;
using Cfg;

/// <summary>
/// ステージ管理 > クリアーステートクラス。
/// </summary>
public class StageManagerStateStageClear : StageManagerStateBase
{
    /// <summary>
    /// Current phase of the clear sequence. OnEnter chooses the first phase, and each phase method
    /// below sets the next one when OnUpdate decides the wait is over.
    /// </summary>
    private Step step;
    /// <summary>
    /// Seconds spent in the current phase. Every phase method resets it to 0. OnUpdate adds
    /// RealTime.deltaTime, so the 0.2 time scale set in FirstState does not stretch the waits.
    /// </summary>
    private float timer;

    public bool noScaleTime;

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public StageManagerStateStageClear(StageManager sm) : base(sm)
    {
    }

    /// <summary>
    /// ステート識別子に応じた値を返す。
    /// </summary>
    /// <returns>識別子の番号</returns>
    public override int GetID()
    {
        return (int)EStageState.Clear;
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

        SoundManager.I.StopMusic(0.1f);

        // These resets run once on entry, before any phase starts, whatever the quest category.
        PlayerModel.I.currentDeck.Reset();

        //止まるの防止
        PlayerModel.I.currentPlayer.MoveSpeed = 0f;
        PlayerModel.I.currentPlayer.IsDuringPush = false;
        PlayerModel.I.currentPlayer.IsDuringKnockBack = false;
        PlayerModel.I.currentPlayer.controller.ResetNextAttack();

        if (PlayerModel.I.currentFriend != null)
        {
            // 仲間の仲良くなる抽選処理
            PlayerModel.I.currentFriend.Candidate();
        }

        // The battle UI is hidden here for both the tower path and the normal path.
        UIManager.I.HiddenBattleUI();

        // Tower quests skip the slow-motion phase and run TowerWait, then Tower, then the
        // after-talk check. Every other category runs First, then Second, then the after-talk
        // check.
        if (PlayerModel.I.mQuestCategory == QuestCategory.Tower)
            TowerWaitState();
        else
            FirstState();
    }

    private void FirstState()
    {
        step = Step.First;
        timer = 0f;

        // The game slows to 0.2 speed and the flag is raised after the scale is set. SecondState
        // clears the flag before it restores the scale to 1.
        TimeManager.I.SetTimeScale(0.2f);
        TimeManager.I.unableSetTimeScale = true;
    }

    private void TowerWaitState()
    {
        step = Step.TowerWait;
        timer = 0f;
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
        // スローがかかって時間がノーマルに戻らないので、自前で対応
        timer += RealTime.deltaTime;

        // Each case keeps this state until its real-time wait passes, then calls the next phase
        // method, which resets timer. For example, First waits 1.5 real seconds, which is only 0.3
        // game seconds at scale 0.2. Talking and Finished have no case and go straight to
        // base.OnUpdate.
        switch (step)
        {
            case Step.First:
                if (timer < 1.5f)
                    return this;

                SecondState();
                break;

            case Step.TowerWait:
                if (timer < 1.5f)
                    return this;

                TowerState();
                break;

            // Tower waits 3 seconds, longer than the other phases, while the animation started in
            // TowerState plays out.
            case Step.Tower:
                if (timer < 3f)
                    return this;

                AfterTalkState();
                break;

            case Step.Second:
                if (timer < 1.5f)
                    return this;

                AfterTalkState();
                break;
        }

        return base.OnUpdate();
    }

    private void TowerState()
    {
        timer = 0;
        step = Step.Tower;

        // The camera stops following the player and, if a CameraController exists in the scene,
        // its transform is restored.
        Singleton<UIManager>.I.setFollowCameraPlayer(null);

        CameraController cc = Object.FindObjectOfType<CameraController>();
        if (cc != null)
        {
            cc.restoreTransform(true);
        }

        Animation tommarAnim = GameObject.Find("Scene/Model/cj_xk01/TX_DamengShengjiang_DH").GetComponent<Animation>();
        tommarAnim.Play();

        // アニメの演出を見せるためにプレイヤーを柱の前にTPする
        CardModel cmCard = PlayerModel.I.battleDeck.GetAliveCardModel();
        // The move happens only when the battle deck still has a living card whose model has a
        // player.
        if (cmCard != null)
        {
            Player player = cmCard.player;
            if (player != null)
            {
                // Spawn entry 20 of the current stage is the one destination for every player
                // moved below.
                SpawnData sd = owner.currentStageData.getSpawnById(20);

                player.DestroySpell(false);
                player.controller.SetAIState("Any State");
                player.MoveToPos(sd.position);

                // Every other living card's player gets the same treatment and destination. Null
                // or dead entries are skipped, and so is the player already moved above.
                for (int i = 0; i < PlayerModel.I.battleDeck.CardList.Count; i++)
                {
                    if (PlayerModel.I.battleDeck.CardList[i] == null || PlayerModel.I.battleDeck.CardList[i].IsDead)
                        continue;

                    Player op = PlayerModel.I.battleDeck.CardList[i].player;
                    if (op != null && op != player)
                    {
                        op.DestroySpell(false);
                        op.controller.SetAIState("Any State");
                        op.MoveToPos(sd.position);
                    }
                }
            }
        }
    }

    private void SecondState()
    {
        timer = 0f;

        // The flag is cleared before calling SetTimeScale(1f), the reverse of the order used in
        // FirstState.
        TimeManager.I.unableSetTimeScale = false;
        TimeManager.I.SetTimeScale(1f);

        PlayerModel.I.PlayCelebrate();

        step = Step.Second;
    }

    private void AfterTalkState()
    {
        // The after-talk runs only once per quest entry. It needs a nonzero afterTalkId, no saved
        // after-talk mark for this entry, and a talk-enabled quest category.
        if (owner.currentQuest.afterTalkId != 0 &&
        	!SaveDataManager.I.GetQuestAfterTalked(owner.currentQuest.entry) &&
          	Util.isTalkQuestCategory(PlayerModel.I.mQuestCategory))
        {
            step = Step.Talking;

            // The entry is marked as talked before the talk starts, so a later clear of the same
            // quest goes straight to Result.
            SaveDataManager.I.SetQuestAfterTalked(owner.currentQuest.entry);

            StageManagerStateTalking talking = new StageManagerStateTalking(owner);
            // When a talk runs, the talking state's callback calls owner.Result, so the result is
            // shown only after the talk ends. Without a talk, Result is called at once below.
            talking.Setup(owner.currentQuest.afterTalkId, () =>
            {
                owner.Result();
            });

            owner.StateContext.SetState(talking);
        }
        else
        {
            step = Step.Finished;

            owner.Result();
        }
    }

    private enum Step
    {
        First,
        TowerWait,
        Tower,
        Second,
        Talking,
        Finished
    }
}
