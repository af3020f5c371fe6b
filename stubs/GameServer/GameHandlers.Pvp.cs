// Part of the stand-in for the game's server: the group PvP ladder (list, pray, reset, the result of a fight) and
// the blood fight (chart, match, buffs, the result of a fight; its record is the event info's bloodfight), computed
// from the request, the account's state and the GroupPvP, GroupFight, DropTable and VIPRight rows of
// data/tables*.json. The opponents are the other players GameHandlers.Friend.cs knows (the seed's players and the
// characters of this server), weakest first, with the prices the client's GroupPvpPanel shows.
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class Account
	{
		/// <summary>The group PvP ladder of this character; built at the first list and at each reset.</summary>
		public List<GroupPlayer> group_pvp_oppos = new List<GroupPlayer>();
		public int group_pvp_buff;
		public int group_pvp_times;
		/// <summary>The player the last blood fight match found.</summary>
		public int bloodfight_oppo;
	}

	public partial class GameHandlers
	{
		/// <summary>GroupPvpPanel: a fight costs 5 energy; a pray 10000, 20000, 30000 money, then 15 diamonds.</summary>
		const int GROUP_PVP_ENERGY = 5;
		const int GROUP_PVP_PRAY_DIAMOND = 15;
		const int GROUP_PVP_PRAY_ADD = 10;
		const int GROUP_PVP_MAX_BUFF = 100;

		readonly Random pvpRandom = new Random();

		#region group pvp
		/// <summary>The GroupPvP rows of the player's level (those of the highest playerLv not above it), by oppoIndex.</summary>
		List<Cfg.GroupPvP> GroupPvpRows(int level)
		{
			int best = -1;
			foreach (Cfg.GroupPvP row in Tables.GetList<Cfg.GroupPvP>())
			{
				if (row.playerLv <= level && row.playerLv > best)
				{
					best = row.playerLv;
				}
			}
			List<Cfg.GroupPvP> rows = new List<Cfg.GroupPvP>();
			foreach (Cfg.GroupPvP row in Tables.GetList<Cfg.GroupPvP>())
			{
				if (row.playerLv == best)
				{
					rows.Add(row);
				}
			}
			rows.Sort((a, b) => a.oppoIndex.CompareTo(b.oppoIndex));
			return rows;
		}

		/// <summary>A new ladder: one stage per GroupPvP row; stage i fights the i-th weakest other player (round the
		/// list when there are fewer players) on the i-th GroupFight quest.</summary>
		void BuildGroupPvp(Account account)
		{
			List<Friend> others = new List<Friend>();
			foreach (OtherPlayer other in AllPlayers())
			{
				if (other.player.playerid != account.userinfo.playerid && other.player.deck.Count > 0)
				{
					others.Add(other.player);
				}
			}
			others.Sort((a, b) => a.battle_point != b.battle_point ? a.battle_point.CompareTo(b.battle_point) : a.level.CompareTo(b.level));
			List<Cfg.GroupFight> fights = Tables.GetList<Cfg.GroupFight>();
			account.group_pvp_oppos.Clear();
			List<Cfg.GroupPvP> rows = GroupPvpRows(account.userinfo.level);
			for (int i = 0; i < rows.Count && others.Count > 0; i++)
			{
				GroupPlayer oppo = new GroupPlayer();
				oppo.player = others[i % others.Count];
				oppo.groupfight_entry = fights.Count == 0 ? 0 : fights[i % fights.Count].entry;
				account.group_pvp_oppos.Add(oppo);
			}
			account.group_pvp_buff = 0;
			account.group_pvp_times = 0;
		}

		/// <summary>The first stage not finished, or null when the ladder is cleared.</summary>
		static GroupPlayer CurrentGroupPvp(Account account)
		{
			foreach (GroupPlayer oppo in account.group_pvp_oppos)
			{
				if (!oppo.isFinish)
				{
					return oppo;
				}
			}
			return null;
		}

		/// <summary>C2S_GetGroupPvpList: the ladder (built the first time) with the pray buff and the prays bought.</summary>
		[Request(OpcodeType.C2S_GET_GROUP_PVP_LIST)]
		S2C_GetGroupPvpList GetGroupPvpList(Call call, C2S_GetGroupPvpList req)
		{
			S2C_GetGroupPvpList reply = new S2C_GetGroupPvpList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (account.group_pvp_oppos.Count == 0)
			{
				BuildGroupPvp(account);
			}
			reply.oppos.AddRange(account.group_pvp_oppos);
			reply.buff = account.group_pvp_buff;
			reply.times = account.group_pvp_times;
			return reply;
		}

		/// <summary>C2S_GroupPvpPray: pays the pray's price (by the prays bought so far); a pray succeeds one time in two
		/// and adds 10 to the buff (at most 100). Refused while the ladder is cleared or the buff is full.</summary>
		[Request(OpcodeType.C2S_GROUP_PVP_PRAY)]
		S2C_GroupPvpPray GroupPvpPray(Call call, C2S_GroupPvpPray req)
		{
			S2C_GroupPvpPray reply = new S2C_GroupPvpPray();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			UserInfo info = account.userinfo;
			if (CurrentGroupPvp(account) == null || account.group_pvp_buff >= GROUP_PVP_MAX_BUFF)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.group_pvp_times < 3)
			{
				long price = (account.group_pvp_times + 1) * 10000;
				if (info.money < price)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
					return reply;
				}
				info.money -= price;
			}
			else
			{
				if (info.diamond < GROUP_PVP_PRAY_DIAMOND)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				info.diamond -= GROUP_PVP_PRAY_DIAMOND;
			}
			account.group_pvp_times += 1;
			reply.success = pvpRandom.Next(2) == 0;
			if (reply.success)
			{
				account.group_pvp_buff = Math.Min(GROUP_PVP_MAX_BUFF, account.group_pvp_buff + GROUP_PVP_PRAY_ADD);
			}
			reply.money = info.money;
			reply.diamond = info.diamond;
			reply.buff = account.group_pvp_buff;
			reply.times = account.group_pvp_times;
			return reply;
		}

		/// <summary>C2S_GroupPvpReset: a new ladder, while the day's resets are fewer than the VIP row's groupPvpReset; the
		/// first of the day is free, each further one costs the row's groupPvpDiamond.</summary>
		[Request(OpcodeType.C2S_GROUP_PVP_RESET)]
		S2C_GroupPvpReset GroupPvpReset(Call call, C2S_GroupPvpReset req)
		{
			S2C_GroupPvpReset reply = new S2C_GroupPvpReset();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			DayLimit limit = account.day_limit;
			Cfg.VIPRight vip = VipRightOf(account);
			if (vip == null || limit.group_pvp_reset >= vip.groupPvpReset)
			{
				reply.errorCode = ErrorCode.ErrorCode_Need_VIP;
				return reply;
			}
			int cost = limit.group_pvp_reset >= 1 ? vip.groupPvpDiamond : 0;
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			limit.group_pvp_reset += 1;
			BuildGroupPvp(account);
			reply.group_pvp_reset = limit.group_pvp_reset;
			reply.diamond = account.userinfo.diamond;
			reply.oppos.AddRange(account.group_pvp_oppos);
			reply.buff = account.group_pvp_buff;
			reply.times = account.group_pvp_times;
			return reply;
		}

		/// <summary>C2S_AfterGroupPvpFight: a won fight against the ladder's current opponent. Takes 5 energy, finishes
		/// the stage and gives the drop template of its GroupPvP row.</summary>
		[Request(OpcodeType.C2S_AFTER_GROUP_PVP_FIGHT)]
		S2C_AfterGroupPvpFight AfterGroupPvpFight(Call call, C2S_AfterGroupPvpFight req)
		{
			S2C_AfterGroupPvpFight reply = new S2C_AfterGroupPvpFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			GroupPlayer oppo = CurrentGroupPvp(account);
			if (oppo == null || oppo.player.playerid != req.oppo_playerid)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
				return reply;
			}
			if (account.energyinfo.generateVal < GROUP_PVP_ENERGY)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughEnergy;
				return reply;
			}
			account.energyinfo.generateVal -= GROUP_PVP_ENERGY;
			oppo.isFinish = true;
			int index = account.group_pvp_oppos.IndexOf(oppo);
			List<Cfg.GroupPvP> rows = GroupPvpRows(account.userinfo.level);
			DropReward reward = new DropReward();
			if (index < rows.Count)
			{
				QuestDrop(account, rows[index].dropTemplate, reward);
			}
			FillTotals(account, reward);
			reply.oppo_playerid = req.oppo_playerid;
			reply.reward = reward;
			reply.energyinfo = account.energyinfo;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}
		#endregion

		#region blood fight
		/// <summary>The three buffs a match offers (attack, defence, hit: add_type 1-3; 0 is hp): the percent and the
		/// stars each costs.</summary>
		static readonly int[] BLOOD_BUF_PERCENT = { 3, 5, 5, 3 };
		static readonly int[] BLOOD_BUF_STAR = { 3, 5, 10, 5 };
		/// <summary>The stars a win gives by the cards that fought: BloodFightPanel's x3, x6, x9 for a lineup of one, two
		/// or four (three fought: a lineup of four with a slot empty).</summary>
		static readonly int[] BLOOD_WIN_STAR = { 0, 3, 6, 9, 9 };
		/// <summary>The fights of the event (BloodFightMainPanel shows 3 - fight_times left).</summary>
		const int BLOOD_FIGHTS = 3;
		/// <summary>The fights a card has in it (its slot's pilao; HeroBagPanel refuses it at 0).</summary>
		const int BLOOD_CARD_PILAO = 3;

		/// <summary>The character's blood fight record (the event info's), or null when the event is not on.</summary>
		static BloodFight_Event BloodFightOf(Account account)
		{
			return account.events == null || account.events.bloodfight == null || !account.events.bloodfight.is_open ? null : account.events.bloodfight;
		}

		/// <summary>C2S_BloodfightChart: the characters in the event, by stars and by level reached, and the player's
		/// place in each (0 when not in it).</summary>
		[Request(OpcodeType.C2S_BLOODFIGHT_CHART)]
		S2C_BloodfightChart BloodfightChart(Call call, C2S_BloodfightChart req)
		{
			S2C_BloodfightChart reply = new S2C_BloodfightChart();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			List<Account> byStar = new List<Account>();
			List<Account> byLevel = new List<Account>();
			RankBloodFight(byStar, byLevel);
			foreach (Account one in byStar)
			{
				reply.star_ranks.Add(BloodRank(one));
			}
			reply.star_rank = byStar.IndexOf(call.Account) + 1;
			foreach (Account one in byLevel)
			{
				reply.level_ranks.Add(BloodRank(one));
			}
			reply.level_rank = byLevel.IndexOf(call.Account) + 1;
			return reply;
		}

		/// <summary>The characters in the event by stars and by level reached, most first; each record keeps its place in
		/// both (star_rank, level_rank: the lobby shows them).</summary>
		void RankBloodFight(List<Account> byStar, List<Account> byLevel)
		{
			byStar.AddRange(State.Characters().FindAll(a => BloodFightOf(a) != null));
			byStar.Sort((a, b) => BloodFightOf(b).star.CompareTo(BloodFightOf(a).star));
			byLevel.AddRange(byStar);
			byLevel.Sort((a, b) => BloodFightOf(b).max_level.CompareTo(BloodFightOf(a).max_level));
			for (int i = 0; i < byStar.Count; i++)
			{
				BloodFightOf(byStar[i]).star_rank = i + 1;
				BloodFightOf(byLevel[i]).level_rank = i + 1;
			}
		}

		void RankBloodFight()
		{
			RankBloodFight(new List<Account>(), new List<Account>());
		}

		static BloodFight_Rank BloodRank(Account account)
		{
			BloodFight_Rank rank = new BloodFight_Rank();
			rank.playerName = account.userinfo.name ?? string.Empty;
			rank.playerLevel = account.userinfo.level;
			rank.star = BloodFightOf(account).star;
			rank.level = BloodFightOf(account).max_level;
			return rank;
		}

		/// <summary>C2S_BloodfightMatch: the opponent of the next level — the other players by battle point, the
		/// level-th of them (round the list) — and the buffs offered while the stars left pay for one. Refused once the
		/// event's fights are fought.</summary>
		[Request(OpcodeType.C2S_BLOODFIGHT_MATCH)]
		S2C_BloodfightMatch BloodfightMatch(Call call, C2S_BloodfightMatch req)
		{
			S2C_BloodfightMatch reply = new S2C_BloodfightMatch();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			BloodFight_Event bf = BloodFightOf(account);
			List<Friend> others = new List<Friend>();
			foreach (OtherPlayer other in AllPlayers())
			{
				if (other.player.playerid != account.userinfo.playerid && other.player.deck.Count > 0)
				{
					others.Add(other.player);
				}
			}
			if (bf == null || others.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (bf.fight_times >= BLOOD_FIGHTS)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestFailed_MaxDayTimes;
				return reply;
			}
			others.Sort((a, b) => a.battle_point.CompareTo(b.battle_point));
			reply.other = others[bf.level % others.Count];
			account.bloodfight_oppo = reply.other.playerid;
			for (int type = 1; type <= 3; type++)
			{
				BloodfightAddBuf buf = new BloodfightAddBuf();
				buf.add_type = type;
				buf.add_percent = BLOOD_BUF_PERCENT[type];
				buf.need_star = BLOOD_BUF_STAR[type];
				reply.buffs.Add(buf);
				reply.showBuffAdd |= bf.left_star >= buf.need_star;
			}
			return reply;
		}

		/// <summary>C2S_BloodfightAddbuf: pays the stars of the buff of add_type and adds its percent.</summary>
		[Request(OpcodeType.C2S_BLOODFIGHT_ADDBUF)]
		S2C_BloodfightAddbuf BloodfightAddbuf(Call call, C2S_BloodfightAddbuf req)
		{
			S2C_BloodfightAddbuf reply = new S2C_BloodfightAddbuf();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			BloodFight_Event bf = BloodFightOf(call.Account);
			if (bf == null || req.add_type < 0 || req.add_type > 3 || bf.left_star < BLOOD_BUF_STAR[req.add_type])
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			bf.left_star -= BLOOD_BUF_STAR[req.add_type];
			int add = BLOOD_BUF_PERCENT[req.add_type];
			switch (req.add_type)
			{
				case 0:
					bf.hp_add += add;
					break;
				case 1:
					bf.attack_add += add;
					break;
				case 2:
					bf.defense_add += add;
					break;
				case 3:
					bf.hit_add += add;
					break;
			}
			reply.bloodfight = bf;
			return reply;
		}

		/// <summary>C2S_BloodfightAfterFight: a fight against the matched player; a win climbs a level and gives the stars
		/// of the cards that fought; each of them keeps the hp it lost as the client reports it, and one fight less in it.
		/// The places of the event are reckoned again.</summary>
		[Request(OpcodeType.C2S_BLOODFIGHT_AFTER_FIGHT)]
		S2C_BloddfightAfterFight BloodfightAfterFight(Call call, C2S_BloodfightAfterFight req)
		{
			S2C_BloddfightAfterFight reply = new S2C_BloddfightAfterFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			BloodFight_Event bf = BloodFightOf(account);
			if (bf == null || account.bloodfight_oppo == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
				return reply;
			}
			account.bloodfight_oppo = 0;
			bf.fight_times += 1;
			if (req.is_win)
			{
				bf.level += 1;
				bf.max_level = Math.Max(bf.max_level, bf.level);
				int star = BLOOD_WIN_STAR[Math.Min(req.cardslots.Count, BLOOD_WIN_STAR.Length - 1)];
				bf.star += star;
				bf.left_star += star;
			}
			foreach (BloodCardSlot fought in req.cardslots)
			{
				BloodCardSlot kept = bf.cardslots.Find(one => one.card_id == fought.card_id);
				fought.pilao = (kept == null ? BLOOD_CARD_PILAO : kept.pilao) - 1;
				bf.cardslots.Remove(kept);
				bf.cardslots.Add(fought);
			}
			RankBloodFight();
			reply.bloodfight = bf;
			return reply;
		}
		#endregion
	}
}
