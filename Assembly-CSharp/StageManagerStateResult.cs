/*
 * The end-of-battle state. Setup slows time to 0.2 and locks the time scale. Entry hides the
 * battle UI, and for PvE it reports the finished quest to the server by quest category. For PvP
 * the state waits two real-time seconds, then restores normal time and calls exitResult once.
 * exitResult reports arena, group, guild or blood-fight outcomes and shows the failure panel when
 * the other team won. OnExit unlocks and resets the time scale only for PvP.
 */
using UnityEngine;

public class StageManagerStateResult : StageManagerStateBase
{
    /// <summary>
    /// Set by Setup; it decides the group-arena and guild reports and whether the failure panel
    /// appears.
    /// </summary>
    StageManager.TeamType winTeamType;
    /// <summary>
    /// Real seconds since Setup; RealTime keeps the 0.2 time scale from stretching the two-second
    /// wait.
    /// </summary>
    float escapeTimer;
    /// <summary>
    /// Makes exitResult run once, although OnUpdate keeps calling this block after the wait.
    /// </summary>
    bool hiddenCharacter = false;
    public StageManagerStateResult( StageManager sm )
        : base( sm )
    {
    }

    public override int GetID() { return (int)StageManager.State.Result; }

    public override bool IsInputEnable()
    {
        return false;
    }

    public override void OnEnter( IStateBase prev_state )
    {
        // PvE reporting happens on entry, before the battle UI is hidden.
        if (owner.isPvE)
        {
            setupPVE();
        }

        Singleton<UIManager>.I.HiddenBattleUI();
        base.OnEnter(prev_state);
    }

    public override void OnExit(IStateBase next_state)
    {
        if (!owner.isPvE)
        {
            Singleton<TimeManager>.I.unableSetTimeScale = false;
            Singleton<TimeManager>.I.SetTimeScale(1.0f);
        }
        base.OnExit(next_state);
    }

    public override IStateBase OnUpdate()
    {
        if (!owner.isPvE)
        {
            // Example: at a 0.2 time scale, the two real seconds cover only about 0.4 seconds of
            // game time.
            escapeTimer += RealTime.deltaTime;
            if (escapeTimer < 2f)
            {
                return this;
            }
            if (!hiddenCharacter)
            {
                hiddenCharacter = true;
                Singleton<TimeManager>.I.unableSetTimeScale = false;
                Singleton<TimeManager>.I.SetTimeScale(1.0f);
                exitResult();
            }
        }
        return base.OnUpdate();
    }


    void setupPVE()
    {
        Singleton<PlayerModel>.I.currentDeck.Reset();
        if (null != Singleton<PlayerModel>.I.currentPlayer && null != Singleton<PlayerModel>.I.currentPlayer.controller)
        {
            Singleton<PlayerModel>.I.currentPlayer.controller.HiddenVirtualStick();
        }

        int curQuestEntry = Singleton<PlayerModel>.I.mCurQuestEntry;
        Cfg.QuestCategory questCategory = Singleton<PlayerModel>.I.mQuestCategory;
        Singleton<StageManager>.I.GenerateSubMission();
        Cfg.Quest quest = ConfigManager.I.getByEntry<Cfg.Quest>(curQuestEntry);
        // Only checks that the quest config exists; the id sent to FinishLevel comes from the
        // stage manager's current quest.
        if (null != quest)
        {
            Singleton<BralezaBI>.I.FinishLevel(Singleton<StageManager>.I.currentQuest.entry.ToString());
        }
        if (questCategory == Cfg.QuestCategory.Normal || questCategory == Cfg.QuestCategory.Daily)
        {
            Singleton<SocketMgr>.I.RequestFinishQuest(Singleton<PlayerModel>.I.mCurQuestEntry, owner.currentResult, Singleton<StageManager>.I.playingTimer);
        }
        else if (questCategory == Cfg.QuestCategory.WeaponMyth)
        {
            Singleton<SocketMgr>.I.RequestWeaponMythAfterQuest(Singleton<PlayerModel>.I.mythQuestWeaponID, curQuestEntry);
        }
        else if (questCategory == Cfg.QuestCategory.Expedition)
        {
            Singleton<SocketMgr>.I.RequestExpeditionAfterQuest(Singleton<PlayerModel>.I.mCurExpeditionEntry, true, owner.currentResult);
        }
        else if (questCategory == Cfg.QuestCategory.Weaken)
        {
            // The Weaken and Pandora results get sub-missions from their mode data before they are
            // sent.
            owner.currentResult.GenerateSubMission(Singleton<PlayerModel>.I.mWeaken.missions);
            Singleton<SocketMgr>.I.RequestWeakenAfterQuest(curQuestEntry, owner.currentResult);
        }
        else if (questCategory == Cfg.QuestCategory.PandoraBox)
        {
            owner.currentResult.GenerateSubMission(Singleton<PlayerModel>.I.PandoraData.missions);
            Singleton<SocketMgr>.I.RequestPandoraAfterQuest(owner.currentResult);
        }
        else if (questCategory == Cfg.QuestCategory.Riddle)
        {
            int enterCount = 0;
            // A missing key counts as zero entries, which gives a rate of 1.
            if (Singleton<PlayerModel>.I.monsterEnterCountMap.ContainsKey(Singleton<StageManager>.I.currentQuest.questFinishEntry))
            {
                enterCount = Singleton<PlayerModel>.I.monsterEnterCountMap[Singleton<StageManager>.I.currentQuest.questFinishEntry];
            }
            // Each recorded entry lowers the rate by 0.025: for example, 4 entries give 1 - 4 *
            // 0.025 = 0.9, and 40 entries give 0.
            float doubleRate = 1 - enterCount * 0.025f;
            Singleton<SocketMgr>.I.RequestWenZhangAfterQuest(Singleton<PlayerModel>.I.mCurWenZhangEntry, doubleRate);
        }
        else if (questCategory == Cfg.QuestCategory.MineWar)
        {
            Singleton<SocketMgr>.I.RequestTieKuangAfterQuest(Singleton<PlayerModel>.I.mCurTieKuangEntry);
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.FamilyBoss)
        {
            Singleton<SocketMgr>.I.SendGuildBossDamage();
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WorldBoss)
        {
            Singleton<SocketMgr>.I.SendWorldBossDamage();
        }
        else if (questCategory == Cfg.QuestCategory.Tower)
        {
            // The Tower report sends the playing time cast to an int, which drops the fraction.
            Singleton<SocketMgr>.I.RequestAfterTowerFight((int)Singleton<StageManager>.I.playingTimer);
        }
    }

    public void Setup( StageManager.TeamType winTeam )
    {
        winTeamType = winTeam;
        escapeTimer = 0;
        // The scale is set before the flag; OnUpdate follows the same order and clears the flag
        // before setting 1.0.
        Singleton<TimeManager>.I.SetTimeScale(0.2f);
        Singleton<TimeManager>.I.unableSetTimeScale = true;
    }

    void exitResult()
    {
        if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Arena)
        {
            // Arena reports both wins and losses and passes isSelfWin.
            Singleton<SocketMgr>.I.RequestAfterArenaFight(owner.fight_arena_id, Singleton<PlayerModel>.I.battleDeck.deckId, owner.isSelfWin);
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.GroupArena)
        {
            // Group arena and guild battle send a report only when the self team won.
            if (winTeamType == StageManager.TeamType.SelfTeam)
            {
                Singleton<SocketMgr>.I.RequestAfterGroupPvpFight(owner.fight_arena_id);
            }
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.GuildBattle)
        {
            bool isWin = winTeamType == StageManager.TeamType.SelfTeam;
            if (isWin)
            {
                Singleton<SocketMgr>.I.RequestAfterGuildWarFight(owner.fight_arena_id, isWin);
            }
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.QuestCategory_BloodFgiht)
        {
            // A win or a loss is reported; the reply goes back (BattleFinished).
            Singleton<SocketMgr>.I.RequestBloodFightAfterFight(owner.isSelfWin, owner.selfCardList);
            // Returning here skips the failure panel below for blood fights.
            return;
        }

        // Every other category reaches this check, including categories with no report; the
        // failure panel shows only when the other team won.
        if (winTeamType == StageManager.TeamType.OtherTeam)
        {
            Singleton<UIManager>.I.PopMissionFailed();
        }
    }
}
