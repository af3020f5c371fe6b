///
/// TOP> ゲーム> ステージ管理 > 入場ステートクラス
///
using UnityEngine;
using Cfg;

/// <summary>
/// ステージ管理 > 入場ステートクラス。
/// </summary>
public class StageManagerStateStageIn : StageManagerStateBase
{
    /// <summary>
    /// Phase of the entry sequence. OnStart sets it to StartMission and OnUpdate advances it.
    /// </summary>
    private Step step;
    /// <summary>
    /// Seconds in the current phase, counted with scaled Time.deltaTime. Each Enter method resets
    /// it.
    /// </summary>
    private float stateTimer;

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public StageManagerStateStageIn(StageManager sm) : base(sm)
    {
    }

    /// <summary>
    /// ステート識別子に応じた値を返す。
    /// </summary>
    /// <returns>識別子の番号</returns>
    public override int GetID()
    {
        return (int)EStageState.In;
    }

    /// <summary>
    /// 操作可能状態を返す。
    /// </summary>
    public override bool IsInputEnable()
    {
        return false;
    }

    /// <summary>
    /// ゲーム始動時の動作。(ステートマシン起動後、最初まで回ってきた際)
    /// </summary>
    public override void OnStart()
    {
        // The first living card of the battle deck is placed on the stage before the first update
        // runs.
        step = Step.StartMission;

        DeckModel deckModel = PlayerModel.I.battleDeck;
        CardModel card = deckModel.GetAliveCardModel();
        StageManager.I.ReplaceCharacter(card, false);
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
        stateTimer += Time.deltaTime;

        switch (step)
        {
            // On the first update the quest category decides the path. Tower quests play the drop
            // animation, and all other quests finish entry at once.
            case Step.StartMission:
                if (PlayerModel.I.mQuestCategory == QuestCategory.Tower)
                    EnterTower();
                else
                    EnterFinish();
                break;
            // The tower path waits 1 second for the animation, then 0.5 seconds of shake, about
            // 1.5 seconds before EnterFinish.
            case Step.TowerAnim:
                if (stateTimer < 1f)
                    return this;

                EnterTowerShake();
                break;
            case Step.TowerShake:
                if (stateTimer < 0.5f)
                    return this;

                EnterFinish();
                break;
        }

        // This state always returns itself. Leaving it happens through owner.StateContext.SetState
        // or the owner's Playing methods, called from EnterFinish and EnterPlayState.
        return this;
    }

    private void EnterFinish()
    {
        // Setting Finished first means later updates fall through the switch without re-entering a
        // phase.
        step = Step.Finished;
        stateTimer = 0f;

        BattleUI battleUI = UIManager.I.ShowBattleUI(owner.currentQuest.catetory);

        // The before-talk plays only once per quest entry. It needs a nonzero beforeTalkId, no
        // saved before-talk mark, and a talk-enabled category. The mark is saved before the talk
        // starts.
        if (owner.currentQuest.beforeTalkId != 0 && !SaveDataManager.I.GetQuestBeforeTalked(owner.currentQuest.entry) && Util.isTalkQuestCategory(PlayerModel.I.mQuestCategory))
        {
            SaveDataManager.I.SetQuestBeforeTalked(owner.currentQuest.entry);

            StageManagerStateTalking talking = new StageManagerStateTalking(owner);
            // Play begins only from the talk's callback, so a shown talk must end before the
            // battle starts.
            talking.Setup(owner.currentQuest.beforeTalkId, () =>
            {
                EnterPlayState();
            });

            owner.StateContext.SetState(talking);
        }
        else
        {
            EnterPlayState();
        }
    }

    private void EnterTower()
    {
        step = Step.TowerAnim;
        stateTimer = 0f;

        Animation tommarAnim = GameObject.Find("Scene/Model/cj_xk01/TX_DilaoShengjiang_DH").GetComponent<Animation>();
        tommarAnim.Play();

        SoundManager.I.PlaySFX("ui_towerFall");
    }

    private void EnterTowerShake()
    {
        step = Step.TowerShake;
        stateTimer = 0f;


        // The upward shake lasts 0.5 seconds, the same length as the TowerShake wait in OnUpdate.
        CameraAnimation.CameraShake(new Vector3(0f, 1f, 0f), 0.5f, true);

        SoundManager.I.PlaySFX("ui_towerFallEnd");
    }

    private void EnterPlayState()
    {
        // The tip text is set to the quest requirement string before play starts.
        TipsDlg.I.SetText(CommonFunc.I.GetQuestRequirementStr());
        // FightTitan quests use their own play entry on the owner.
        if (PlayerModel.I.mQuestCategory == QuestCategory.FightTitan)
        {
            owner.PlayingFightTitan();
        }
        else
        {
            owner.Playing();
        }
    }

    private enum Step
    {
        StartMission,
        TowerAnim,
        TowerShake,
        Finished
    }
}
