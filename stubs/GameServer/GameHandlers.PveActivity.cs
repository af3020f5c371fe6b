// Part of the stand-in for the game's server: the challenge modes of the activity list — riddles (wenzhang) and the
// mining war (tiekuang): a won fight, sweep, clearing the cooldown, buying attempts; weaken: a won fight and its
// sub-missions; expedition: a fight and taking the rewards of the stages ready again — computed from the request, the
// account's event state (S2C_GetEventInfo's wenzhang, tiekuang, weaken, expeditions) and the WenZhang, TieKuang,
// Quest, WeakenStage, Expedition, DropTable and VIPRight rows of data/tables*.json, with the costs the client's
// panels show and check (PVEDifficultyPanel, WeakenPanel, ExpeditionPanel, Formula.GetBuyCountCost).
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class GameHandlers
	{
		/// <summary>Stamina a fight or a sweep takes (the panels show and check 5).</summary>
		const int PveStamina = 5;
		/// <summary>A day's attempts of riddles and the mining war (the panel shows n/5).</summary>
		const int PveDayTimes = 5;
		/// <summary>Seconds of cooldown after a fight or a sweep.</summary>
		const int PveCooldown = 600;
		/// <summary>Diamonds clearing the cooldown costs (the panel shows and checks 50).</summary>
		const int PveClearCdDiamond = 50;
		/// <summary>Stamina an expedition fight takes (GetReadyPanel shows and checks 10).</summary>
		const int ExpeditionStamina = 10;
		/// <summary>Seconds a won expedition stage waits before its reward can be taken again.</summary>
		const int ExpeditionWait = 3600;

		#region riddles / mining war
		/// <summary>The state of riddles (wenzhang true) or the mining war, made when the account has none.</summary>
		static void PveEvent(Account account, bool wenzhang, out WenzhangEvent riddle, out TieKuangEvent mine)
		{
			riddle = null;
			mine = null;
			if (wenzhang)
			{
				if (account.events.wenzhang == null)
				{
					account.events.wenzhang = new WenzhangEvent();
					account.events.wenzhang.left_times = PveDayTimes;
				}
				riddle = account.events.wenzhang;
			}
			else
			{
				if (account.events.tiekuang == null)
				{
					account.events.tiekuang = new TieKuangEvent();
					account.events.tiekuang.left_times = PveDayTimes;
				}
				mine = account.events.tiekuang;
			}
		}

		/// <summary>Why a stage of that open level can't be fought now (ErrorCode_OK when it can).</summary>
		static ErrorCode PveCanFight(Account account, int playerLevel, int cooldown, int leftTimes)
		{
			if (account.userinfo.level < playerLevel)
			{
				return ErrorCode.ErrorCode_NotEnoughLevel;
			}
			if (cooldown > GameState.Now())
			{
				return ErrorCode.ErrorCode_NotEnoughTime;
			}
			if (leftTimes <= 0)
			{
				return ErrorCode.ErrorCode_QuestFailed_MaxDayTimes;
			}
			if (account.staminainfo.generateVal < PveStamina)
			{
				return ErrorCode.ErrorCode_NotEnoughStamina;
			}
			return ErrorCode.ErrorCode_OK;
		}

		/// <summary>One win of a stage: the stamina, the quest's exp and the drop template; money and stone scaled by
		/// escapeK (0..1, the share the client's fight earned).</summary>
		DropReward PveWin(Account account, int stamina, int questEntry, int dropTemplate, float escapeK)
		{
			DropReward reward = new DropReward();
			account.staminainfo.generateVal -= stamina;
			Cfg.Quest quest = Tables.Get<Cfg.Quest>(questEntry);
			if (quest != null)
			{
				AddExp(account, quest.gainExp, reward);
			}
			QuestDrop(account, dropTemplate, reward);
			float k = Math.Max(0f, Math.Min(1f, escapeK));
			long lessMoney = (long)(reward.money_add * (1f - k));
			long lessStone = (long)(reward.stone_add * (1f - k));
			account.userinfo.money -= lessMoney;
			reward.money_add -= lessMoney;
			account.userinfo.stone -= lessStone;
			reward.stone_add -= lessStone;
			FillTotals(account, reward);
			return reward;
		}


		/// <summary>A sweep needs the VIP row's resourcesSwipe.</summary>
		bool PveCanSwipe(Account account)
		{
			Cfg.VIPRight vip = VipRightOf(account);
			return vip != null && vip.resourcesSwipe > 0;
		}

		/// <summary>C2S_WenzhangAfterQuest: a won riddle stage — an attempt, the cooldown, the stamina and its rewards.</summary>
		[Request(OpcodeType.C2S_WenzhangAfterQuest)]
		S2C_WenzhangAfterQuest WenzhangAfterQuest(Call call, C2S_WenzhangAfterQuest req)
		{
			S2C_WenzhangAfterQuest reply = new S2C_WenzhangAfterQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(account, true, out riddle, out mine);
			Cfg.WenZhang row = Tables.Get<Cfg.WenZhang>(req.wenzhang_entry);
			reply.errorCode = row == null ? ErrorCode.ErrorCode_QuestEntryInvalid : PveCanFight(account, row.playerLevel, riddle.cool_down_timer, riddle.left_times);
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			riddle.left_times -= 1;
			riddle.cool_down_timer = GameState.Now() + PveCooldown;
			reply.reward = PveWin(account, PveStamina, row.questEntry, row.dropTemplate, req.escapeK);
			reply.wenzhang = riddle;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_TiekuangAfterQuest: a won mining-war stage, as a riddle stage with all it earned.</summary>
		[Request(OpcodeType.C2S_TiekuangAfterQuest)]
		S2C_TiekuangAfterQuest TiekuangAfterQuest(Call call, C2S_TiekuangAfterQuest req)
		{
			S2C_TiekuangAfterQuest reply = new S2C_TiekuangAfterQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(account, false, out riddle, out mine);
			Cfg.TieKuang row = Tables.Get<Cfg.TieKuang>(req.tiekuang_entry);
			reply.errorCode = row == null ? ErrorCode.ErrorCode_QuestEntryInvalid : PveCanFight(account, row.playerLevel, mine.cool_down_timer, mine.left_times);
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			mine.left_times -= 1;
			mine.cool_down_timer = GameState.Now() + PveCooldown;
			reply.reward = PveWin(account, PveStamina, row.questEntry, row.dropTemplate, 1f);
			reply.tiekuang = mine;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_WenzhangSwipe: a riddle stage won without a fight (VIP resourcesSwipe), on the fight's terms.</summary>
		[Request(OpcodeType.C2S_WenzhangSwipe)]
		S2C_WenzhangSwipe WenzhangSwipe(Call call, C2S_WenzhangSwipe req)
		{
			S2C_WenzhangSwipe reply = new S2C_WenzhangSwipe();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(account, true, out riddle, out mine);
			Cfg.WenZhang row = Tables.Get<Cfg.WenZhang>(req.wenzhang_entry);
			reply.errorCode = row == null ? ErrorCode.ErrorCode_QuestEntryInvalid : PveCanFight(account, row.playerLevel, riddle.cool_down_timer, riddle.left_times);
			if (reply.errorCode == ErrorCode.ErrorCode_OK && !PveCanSwipe(account))
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestSwipeFailed_TimesWrong;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			riddle.left_times -= 1;
			riddle.cool_down_timer = GameState.Now() + PveCooldown;
			reply.swipe_rewards.Add(SwipeRewardOf(PveWin(account, PveStamina, row.questEntry, row.dropTemplate, req.escapeK)));
			reply.wenzhang = riddle;
			reply.stone = (int)account.userinfo.stone;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_TiekuangSwipe: a mining-war stage won without a fight.</summary>
		[Request(OpcodeType.C2S_TiekuangSwipe)]
		S2C_TiekuangSwipe TiekuangSwipe(Call call, C2S_TiekuangSwipe req)
		{
			S2C_TiekuangSwipe reply = new S2C_TiekuangSwipe();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(account, false, out riddle, out mine);
			Cfg.TieKuang row = Tables.Get<Cfg.TieKuang>(req.tiekuang_entry);
			reply.errorCode = row == null ? ErrorCode.ErrorCode_QuestEntryInvalid : PveCanFight(account, row.playerLevel, mine.cool_down_timer, mine.left_times);
			if (reply.errorCode == ErrorCode.ErrorCode_OK && !PveCanSwipe(account))
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestSwipeFailed_TimesWrong;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			mine.left_times -= 1;
			mine.cool_down_timer = GameState.Now() + PveCooldown;
			reply.swipe_rewards.Add(SwipeRewardOf(PveWin(account, PveStamina, row.questEntry, row.dropTemplate, 1f)));
			reply.tiekuang = mine;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>Clears the cooldown for PveClearCdDiamond diamonds; the new diamond total.</summary>
		static ErrorCode PveClearCd(Account account, ref int cooldown)
		{
			if (account.userinfo.diamond < PveClearCdDiamond)
			{
				return ErrorCode.ErrorCode_NotEnoughDiamond;
			}
			account.userinfo.diamond -= PveClearCdDiamond;
			cooldown = 0;
			return ErrorCode.ErrorCode_OK;
		}

		[Request(OpcodeType.C2S_WenzhangClearCd)]
		S2C_WenzhangClearCd WenzhangClearCd(Call call, C2S_WenzhangClearCd req)
		{
			S2C_WenzhangClearCd reply = new S2C_WenzhangClearCd();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(call.Account, true, out riddle, out mine);
			int cooldown = riddle.cool_down_timer;
			reply.errorCode = PveClearCd(call.Account, ref cooldown);
			riddle.cool_down_timer = cooldown;
			reply.wenzhang = riddle;
			reply.diamond = call.Account.userinfo.diamond;
			return reply;
		}

		[Request(OpcodeType.C2S_TiekuangClearCd)]
		S2C_TiekuangClearCd TiekuangClearCd(Call call, C2S_TiekuangClearCd req)
		{
			S2C_TiekuangClearCd reply = new S2C_TiekuangClearCd();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(call.Account, false, out riddle, out mine);
			int cooldown = mine.cool_down_timer;
			reply.errorCode = PveClearCd(call.Account, ref cooldown);
			mine.cool_down_timer = cooldown;
			reply.tiekuang = mine;
			reply.diamond = call.Account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_BuyWenzhangLeftTime: one more attempt of riddles (is_wenzhang) or the mining war, for
		/// 50 × (buys so far + 1) diamonds, as many times a day as the VIP row's buyWenzhangMax, once one is used.</summary>
		[Request(OpcodeType.C2S_BuyWenzhangLeftTime)]
		S2C_BuyWenzhangLeftTime BuyWenzhangLeftTime(Call call, C2S_BuyWenzhangLeftTime req)
		{
			S2C_BuyWenzhangLeftTime reply = new S2C_BuyWenzhangLeftTime();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			WenzhangEvent riddle;
			TieKuangEvent mine;
			PveEvent(account, req.is_wenzhang, out riddle, out mine);
			int bought = req.is_wenzhang ? riddle.buy_times : mine.buy_times;
			int left = req.is_wenzhang ? riddle.left_times : mine.left_times;
			Cfg.VIPRight vip = VipRightOf(account);
			int max = vip == null ? 0 : vip.buyWenzhangMax;
			int cost = bought * 50 + 50;
			if (max <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_BuyWenZhang_NeedVIP;
			}
			else if (bought >= max)
			{
				reply.errorCode = ErrorCode.ErrorCode_BuyWenZhang_MaxCount;
			}
			else if (left >= PveDayTimes)
			{
				reply.errorCode = ErrorCode.ErrorCode_BuyWenZhang_UsedTimesIsZero;
			}
			else if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			account.userinfo.diamond -= cost;
			if (req.is_wenzhang)
			{
				riddle.buy_times += 1;
				riddle.left_times += 1;
			}
			else
			{
				mine.buy_times += 1;
				mine.left_times += 1;
			}
			reply.is_wenzhang = req.is_wenzhang;
			reply.wenzhang = account.events.wenzhang;
			reply.tiekuang = account.events.tiekuang;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region weaken
		/// <summary>C2S_WeakenAfterQuest: a won fight of the current weaken stage: the stamina, the stage's drop, and each
		/// sub-mission the client reports newly done pays its drop template; with all three done the next stage
		/// (nextEntry) opens, and after the last one the day is finished.</summary>
		[Request(OpcodeType.C2S_WeakenAfterQuest)]
		S2C_WeakenAfterQuest WeakenAfterQuest(Call call, C2S_WeakenAfterQuest req)
		{
			S2C_WeakenAfterQuest reply = new S2C_WeakenAfterQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Weaken weaken = account.events.weaken;
			Cfg.WeakenStage stage = weaken == null ? null : Tables.Get<Cfg.WeakenStage>(weaken.stage_entry);
			if (stage == null || stage.questEntry != req.quest_entry)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestEntryInvalid;
				return reply;
			}
			if (weaken.today_finish)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestFailed_MaxDayTimes;
				return reply;
			}
			if (account.staminainfo.generateVal < PveStamina)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStamina;
				return reply;
			}
			DropReward reward = PveWin(account, PveStamina, stage.questEntry, stage.dropTemplate, 1f);
			while (weaken.submission_status.Count < 3)
			{
				weaken.submission_status.Add(false);
			}
			List<bool> won = req.clien_drop == null ? new List<bool>() : req.clien_drop.submission_status;
			int[] subDrops = { stage.sub1dropTemplate, stage.sub2dropTemplate, stage.sub3dropTemplate };
			bool all = true;
			for (int i = 0; i < 3; i++)
			{
				bool gained = i < won.Count && won[i] && !weaken.submission_status[i];
				reply.submission_status.Add(gained);
				if (gained)
				{
					weaken.submission_status[i] = true;
					QuestDrop(account, subDrops[i], reward);
				}
				all &= weaken.submission_status[i];
			}
			if (all)
			{
				Cfg.WeakenStage next = Tables.Get<Cfg.WeakenStage>(stage.nextEntry);
				if (next == null)
				{
					weaken.today_finish = true;
				}
				else
				{
					weaken.stage_entry = next.entry;
					weaken.stage_index += 1;
					for (int i = 0; i < 3; i++)
					{
						weaken.submission_status[i] = false;
					}
				}
			}
			FillTotals(account, reward);
			reply.weaken = weaken;
			reply.reward = reward;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}
		#endregion

		#region expedition
		static Expedition ExpeditionOf(Account account, int entry)
		{
			foreach (Expedition expedition in account.events.expeditions)
			{
				if (expedition.entry == entry)
				{
					return expedition;
				}
			}
			return null;
		}

		/// <summary>C2S_ExpeditionAfterQuest: an expedition stage fought (result: won). A win takes the stamina, pays the
		/// drop template (the first win the first-win template too) and the row's diamonds for each newly done
		/// sub-mission, finishes the stage, opens the next one and starts its wait; the first winner is recorded.</summary>
		[Request(OpcodeType.C2S_ExpeditionAfterQuest)]
		S2C_ExpeditionAfterQuest ExpeditionAfterQuest(Call call, C2S_ExpeditionAfterQuest req)
		{
			S2C_ExpeditionAfterQuest reply = new S2C_ExpeditionAfterQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Expedition row = Tables.Get<Cfg.Expedition>(req.expedition_entry);
			Expedition expedition = ExpeditionOf(account, req.expedition_entry);
			if (row == null || expedition == null || !expedition.is_open)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestEntryInvalid;
				return reply;
			}
			if (account.userinfo.level < row.openLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
				return reply;
			}
			if (expedition.expiredTime > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughTime;
				return reply;
			}
			if (account.staminainfo.generateVal < ExpeditionStamina)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStamina;
				return reply;
			}
			reply.result = req.result;
			if (req.result)
			{
				DropReward reward = PveWin(account, ExpeditionStamina, row.questEntry, row.dropTemplate, 1f);
				if (!expedition.is_finish)
				{
					QuestDrop(account, row.firstDropTemplate, reward);
					expedition.first_name = account.userinfo.name;
					expedition.first_level = account.userinfo.level;
					expedition.first_bp = FriendOf(account).battle_point;
					expedition.first_timer = GameState.Now();
				}
				while (expedition.status.Count < 3)
				{
					expedition.status.Add(false);
				}
				List<bool> won = req.clien_drop == null ? new List<bool>() : req.clien_drop.submission_status;
				int[] gains = new int[3];
				for (int i = 0; i < 3; i++)
				{
					if (i < won.Count && won[i] && !expedition.status[i])
					{
						expedition.status[i] = true;
						gains[i] = row.diamond;
						account.userinfo.diamond += row.diamond;
						reward.diamond_add += row.diamond;
					}
				}
				reply.gain1_diamond = gains[0];
				reply.gain2_diamond = gains[1];
				reply.gain3_diamond = gains[2];
				expedition.is_finish = true;
				expedition.expiredTime = GameState.Now() + ExpeditionWait;
				Expedition next = ExpeditionOf(account, row.entry + 1);
				if (next == null && Tables.Get<Cfg.Expedition>(row.entry + 1) != null)
				{
					next = new Expedition();
					next.entry = row.entry + 1;
					account.events.expeditions.Add(next);
				}
				if (next != null)
				{
					next.is_open = true;
				}
				FillTotals(account, reward);
				reply.reward = reward;
			}
			reply.expedition = expedition;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_ExpeditionTakenReward: the drop of each finished stage whose wait is over, for the row's diamonds
		/// each (ExpeditionPanel shows the sum); each starts its wait again.</summary>
		[Request(OpcodeType.C2S_ExpeditionTakenReward)]
		S2C_ExpeditionTakenReward ExpeditionTakenReward(Call call, C2S_ExpeditionTakenReward req)
		{
			S2C_ExpeditionTakenReward reply = new S2C_ExpeditionTakenReward();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			List<Expedition> taken = new List<Expedition>();
			List<Cfg.Expedition> rows = new List<Cfg.Expedition>();
			int cost = 0;
			foreach (int entry in req.entries)
			{
				Cfg.Expedition row = Tables.Get<Cfg.Expedition>(entry);
				Expedition expedition = ExpeditionOf(account, entry);
				if (row == null || expedition == null || !expedition.is_finish || expedition.expiredTime > GameState.Now() || taken.Contains(expedition))
				{
					reply.errorCode = ErrorCode.ErrorCode_Expedition_NotReward;
					return reply;
				}
				taken.Add(expedition);
				rows.Add(row);
				cost += row.diamond;
			}
			if (taken.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_Expedition_NotReward;
				return reply;
			}
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			DropReward reward = new DropReward();
			for (int i = 0; i < taken.Count; i++)
			{
				QuestDrop(account, rows[i].dropTemplate, reward);
				taken[i].expiredTime = GameState.Now() + ExpeditionWait;
			}
			FillTotals(account, reward);
			reply.expeditions.AddRange(taken);
			reply.reward = reward;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}
		#endregion
	}
}
