/*
 * Runs the client side of quest play: finishing a quest, reviving, opening quest boxes, swiping,
 * resetting attempt counts, and asking for a quest record. The alias makes Quest the config type
 * from Cfg used for quest lookups. ReceiveFinishQuest works out money and stone gains by comparing
 * the server totals with the model before overwriting them. It then moves to the next quest entry
 * from config and shows BattleResultPanel. The revive handler resumes the stage and sets up the
 * battle cards again. On failure, finishing ends the battle, and reviving shows the mission-failed
 * popup and logs a failed level.
 */
using Quest = Cfg.Quest;
using UnityEngine;
using Net;
using Cfg;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region C2S_FINISH_QUEST
    public void RequestFinishQuest(int _QuestEntry, CombatResult result, float use_time)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_FINISH_QUEST);
        C2S_FinishQuest req = new C2S_FinishQuest();
        // Drop data is taken from the combat result through GenerateRequestData.
        req.clien_drop = result.GenerateRequestData();
        req.quest_entry = _QuestEntry;
        // The cast truncates the time: 12.9 becomes 12.
        req.use_time = (int)use_time;
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region S2C_FINISH_QUEST
    [PacketHandler(OpcodeType.S2C_FINISH_QUEST, typeof(S2C_FinishQuest))]
    public void ReceiveFinishQuest(Packet pak)
    {
        S2C_FinishQuest res = (S2C_FinishQuest)pak.PacketObject;

		if (CheckErrorCode (res.errorCode, true)) {
            // The quest-shop event is checked for a popup before it is stored on the model.
            CommonFunc.I.CheckQuestShopPop(res.quest_shop);
            Singleton<PlayerModel>.I.mQuestShopEvent = res.quest_shop;
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;

            // The reward carries totals, so gains are differences taken before the model is
            // updated. A model Money of 1000 and a reward.money of 1250 give a moneyAdd of 250.
            long stoneadd = res.reward.stone - Singleton<PlayerModel>.I.Stone;
            long moneyAdd = res.reward.money - Singleton<PlayerModel>.I.Money;
            // A zero money gain is only logged; processing continues.
            if (moneyAdd == 0)
            {
                Debug.LogWarning("GetMoney is Zero");
                
            }
            Singleton<PlayerModel>.I.Exp = res.reward.exp;
            Singleton<PlayerModel>.I.Level = res.reward.level;
            Singleton<PlayerModel>.I.Money = res.reward.money;
            Singleton<PlayerModel>.I.Diamond = res.reward.diamond;
            Singleton<PlayerModel>.I.Stone = res.reward.stone;

            Singleton<PlayerModel>.I.Stamina = res.staminainfo;
            //---get next quest
            Quest currQuest = ConfigManager.I.getByEntry<Quest>(res.quest.questentry);
            int nextQuestEntry = 0;
            if (currQuest != null)
            {
                nextQuestEntry = currQuest.nextEntry;
            }
            Singleton<PlayerModel>.I.UpdateNewQuest(nextQuestEntry);
            Singleton<PlayerModel>.I.UpdateQuest(res.quest);
                        
            Singleton<UIManager>.I.ClosePanel<BattleUI>();

            // The result panel receives the computed gains, the quest's gainExp from config and
            // the server's diamond_add.
            BattleResultPanel resultPanel = Singleton<UIManager>.I.CreatePanel<BattleResultPanel>();
            if (null != resultPanel)
                resultPanel.UpdateData(res, moneyAdd, stoneadd,currQuest.gainExp, res.reward.diamond_add);

            // UpdateReward runs after the model totals above have already been overwritten and the
            // result panel has been created.
            Singleton<PlayerModel>.I.UpdateReward(res.reward, "finishquest");
		} else {
			// On error the battle is ended with no result data.
			CommonFunc.I.BattleFinished(null);
		}
    }
    #endregion

    #region C2S_QUEST_RELIVE
    public void RequestQuestRelive()
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_QUEST_RELIVE);
        C2S_QuestRelive req = new C2S_QuestRelive();
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region S2C_QUEST_RELIVE
    [PacketHandler(OpcodeType.S2C_QUEST_RELIVE, typeof(S2C_QuestRelive))]
    public void ReceiveQuestRelive(Packet pak)
    {
        S2C_QuestRelive res = (S2C_QuestRelive)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            Singleton<PlayerModel>.I.Diamond = res.diamond;
            Singleton<PlayerModel>.I.DayLimit.relive = res.relive;
            // The stage resumes before the cards are set up again below.
            StageManager.ContinueBattle();

            // In group PVE battles every card's player steps back in. Otherwise every card is set
            // up, but only the card of the current player steps in.
            if (Util.Is_Group_PVE_BattleType(Singleton<PlayerModel>.I.mQuestCategory, Singleton<PlayerModel>.I.curQuestCfg))
            {
                foreach (CardModel card in Singleton<PlayerModel>.I.battleDeck.CardList)
                {
                    if (card != null)
                    {
                        card.Setup();
                        card.player.StepIn(true);
                    }
                }
            }
            else
            {
                foreach (CardModel card in Singleton<PlayerModel>.I.battleDeck.CardList)
                {
                    if (card != null)
                    {
                        card.Setup();
                        if (card.player == Singleton<PlayerModel>.I.currentPlayer)
                        {
                            card.player.StepIn(true);
                        }
                    }
                }
            }
        }
        else
        {
            Singleton<UIManager>.I.PopMissionFailed();
            // A failed-level event is logged only when StageManager is valid and has a current
            // quest, using that quest's entry as a string.
            if (Singleton<StageManager>.I.IsValid() && Singleton<StageManager>.I.currentQuest != null)
            {
                Singleton<BralezaBI>.I.FailLevel(Singleton<StageManager>.I.currentQuest.entry.ToString());
            }
        }
    }
    #endregion

    #region 开启任务宝箱
    public void RequestOpenQuestBox(int _locationEntry, int _state,bool Ishard)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_OPEN_QUEST_BOX);
        C2S_OpenQuestBox req = new C2S_OpenQuestBox();
        req.location = _locationEntry;
        // The state is sent one lower than given: a caller's 1 becomes 0.
        req.state = _state - 1;
        req.is_hard = Ishard;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_OPEN_QUEST_BOX, typeof(S2C_OpenQuestBox))]
    public void ReceiveOpenQuestBox(Packet pak)
    {
        S2C_OpenQuestBox res = (S2C_OpenQuestBox)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            // Box state is updated before the reward panel opens and the box panel closes.
            Singleton<PlayerModel>.I.UpdateBoxState(res.quest_box, res.is_hard);
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(res.reward);
            Singleton<UIManager>.I.ClosePanel<QuestBoxPanel>();

            Singleton<PlayerModel>.I.UpdateReward(res.reward, "openquest");

            // The quest list and area panels redraw their box state and dots only if they are
            // open.
            QuestListPanel quest = Singleton<UIManager>.I.GetPanel<QuestListPanel>();
            if(null != quest) 
            {
                quest.UpdateBoxState();
                quest.UpdateToggleDot();
            }

            QuestAreaPanel area = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
            if (area != null)
            {
                area.UpdateDot();
            }
        }
        else if (res.errorCode == ErrorCode.ERR_QUEST_BOX)// 已经开启显示缩略图 
        {
            Singleton<UIManager>.I.ClosePanel<QuestBoxPanel>();
            Singleton<PlayerModel>.I.UpdateBoxState(res.quest_box,res.is_hard);
            QuestListPanel quest = Singleton<UIManager>.I.GetPanel<QuestListPanel>();
            if (null != quest)
                quest.UpdateBoxState();
        }
    }
    #endregion

    #region 任务扫荡
    public void RequestQuestSwipe(int _times)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_QUEST_SWIPE);
        C2S_QuestSwipe req = new C2S_QuestSwipe();
        req.times = _times;
        // The quest entry comes from mCurQuestEntry rather than an argument, so it must be set
        // before the call.
        req.quest_entry = Singleton<PlayerModel>.I.mCurQuestEntry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_QUEST_SWIPE, typeof(S2C_QuestSwipe))]
    public void ReceiveQuestSwipe(Packet pak)
    {
        S2C_QuestSwipe res = (S2C_QuestSwipe)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            CommonFunc.I.CheckQuestShopPop(res.quest_shop);
            Singleton<PlayerModel>.I.mQuestShopEvent = res.quest_shop;
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;

            Singleton<PlayerModel>.I.UpdateQuest(res.quest);
            // The diamond balance is reported to BralezaBI before the local value is replaced.
            Singleton<BralezaBI>.I.Economy(res.diamond,"questswipe");

            Singleton<PlayerModel>.I.Diamond = res.diamond;
            Singleton<PlayerModel>.I.Exp = res.exp;
            Singleton<PlayerModel>.I.Level = res.level;
            Singleton<PlayerModel>.I.Money = res.money;
            Singleton<PlayerModel>.I.Stone = res.stone;

            Singleton<PlayerModel>.I.Stamina = res.staminainfo;

			// The result panel lists swipe_rewards; the attack count and swipe button refresh only
			// if GetReadyPanel is open.
			Singleton<UIManager>.I.CreatePanel<RushQuestPanel>().UpdateData(res.swipe_rewards);

			GetReadyPanel grp = Singleton<UIManager>.I.GetPanel<GetReadyPanel>();
			if(grp != null)
			{
				grp.UpdateAtkCount();
				grp.UpdateRushBtn();
			}
				
        }
    }
    #endregion

    #region 重置次数
    public void RequestQuestResetTimes(int QuestEntry)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_QUEST_REST_TIMES);
        C2S_QuestRestTimes req = new C2S_QuestRestTimes();
        req.quest_entry = QuestEntry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_QUEST_REST_TIMES, typeof(S2C_QuestRestTimes))]
    public void ReceiveQuestResetTimes(Packet pak)
    {
        S2C_QuestRestTimes res = (S2C_QuestRestTimes)pak.PacketObject;

		if (CheckErrorCode (res.errorCode, true)) 
		{
            // The daily reset count, diamonds and quest record are all replaced from the reply
            // before GetReadyPanel resets its displayed times.
            Singleton<PlayerModel>.I.DayLimit.quest_reset = res.quest_reset;
            Singleton<BralezaBI>.I.Economy(res.diamond, "questreset");
            Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.UpdateQuest(res.quest);

			GetReadyPanel grp = Singleton<UIManager>.I.GetPanel<GetReadyPanel>();
			if(grp != null) 
				grp.ResetQuestTimes();
		}
    }
    #endregion

    #region 剧情查询 questentry消息
    /// <summary>
    /// Sends the entry as questentry; no reply handler is registered for this opcode here.
    /// </summary>
    public void RequestQuestQueryRecord(int QuestEntry)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_QUEST_QUERY_RECORD);
        C2S_QuestQueryRecord req = new C2S_QuestQueryRecord();
        req.questentry = QuestEntry;
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion
}
