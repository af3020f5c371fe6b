/*
 * The main combat state. Each update drives the owner's boss HP bar, UI, monster triggers, stopper
 * and mission checks. For quest entries 1 to 3 in the Normal category, on the first fight of each,
 * it also runs a tutorial indicator. The indicator shows a move prompt for three seconds, then a
 * skill prompt whenever the first deck card can use its action skill and an enemy is alive. The
 * indicator pauses while a tutorial or talking panel is open and is cleaned up on exit.
 */
using UnityEngine;

public class StageManagerStatePlaying : StageManagerStateBase
{
    UIIndicator uiIndicator;
    enum Step
    {
        Null = -1,
        moveToPos = 0,
        normalSkill = 1,
        actionSkill = 2,
    }

    /// <summary>
    /// Stays at Null until the move prompt has been shown.
    /// </summary>
    Step step = Step.Null;

    /// <summary>
    /// Seconds since the move prompt appeared, in Unity's scaled Time.deltaTime.
    /// </summary>
    float timeEscape = 0;
    public StageManagerStatePlaying( StageManager sm )
        : base( sm )
    {}

    public override int GetID() { return (int)StageManager.State.Playing; }

    public override bool IsInputEnable()
    {
        return true;
    }
    /// <summary>
    /// Also writes to save data: it marks the quest as fought, so it returns true only on the first
    /// fight of each of entries 1, 2 and 3.
    /// </summary>
    bool needShowIndicator()
    {
        if(Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Normal)
        {
            if(Singleton<StageManager>.I.currentQuest == null) return false;
            if( Singleton<StageManager>.I.currentQuest.entry == 1 ||
                Singleton<StageManager>.I.currentQuest.entry == 2 ||
                Singleton<StageManager>.I.currentQuest.entry == 3 )
            {
                if( !Singleton<SaveDataManager>.I.GetQuestIsFight(Singleton<StageManager>.I.currentQuest.entry) )
                {
                    Singleton<SaveDataManager>.I.SetQuestIsFight(Singleton<StageManager>.I.currentQuest.entry);
                    return true;
                }
            }
        }
        return false;
    }
    public override void OnStart()
    {
        Singleton<PlayerModel>.I.afterFight = true;

        if (null != Singleton<PlayerModel>.I.currentPlayer && null != Singleton<PlayerModel>.I.currentPlayer.controller)
        {
            Singleton<PlayerModel>.I.currentPlayer.controller.ResetNextAttack();
        }

        timeEscape = 0;
        if(needShowIndicator())
        {

            uiIndicator = new UIIndicator();
            // Reset so a new indicator starts again from the move prompt.
            step = Step.Null;
        }
    }

    public override void OnExit( IStateBase next_state )
    {
        if (uiIndicator != null) 
        {
            uiIndicator.Cleanup();
            uiIndicator = null;
        }
        base.OnExit(next_state);
    }


    public override IStateBase OnUpdate()
    {
        owner.onUpdateBattleBossHpBar();
        owner.onUpdateBattleUIGo();
        owner.onUpdateTriggerCreateMonster();
        owner.onUpdateStopper();
        owner.onMissionComplete();
        // The tutorial pauses while either panel is open, and timeEscape does not advance during
        // that time.
        if (uiIndicator != null && Singleton<UIManager>.I.GetPanelFast<TutorialPanel>() == null && Singleton<UIManager>.I.GetPanelFast<TalkingPanel>() == null)
        {
            int numOfEmy = Singleton<CharacterManager>.I.GetAliveEnemies().Count;
            timeEscape += Time.deltaTime;
            if(step == Step.Null)
            {
                if (!(bool)Singleton<UIManager>.I.GetPanel<TalkingPanel>() && !(bool)Singleton<UIManager>.I.GetPanel<TutorialPanel>())
                {
                    uiIndicator.createUIIndicator(UIIndicator.UIType.moveToPos);
                    step = Step.moveToPos;
                    // Restarted so the three-second move prompt counts from the moment it
                    // appeared.
                    timeEscape = 0;
                }

            }
            else if(step == Step.moveToPos)
            {
                if(timeEscape > 3)
                {
                    uiIndicator.Cleanup();
                    step = Step.normalSkill;
                }

            }
            else if(step == Step.normalSkill)
            {
                // Checked every frame: the skill prompt is created while the first card can cast
                // and an enemy is alive, and cleaned up otherwise. CardList[0] must exist.
                if (Singleton<PlayerModel>.I.battleDeck.CardList[0].canPlayActionSkill() && numOfEmy > 0)
                {
                    uiIndicator.createUIIndicator(UIIndicator.UIType.changan);
                }
                else
                {
                    uiIndicator.Cleanup();
                }
            }
        }
        return this;
    }
}
