// Part of the stand-in for the game's server: the tower rush (its state, the ranking, the sweep, the result of a
// fight, the reset), computed from the request, the account's state (the event info's tower_rush) and the TowerRush,
// DropTable and VIPRight rows of data/tables*.json, with the prices the client's TowerPanel shows.
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class GameHandlers
	{
		/// <summary>TowerPanel: a sweep costs 10000 money, a reset 20 stamina (and the VIP row's towerDiamond after the
		/// first of the day, which is free of diamonds).</summary>
		const int TOWER_SWIPE_MONEY = 10000;
		const int TOWER_RESET_STAMINA = 20;

		/// <summary>The fastest win of each floor on this server: floor entry → record.</summary>
		readonly Dictionary<int, Tower_Rush_Record> towerRecords = new Dictionary<int, Tower_Rush_Record>();

		/// <summary>The character's tower (the event info's), begun at the first floor the first time.</summary>
		Tower_Rush TowerOf(Account account)
		{
			if (account.events.tower_rush == null)
			{
				account.events.tower_rush = new Tower_Rush();
				account.events.tower_rush.max_rush_entry = 1;
				account.events.tower_rush.current_rush_entry = 1;
			}
			Tower_Rush tower = account.events.tower_rush;
			Tower_Rush_Record record;
			tower.record = towerRecords.TryGetValue(tower.current_rush_entry, out record) ? record : null;
			return tower;
		}

		/// <summary>The floors cleared: all of them when the tower is finished, else those below the highest reached.</summary>
		int TowerCleared(Tower_Rush tower)
		{
			return tower.is_finish ? Tables.GetList<Cfg.TowerRush>().Count : tower.max_rush_entry - 1;
		}

		/// <summary>A floor won: current moves up (the last floor finishes the tower), the highest reached follows it.</summary>
		void TowerNext(Tower_Rush tower)
		{
			if (Tables.Get<Cfg.TowerRush>(tower.current_rush_entry + 1) == null)
			{
				tower.is_finish = true;
				return;
			}
			tower.current_rush_entry += 1;
			tower.max_rush_entry = Math.Max(tower.max_rush_entry, tower.current_rush_entry);
		}

		/// <summary>C2S_GetTowerRush: the tower with the fastest win of its current floor.</summary>
		[Request(OpcodeType.C2S_GetTowerRush)]
		S2C_GetTowerRush GetTowerRush(Call call, C2S_GetTowerRush req)
		{
			S2C_GetTowerRush reply = new S2C_GetTowerRush();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			reply.tower_rush = TowerOf(call.Account);
			return reply;
		}

		/// <summary>C2S_GetRushRank: the characters of this server that cleared a floor, most floors first.</summary>
		[Request(OpcodeType.C2S_GetRushRank)]
		S2C_GetRushRank GetRushRank(Call call, C2S_GetRushRank req)
		{
			S2C_GetRushRank reply = new S2C_GetRushRank();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			foreach (Account account in State.Characters())
			{
				if (account.events.tower_rush != null && TowerCleared(account.events.tower_rush) > 0)
				{
					RushPlayer rank = new RushPlayer();
					rank.player = FriendOf(account);
					rank.rush_level = TowerCleared(account.events.tower_rush);
					reply.ranks.Add(rank);
				}
			}
			reply.ranks.Sort((a, b) => b.rush_level.CompareTo(a.rush_level));
			return reply;
		}

		/// <summary>C2S_SwipeTowerFight: for 10000 money, wins again the floors from the current one up to the highest
		/// reached before (at most the VIP row's swipeTowerRush of them), each paying its dropTemplate.</summary>
		[Request(OpcodeType.C2S_SwipeTowerFight)]
		S2C_SwipeTowerFight SwipeTowerFight(Call call, C2S_SwipeTowerFight req)
		{
			S2C_SwipeTowerFight reply = new S2C_SwipeTowerFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Tower_Rush tower = TowerOf(account);
			Cfg.VIPRight vip = VipRightOf(account);
			if (vip == null || vip.swipeTowerRush <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_TowerSwipe_UnLock;
				return reply;
			}
			if (tower.is_finish || tower.current_rush_entry >= tower.max_rush_entry)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			UserInfo info = account.userinfo;
			if (info.money < TOWER_SWIPE_MONEY)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
				return reply;
			}
			info.money -= TOWER_SWIPE_MONEY;
			for (int i = 0; i < vip.swipeTowerRush && tower.current_rush_entry < tower.max_rush_entry; i++)
			{
				Cfg.TowerRush floor = Tables.Get<Cfg.TowerRush>(tower.current_rush_entry);
				DropReward once = new DropReward();
				QuestDrop(account, floor.dropTemplate, once);
				reply.swipe_rewards.Add(SwipeRewardOf(once));
				TowerNext(tower);
			}
			reply.tower_rush = TowerOf(account);
			reply.money = (int)info.money;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_AfterTowerFight: the current floor won in used_time seconds: its dropTemplate, and its
		/// first_dropTemplate when it is the highest floor reached; the fastest win of the floor is kept.</summary>
		[Request(OpcodeType.C2S_AfterTowerFight)]
		S2C_AfterTowerFight AfterTowerFight(Call call, C2S_AfterTowerFight req)
		{
			S2C_AfterTowerFight reply = new S2C_AfterTowerFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Tower_Rush tower = TowerOf(account);
			Cfg.TowerRush floor = Tables.Get<Cfg.TowerRush>(tower.current_rush_entry);
			if (tower.is_finish || floor == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			DropReward reward = new DropReward();
			QuestDrop(account, floor.dropTemplate, reward);
			if (tower.current_rush_entry == tower.max_rush_entry)
			{
				QuestDrop(account, floor.first_dropTemplate, reward);
			}
			FillTotals(account, reward);
			Tower_Rush_Record record;
			if (!towerRecords.TryGetValue(floor.entry, out record) || req.used_time < record.used_time)
			{
				record = new Tower_Rush_Record();
				record.entry = floor.entry;
				record.player_name = account.userinfo.name;
				record.level = account.userinfo.level;
				record.used_time = req.used_time;
				towerRecords[floor.entry] = record;
			}
			TowerNext(tower);
			reply.reward = reward;
			reply.tower_rush = TowerOf(account);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_TowerRushReset: back to the first floor for 20 stamina; the first reset of the day is free of
		/// diamonds, each further one costs the VIP row's towerDiamond, as many as its towerResetCount.</summary>
		[Request(OpcodeType.C2S_TowerRushReset)]
		S2C_TowerRushReset TowerRushReset(Call call, C2S_TowerRushReset req)
		{
			S2C_TowerRushReset reply = new S2C_TowerRushReset();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Tower_Rush tower = TowerOf(account);
			Cfg.VIPRight vip = VipRightOf(account);
			int paid = vip == null ? 0 : vip.towerResetCount;
			if (tower.rush_reset > paid)
			{
				reply.errorCode = ErrorCode.ErrorCode_TowerReset_MaxTimes;
				return reply;
			}
			int cost = tower.rush_reset > 0 ? vip.towerDiamond : 0;
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			if (account.staminainfo.generateVal < TOWER_RESET_STAMINA)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStamina;
				return reply;
			}
			account.userinfo.diamond -= cost;
			account.staminainfo.generateVal -= TOWER_RESET_STAMINA;
			tower.rush_reset += 1;
			tower.current_rush_entry = 1;
			tower.is_finish = false;
			reply.tower_rush = TowerOf(account);
			reply.staminainfo = account.staminainfo;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
	}
}
