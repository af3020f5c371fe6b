// Part of the stand-in for the game's server: Pandora (PandoraPanel) — the quest of the day with its three goals, its
// refresh before a fight, the next quest after one, and a fight's result. Quests are drawn by weight from the
// Cfg.Pandora rows of the character's level (entry = the quest), the goals from the SubMission rows with a Pandora
// weight, the goals' rewards from the row's dropTemplate and the two templates after it (data/tables.pandora.json).
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class GameHandlers
	{
		/// <summary>PandoraPanel: seven fights a day, five stamina each; a refresh costs money.</summary>
		const int PANDORA_DAY_TIMES = 7;
		const int PANDORA_STAMINA = 5;
		const int PANDORA_REFRESH_MONEY = 5000;
		const int PANDORA_LEVELS = 5;
		/// <summary>PandoraPanel.GetExp: a goal's reward shrinks with the quest's mission level.</summary>
		static readonly float[] PandoraLevelRate = { 1f, 0.5f, 0.4f, 0.3f, 0.1f };
		readonly Random pandoraRandom = new Random();

		/// <summary>The character's Pandora, drawn the first time it is asked for (C2S_GetEventInfo carries it).</summary>
		Pandora PandoraOf(Account account)
		{
			if (account.events.pandora == null)
			{
				account.events.pandora = new Pandora();
				account.events.pandora.refresh_money = PANDORA_REFRESH_MONEY;
				DrawPandora(account, account.events.pandora);
			}
			return account.events.pandora;
		}

		/// <summary>A new quest: a Cfg.Pandora row of the character's level by weight, a mission level, three goals.</summary>
		void DrawPandora(Account account, Pandora pandora)
		{
			List<Cfg.Pandora> rows = Tables.GetList<Cfg.Pandora>().FindAll(r => r.minLevel <= account.userinfo.level && account.userinfo.level <= r.maxLevel);
			Cfg.Pandora row = PandoraPick(rows, r => r.weight);
			List<Cfg.SubMission> goals = Tables.GetList<Cfg.SubMission>().FindAll(m => m.Pandora > 0);
			pandora.missions.Clear();
			pandora.submission_status.Clear();
			pandora.drop_templates.Clear();
			for (int i = 0; i < 3 && row != null; i++)
			{
				Cfg.SubMission goal = PandoraPick(goals, m => m.Pandora);
				goals.Remove(goal);
				pandora.missions.Add(goal == null ? 0 : goal.entry);
				pandora.submission_status.Add(false);
				pandora.drop_templates.Add(row.dropTemplate + i);
			}
			pandora.quest_entry = row == null ? 0 : row.entry;
			pandora.mission_level = pandoraRandom.Next(PANDORA_LEVELS);
			pandora.fight_count = 0;
		}

		T PandoraPick<T>(List<T> rows, Func<T, int> weight) where T : class
		{
			int weights = 0;
			rows.ForEach(r => weights += weight(r));
			int roll = weights > 0 ? pandoraRandom.Next(weights) : 0;
			foreach (T row in rows)
			{
				if (roll < weight(row))
				{
					return row;
				}
				roll -= weight(row);
			}
			return null;
		}

		/// <summary>C2S_PandoraNextQuest: a new quest once the one shown has been fought, while fights are left.</summary>
		[Request(OpcodeType.C2S_PandoraNextQuest)]
		S2C_PandoraNextQuest PandoraNextQuest(Call call, C2S_PandoraNextQuest req)
		{
			S2C_PandoraNextQuest reply = new S2C_PandoraNextQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Pandora pandora = PandoraOf(call.Account);
			reply.pandora = pandora;
			if (pandora.pandora_limit >= PANDORA_DAY_TIMES)
			{
				reply.errorCode = ErrorCode.ErrorCode_MaxPandoraTimes;
				return reply;
			}
			if (pandora.fight_count <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			DrawPandora(call.Account, pandora);
			return reply;
		}

		/// <summary>C2S_PandoraRefresh: another quest before the one shown is fought, for refresh_money (or refresh_diamond
		/// when no money price is set).</summary>
		[Request(OpcodeType.C2S_PandoraRefresh)]
		S2C_PandoraRefresh PandoraRefresh(Call call, C2S_PandoraRefresh req)
		{
			S2C_PandoraRefresh reply = new S2C_PandoraRefresh();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Pandora pandora = PandoraOf(account);
			reply.pandora = pandora;
			if (pandora.pandora_limit >= PANDORA_DAY_TIMES)
			{
				reply.errorCode = ErrorCode.ErrorCode_MaxPandoraTimes;
				return reply;
			}
			if (pandora.fight_count > 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (pandora.refresh_money > 0)
			{
				if (account.userinfo.money < pandora.refresh_money)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
					return reply;
				}
				account.userinfo.money -= pandora.refresh_money;
			}
			else
			{
				if (account.userinfo.diamond < pandora.refresh_diamond)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.userinfo.diamond -= pandora.refresh_diamond;
			}
			DrawPandora(account, pandora);
			reply.money = (int)account.userinfo.money;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_PandoraAfterQuest: a fight of the quest shown takes the stamina and one of the day's fights; each
		/// goal met for the first time pays its template, scaled by the mission level.</summary>
		[Request(OpcodeType.C2S_PandoraAfterQuest)]
		S2C_PandoraAfterQuest PandoraAfterQuest(Call call, C2S_PandoraAfterQuest req)
		{
			S2C_PandoraAfterQuest reply = new S2C_PandoraAfterQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Pandora pandora = PandoraOf(account);
			if (pandora.pandora_limit >= PANDORA_DAY_TIMES)
			{
				reply.errorCode = ErrorCode.ErrorCode_MaxPandoraTimes;
				return reply;
			}
			if (account.staminainfo.generateVal < PANDORA_STAMINA)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStamina;
				return reply;
			}
			account.staminainfo.generateVal -= PANDORA_STAMINA;
			pandora.pandora_limit++;
			pandora.fight_count++;
			DropReward reward = new DropReward();
			List<bool> won = req.clien_drop == null ? new List<bool>() : req.clien_drop.submission_status;
			float rate = PandoraLevelRate[Math.Min(pandora.mission_level, PANDORA_LEVELS - 1)];
			for (int i = 0; i < pandora.submission_status.Count; i++)
			{
				if (i < won.Count && won[i] && !pandora.submission_status[i])
				{
					pandora.submission_status[i] = true;
					PandoraDrop(account, pandora.drop_templates[i], rate, reward);
				}
			}
			FillTotals(account, reward);
			reply.pandora = pandora;
			reply.submission_status.AddRange(pandora.submission_status);
			reply.reward = reward;
			reply.staminainfo = account.staminainfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>The rows of a goal's template, each count times the rate: money, stone, diamonds or exp.</summary>
		void PandoraDrop(Account account, int template, float rate, DropReward reward)
		{
			foreach (Cfg.DropTable row in Tables.GetList<Cfg.DropTable>())
			{
				if (row.template != template)
				{
					continue;
				}
				int count = (int)(row.dropCount * rate);
				switch (row.dropType)
				{
					case Cfg.DropType.COIN:
						account.userinfo.money += count;
						reward.money_add += count;
						break;
					case Cfg.DropType.STONE:
						account.userinfo.stone += count;
						reward.stone_add += count;
						break;
					case Cfg.DropType.DIAMOND:
						account.userinfo.diamond += count;
						reward.diamond_add += count;
						break;
					case Cfg.DropType.Exp:
						AddExp(account, count, reward);
						break;
				}
			}
		}
	}
}
