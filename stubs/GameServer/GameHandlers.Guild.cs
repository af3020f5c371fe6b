// Part of the stand-in for the game's server: the guilds (seeded from data/guild.json, with the rules the server
// applies) and the answers to the guild requests — list, search, create, apply and accept, guild info, hall
// donation and activity boxes, statue tribute, guild shop, management, guild boss and guild war — computed from
// the account, its guild and the guild tables (data/tables.guild.json).
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Net;

namespace StandInServer
{
	/// <summary>The guild state of one player (member names follow the Net fields they answer).</summary>
	public partial class Account
	{
		public List<int> taken_activity_box_entries = new List<int>();
		public List<ShopItem> guild_normal_items = new List<ShopItem>();
		public List<ShopItem> guild_advance_items = new List<ShopItem>();
		public GuildWarInfo guild_war_info;
		/// <summary>The player the last guild war match gave, the only one AfterGuildWarFight accepts.</summary>
		public int guild_war_fighter;
		/// <summary>Time before which the player may not fight the guild boss again.</summary>
		public int guild_boss_relive_time;
	}

	/// <summary>The numbers the guild answers are computed with (guild.json "rules").</summary>
	public class GuildRules
	{
		public long create_money;
		public int name_max_length;
		public int pwd_min_length;
		public int pwd_max_length;
		public int log_count;
		public int advance_shop_size;
		public int boss_guwu_percent;
		public int boss_relive_seconds;
		public int war_fight_times;
		public int war_win_point;
		public int war_lose_point;
		public int war_autofight_diamond;
	}

	/// <summary>One guild as the server keeps it: the Net.Guild the client sees and what only the server knows.</summary>
	public class GuildHall
	{
		public Guild guild;
		public string password = string.Empty;
		public int war_point;
		public int boss_open_times;
		public GuildBossInfo boss = new GuildBossInfo();
		/// <summary>Damage per player of each boss entry's last fight, and who killed it.</summary>
		public Dictionary<int, List<GuildHistory>> boss_damages = new Dictionary<int, List<GuildHistory>>();
		public Dictionary<int, GuildHistory> boss_killers = new Dictionary<int, GuildHistory>();

		public GuildMember Member(int playerid)
		{
			foreach (GuildMember member in guild.members)
			{
				if (member.player != null && member.player.playerid == playerid)
				{
					return member;
				}
			}
			return null;
		}

		public GuildMember Apply(int playerid)
		{
			foreach (GuildMember apply in guild.applys)
			{
				if (apply.player != null && apply.player.playerid == playerid)
				{
					return apply;
				}
			}
			return null;
		}

		public bool BossIsOpen()
		{
			return boss.boss_entry != 0 && boss.boss_hp > 0 && boss.fight_end_time > GameState.Now();
		}
	}

	/// <summary>All guilds, from guild.json: { "rules": {…}, "new_guild": {Net.Guild fields}, "guilds": [ {"guild": {…}, "password": "…", "war_point": n}, … ] }.</summary>
	public class GuildBook
	{
		public GuildRules rules = new GuildRules();
		public JsonData newGuild;
		public List<GuildHall> halls = new List<GuildHall>();
		public int nextGuildId;

		public static GuildBook Load(string path)
		{
			GuildBook book = new GuildBook();
			JsonData data = JsonMapper.ToObject(File.ReadAllText(path));
			JsonFill.Fill(book.rules, data["rules"]);
			book.newGuild = data["new_guild"];
			JsonData guilds = data["guilds"];
			for (int i = 0; i < guilds.Count; i++)
			{
				GuildHall hall = JsonFill.Create<GuildHall>(guilds[i]);
				book.nextGuildId = Math.Max(book.nextGuildId, hall.guild.guildid);
				book.halls.Add(hall);
			}
			return book;
		}

		public GuildHall Find(int guildid)
		{
			foreach (GuildHall hall in halls)
			{
				if (hall.guild.guildid == guildid)
				{
					return hall;
				}
			}
			return null;
		}

		public GuildHall FindByName(string name)
		{
			foreach (GuildHall hall in halls)
			{
				if (string.Equals(hall.guild.name, name, StringComparison.OrdinalIgnoreCase))
				{
					return hall;
				}
			}
			return null;
		}

		/// <summary>The guild the player is a member of, or null.</summary>
		public GuildHall Of(int playerid)
		{
			foreach (GuildHall hall in halls)
			{
				if (hall.Member(playerid) != null)
				{
					return hall;
				}
			}
			return null;
		}

		/// <summary>1 for the guild with the most war points.</summary>
		public int WarRank(GuildHall hall)
		{
			int rank = 1;
			foreach (GuildHall other in halls)
			{
				if (other != hall && other.war_point > hall.war_point)
				{
					rank++;
				}
			}
			return rank;
		}
	}

	public partial class GameHandlers
	{
		GuildBook guildBook;
		readonly Random guildRandom = new Random();

		public GuildBook Guilds
		{
			get
			{
				if (guildBook == null)
				{
					guildBook = GuildBook.Load(Path.Combine(host.DataDir, "guild.json"));
					foreach (GuildHall hall in guildBook.halls)
					{
						foreach (List<GuildMember> list in new List<GuildMember>[] { hall.guild.members, hall.guild.applys })
						{
							list.ForEach(member => member.player.battle_point = TeamPower(member.player));
						}
					}
				}
				return guildBook;
			}
		}

		#region list, search, create, apply
		[Request(OpcodeType.C2S_GET_GUILD_LIST)]
		S2C_GetGuildList GetGuildList(Call call, C2S_GetGuildList req)
		{
			S2C_GetGuildList reply = new S2C_GetGuildList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			List<GuildHall> halls = new List<GuildHall>(Guilds.halls);
			halls.Sort((a, b) => b.guild.level != a.guild.level ? b.guild.level - a.guild.level : b.guild.members.Count - a.guild.members.Count);
			foreach (GuildHall hall in halls)
			{
				reply.guilds.Add(PublicGuild(hall));
			}
			return reply;
		}

		[Request(OpcodeType.C2S_GUILD_FIND_BY_NAME)]
		S2C_GuildFindByName GuildFindByName(Call call, C2S_GuildFindByName req)
		{
			S2C_GuildFindByName reply = new S2C_GuildFindByName();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			GuildHall hall = Guilds.FindByName((req.guild_name ?? string.Empty).Trim());
			if (hall == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_NoGuild;
				return reply;
			}
			reply.guild = PublicGuild(hall);
			return reply;
		}

		[Request(OpcodeType.C2S_GUILD_FIND_BY_ID)]
		S2C_GuildFindById GuildFindById(Call call, C2S_GuildFindById req)
		{
			S2C_GuildFindById reply = new S2C_GuildFindById();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			GuildHall hall = Guilds.Find(req.guild_id);
			if (hall == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_NoGuild;
				return reply;
			}
			reply.guild = PublicGuild(hall);
			return reply;
		}

		/// <summary>C2S_CreateGuild: a level-1 guild (guild.json "new_guild") led by the player, for rules.create_money money.</summary>
		[Request(OpcodeType.C2S_CREATE_GUILD)]
		S2C_CreateGuild CreateGuild(Call call, C2S_CreateGuild req)
		{
			S2C_CreateGuild reply = new S2C_CreateGuild();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			string name = (req.guildname ?? string.Empty).Trim();
			if (Guilds.Of(account.userinfo.playerid) != null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CreateGuildFailedAlreadyHave;
			}
			else if (name.Length == 0 || name.Length > Guilds.rules.name_max_length)
			{
				reply.errorCode = ErrorCode.ErrorCode_CreateGuildFailedNameInvalid;
			}
			else if (Guilds.FindByName(name) != null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CreateGuildFailedNameAreadyHave;
			}
			else if (account.userinfo.money < Guilds.rules.create_money)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			account.userinfo.money -= Guilds.rules.create_money;
			GuildHall hall = new GuildHall();
			hall.guild = JsonFill.Create<Guild>(Guilds.newGuild);
			hall.guild.guildid = ++Guilds.nextGuildId;
			hall.guild.name = name;
			GuildMember leader = new GuildMember();
			leader.job = (int)GuildJobOf.Leader;
			hall.guild.members.Add(leader);
			leader.player = GuildFriendOf(account, hall);
			Guilds.halls.Add(hall);
			LeaveApplys(account.userinfo.playerid);
			GuildLogAdd(hall, GuildLogType.GuildLogType_Join, account, 0);

			reply.guild = GuildFor(account, hall);
			reply.money = account.userinfo.money;
			return reply;
		}

		/// <summary>C2S_ApplyGuild: a guild with free join takes the player at once, another one puts the player in its applys.</summary>
		[Request(OpcodeType.C2S_APPLY_GUILD)]
		S2C_ApplyGuild ApplyGuild(Call call, C2S_ApplyGuild req)
		{
			S2C_ApplyGuild reply = new S2C_ApplyGuild();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int pid = account.userinfo.playerid;
			GuildHall hall = Guilds.Find(req.guildid);
			if (Guilds.Of(pid) != null)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildAddFailed_AlreadyHave;
			}
			else if (hall == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_NoGuild;
			}
			else if (hall.Apply(pid) != null)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildApply_AlreadyApply;
			}
			else if (hall.guild.members.Count >= GuildMaxPlayer(hall))
			{
				reply.errorCode = ErrorCode.ErrorCode_JoinGuildFailedMaxPlayer;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			GuildMember member = new GuildMember();
			member.job = (int)GuildJobOf.Member;
			member.player = GuildFriendOf(account, hall);
			if (hall.guild.is_free_join)
			{
				LeaveApplys(pid);
				hall.guild.members.Add(member);
				GuildLogAdd(hall, GuildLogType.GuildLogType_Join, account, 0);
				reply.guild = GuildFor(account, hall);
			}
			else
			{
				hall.guild.applys.Add(member);
				reply.guild = PublicGuild(hall);
			}
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_PassApplyGuild: the leader or vice leader takes (isjoin) or turns down one applicant.</summary>
		[Request(OpcodeType.C2S_PASS_APPLY_GUILD)]
		S2C_PassApplyGuild PassApplyGuild(Call call, C2S_PassApplyGuild req)
		{
			S2C_PassApplyGuild reply = new S2C_PassApplyGuild();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			GuildMember apply = hall.Apply(req.playerid);
			if (!GuildHasLimits(hall, call.Account))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
			}
			else if (apply == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (req.isjoin && hall.guild.members.Count >= GuildMaxPlayer(hall))
			{
				reply.errorCode = ErrorCode.ErrorCode_JoinGuildFailedMaxPlayer;
			}
			else if (req.isjoin && Guilds.Of(req.playerid) != null)
			{
				hall.guild.applys.Remove(apply);
				reply.errorCode = ErrorCode.ErrorCode_GuildAddFailed_AlreadyHave;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			hall.guild.applys.Remove(apply);
			if (req.isjoin)
			{
				LeaveApplys(req.playerid);
				apply.job = (int)GuildJobOf.Member;
				apply.player.guildname = hall.guild.name;
				hall.guild.members.Add(apply);
				GuildLogAdd(hall, GuildLogType.GuildLogType_Join, apply.player.playerid, apply.player.name, 0);
				Account joined = GuildAccountOf(req.playerid);
				if (joined != null)
				{
					GuildFor(joined, hall);
				}
			}
			reply.guild = GuildFor(call.Account, hall);
			return reply;
		}
		#endregion

		#region guild info, hall, statue
		/// <summary>C2S_GetGuildInfo: the player's guild, or none (guild left out) for a player without one.</summary>
		[Request(OpcodeType.C2S_GET_GUILD_INFO)]
		S2C_GetGuildInfo GetGuildInfo(Call call, C2S_GetGuildInfo req)
		{
			S2C_GetGuildInfo reply = new S2C_GetGuildInfo();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			GuildHall hall = Guilds.Of(call.Account.userinfo.playerid);
			call.Account.guild = null;
			if (hall != null)
			{
				reply.guild = GuildFor(call.Account, hall);
			}
			return reply;
		}

		/// <summary>C2S_GuildDonation: one GuildDonation row a day, paid in money or diamonds; the guild gains its exp and activity, the player its build points.</summary>
		[Request(OpcodeType.C2S_GUILD_DONATION)]
		S2C_GuildDonation GuildDonation(Call call, C2S_GuildDonation req)
		{
			S2C_GuildDonation reply = new S2C_GuildDonation();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			DayLimit limit = GuildDayLimit(account);
			Cfg.GuildDonation cfg = Tables.Get<Cfg.GuildDonation>(req.donation_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (limit.guild_donate > 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DonateGuildFailedMaxTimes;
			}
			else if (VipLevel(account) < cfg.vip)
			{
				reply.errorCode = ErrorCode.ErrorCode_Need_VIP;
			}
			else if (account.userinfo.money < cfg.money)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
			}
			else if (account.userinfo.diamond < cfg.diamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			account.userinfo.money -= cfg.money;
			account.userinfo.diamond -= cfg.diamond;
			limit.guild_donate++;
			GuildMember member = hall.Member(account.userinfo.playerid);
			member.buildpoint += cfg.buildpoint;
			member.all_buildpoint += cfg.buildpoint;
			hall.guild.activity += cfg.addActivity;
			GuildAddExp(hall, cfg.exp);
			GuildLogAdd(hall, GuildLogType.GuildLogType_Donate, account, cfg.entry);

			reply.guild = GuildFor(account, hall);
			reply.money = account.userinfo.money;
			reply.diamond = account.userinfo.diamond;
			reply.guild_donate = limit.guild_donate;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_GuildTakenActivityBox: a GuildActivityBox row once the guild's activity reaches activityTakenCoff × maxPlayer; its drop goes to the player.</summary>
		[Request(OpcodeType.C2S_GUILD_TAKEN_ACTIVITY_BOX)]
		S2C_GuildTakenActivityBox GuildTakenActivityBox(Call call, C2S_GuildTakenActivityBox req)
		{
			S2C_GuildTakenActivityBox reply = new S2C_GuildTakenActivityBox();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.GuildActivityBox cfg = Tables.Get<Cfg.GuildActivityBox>(req.guild_activity_box_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (account.taken_activity_box_entries.Contains(cfg.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildActivityAlreadyTaken;
			}
			else if (hall.guild.activity < cfg.activityTakenCoff * GuildMaxPlayer(hall))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildActivityNotEnough;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			account.taken_activity_box_entries.Add(cfg.entry);
			reply.reward = GuildReward(account, hall, cfg.dropTemplate);
			reply.taken_activity_box_entries.AddRange(account.taken_activity_box_entries);
			GuildFor(account, hall);
			return reply;
		}

		/// <summary>C2S_GuildAdmire: once a day, and GuildUpgrade.admire_times a day for the guild; costs the GuildAdmire row's build points (row of the player's level), gives its money plus admire_percent.</summary>
		[Request(OpcodeType.C2S_GUILD_ADMIRE)]
		S2C_GuildAdmire GuildAdmire(Call call, C2S_GuildAdmire req)
		{
			S2C_GuildAdmire reply = new S2C_GuildAdmire();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			DayLimit limit = GuildDayLimit(account);
			GuildMember member = hall.Member(account.userinfo.playerid);
			Cfg.GuildAdmire cfg = Tables.Get<Cfg.GuildAdmire>(account.userinfo.level);
			Cfg.GuildUpgrade upgrade = Tables.Get<Cfg.GuildUpgrade>(hall.guild.level);
			if (cfg == null || upgrade == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (limit.guild_admire > 0 || hall.guild.admire_time >= upgrade.admire_times)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildAdmireMaxTime;
			}
			else if (member.buildpoint < cfg.buildPoint)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildAdmireNotEnough;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			member.buildpoint -= cfg.buildPoint;
			account.userinfo.money += cfg.gainMoney + (int)(cfg.gainMoney * hall.guild.admire_percent);
			limit.guild_admire++;
			hall.guild.admire_time++;

			reply.money = account.userinfo.money;
			reply.buildpoint = member.buildpoint;
			reply.daylimit_guild_admire = limit.guild_admire;
			reply.guild = GuildFor(account, hall);
			return reply;
		}

		/// <summary>C2S_SetGuildDonateNotice: only the guild's top donor (donate_player_id) sets the statue text.</summary>
		[Request(OpcodeType.C2S_SET_GUILD_DONATE_NOTICE)]
		S2C_SetGuildDonateNotice SetGuildDonateNotice(Call call, C2S_SetGuildDonateNotice req)
		{
			S2C_SetGuildDonateNotice reply = new S2C_SetGuildDonateNotice();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			if (hall.guild.donate_player_id != call.Account.userinfo.playerid)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildDonate_NotTop;
				return reply;
			}
			hall.guild.donate_notice = req.donate_notice ?? string.Empty;
			GuildFor(call.Account, hall);
			reply.donate_notice = hall.guild.donate_notice;
			return reply;
		}
		#endregion

		#region guild shop
		/// <summary>C2S_GuildShopList: every GuildNormalShop row, and the advance rows (isMustShow ones, then ones drawn by weight up to rules.advance_shop_size); count = bought.</summary>
		[Request(OpcodeType.C2S_GUILD_SHOP_LIST)]
		S2C_GuildShopList GuildShopList(Call call, C2S_GuildShopList req)
		{
			S2C_GuildShopList reply = new S2C_GuildShopList();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			GuildShopFill(call.Account);
			reply.advance_items.AddRange(call.Account.guild_advance_items);
			reply.normal_items.AddRange(call.Account.guild_normal_items);
			return reply;
		}

		/// <summary>C2S_GuildShopBuy: one of the two entries is set; the row's items for its build points, buyCount times at most.</summary>
		[Request(OpcodeType.C2S_GUILD_SHOP_BUY)]
		S2C_GuildShopBuy GuildShopBuy(Call call, C2S_GuildShopBuy req)
		{
			S2C_GuildShopBuy reply = new S2C_GuildShopBuy();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			GuildShopFill(account);
			GuildMember member = hall.Member(account.userinfo.playerid);
			ShopItem bought = null;
			int itemEntry = 0, itemCount = 0, buyCount = 0, cost = 0, guildLevel = 0;
			if (req.normal_entry != 0)
			{
				Cfg.GuildNormalShop cfg = Tables.Get<Cfg.GuildNormalShop>(req.normal_entry);
				bought = GuildShopItem(account.guild_normal_items, req.normal_entry);
				if (cfg != null)
				{
					itemEntry = cfg.itemEntry; itemCount = cfg.itemCount; buyCount = cfg.buyCount; cost = cfg.buildPoint; guildLevel = cfg.guildLevel;
				}
			}
			else
			{
				Cfg.GuildAdvanceShop cfg = Tables.Get<Cfg.GuildAdvanceShop>(req.advance_entry);
				bought = GuildShopItem(account.guild_advance_items, req.advance_entry);
				if (cfg != null)
				{
					itemEntry = cfg.itemEntry; itemCount = cfg.itemCount; buyCount = cfg.buyCount; cost = cfg.buildPoint;
				}
			}
			if (bought == null || itemEntry == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (hall.guild.level < guildLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
			}
			else if (bought.count >= buyCount)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildItemSoldOut;
			}
			else if (member.buildpoint < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBuildPointNotEnough;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			member.buildpoint -= cost;
			bought.count++;
			reply.item = GiveItems(account, itemEntry, itemCount);
			reply.buildpoint = member.buildpoint;
			reply.advance_items.AddRange(account.guild_advance_items);
			reply.normal_items.AddRange(account.guild_normal_items);
			GuildFor(account, hall);
			return reply;
		}

		void GuildShopFill(Account account)
		{
			if (account.guild_normal_items.Count == 0)
			{
				foreach (Cfg.GuildNormalShop row in Tables.GetList<Cfg.GuildNormalShop>())
				{
					account.guild_normal_items.Add(GuildShopRow(row.entry));
				}
			}
			if (account.guild_advance_items.Count == 0)
			{
				List<Cfg.GuildAdvanceShop> drawn = new List<Cfg.GuildAdvanceShop>();
				int weights = 0;
				foreach (Cfg.GuildAdvanceShop row in Tables.GetList<Cfg.GuildAdvanceShop>())
				{
					if (row.isMustShow)
					{
						account.guild_advance_items.Add(GuildShopRow(row.entry));
					}
					else
					{
						drawn.Add(row);
						weights += row.weight;
					}
				}
				while (account.guild_advance_items.Count < Guilds.rules.advance_shop_size && drawn.Count > 0)
				{
					int roll = weights > 0 ? guildRandom.Next(weights) : 0;
					int pick = 0;
					while (pick < drawn.Count - 1 && roll >= drawn[pick].weight)
					{
						roll -= drawn[pick].weight;
						pick++;
					}
					account.guild_advance_items.Add(GuildShopRow(drawn[pick].entry));
					weights -= drawn[pick].weight;
					drawn.RemoveAt(pick);
				}
			}
		}

		static ShopItem GuildShopRow(int entry)
		{
			ShopItem item = new ShopItem();
			item.entry = entry;
			return item;
		}

		static ShopItem GuildShopItem(List<ShopItem> items, int entry)
		{
			foreach (ShopItem item in items)
			{
				if (item.entry == entry)
				{
					return item;
				}
			}
			return null;
		}
		#endregion

		#region management
		[Request(OpcodeType.C2S_GUILD_SET_NOTICE)]
		S2C_GuildSetNotice GuildSetNotice(Call call, C2S_GuildSetNotice req)
		{
			S2C_GuildSetNotice reply = new S2C_GuildSetNotice();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			if (!GuildHasLimits(hall, call.Account))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
				return reply;
			}
			hall.guild.notice = req.notice ?? string.Empty;
			GuildFor(call.Account, hall);
			reply.notice = hall.guild.notice;
			return reply;
		}

		[Request(OpcodeType.C2S_GUILD_SET_JOIN_MODE)]
		S2C_GuildSetJoinMode GuildSetJoinMode(Call call, C2S_GuildSetJoinMode req)
		{
			S2C_GuildSetJoinMode reply = new S2C_GuildSetJoinMode();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			if (!GuildHasLimits(hall, call.Account))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
				return reply;
			}
			hall.guild.is_free_join = req.is_free_join;
			GuildFor(call.Account, hall);
			reply.is_free_join = hall.guild.is_free_join;
			return reply;
		}

		/// <summary>C2S_GuildSetDismissPwd: the leader only; rules.pwd_min_length to pwd_max_length letters and digits.</summary>
		[Request(OpcodeType.C2S_GUILD_SET_DISMISS_PWD)]
		S2C_GuildSetDismissPwd GuildSetDismissPwd(Call call, C2S_GuildSetDismissPwd req)
		{
			S2C_GuildSetDismissPwd reply = new S2C_GuildSetDismissPwd();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			string pwd = req.password ?? string.Empty;
			if (hall.Member(call.Account.userinfo.playerid).job != (int)GuildJobOf.Leader)
			{
				reply.errorCode = ErrorCode.ErrorCode_ChangePwdFailedNeedLeader;
			}
			else if (pwd.Length < Guilds.rules.pwd_min_length || pwd.Length > Guilds.rules.pwd_max_length)
			{
				reply.errorCode = ErrorCode.ErrorCode_ChangePwdLengthWrong;
			}
			else
			{
				foreach (char c in pwd)
				{
					if (c > 127 || !char.IsLetterOrDigit(c))
					{
						reply.errorCode = ErrorCode.ErrorCode_ChangePwdFormatWrong;
					}
				}
			}
			if (reply.errorCode == ErrorCode.ErrorCode_OK)
			{
				hall.password = pwd;
			}
			return reply;
		}

		/// <summary>C2S_GuildDismiss: the leader only, with the dismiss password (the guild's name while none is set).</summary>
		[Request(OpcodeType.C2S_GUILD_DISMISS)]
		S2C_GuildDismiss GuildDismiss(Call call, C2S_GuildDismiss req)
		{
			S2C_GuildDismiss reply = new S2C_GuildDismiss();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			string expected = string.IsNullOrEmpty(hall.password) ? hall.guild.name : hall.password;
			if (hall.Member(call.Account.userinfo.playerid).job != (int)GuildJobOf.Leader)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
			}
			else if (req.password != expected)
			{
				reply.errorCode = ErrorCode.ErrorCode_DisMissGuildFailedWrongPwd;
			}
			if (reply.errorCode == ErrorCode.ErrorCode_OK)
			{
				Guilds.halls.Remove(hall);
				foreach (GuildMember member in hall.guild.members)
				{
					Account left = GuildAccountOf(member.player.playerid);
					if (left != null)
					{
						left.guild = null;
					}
				}
			}
			return reply;
		}

		/// <summary>C2S_GuildKickUser: the leader kicks anyone else, the vice leader kicks members.</summary>
		[Request(OpcodeType.C2S_GUILD_KICK_USER)]
		S2C_GuildKickUser GuildKickUser(Call call, C2S_GuildKickUser req)
		{
			S2C_GuildKickUser reply = new S2C_GuildKickUser();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			GuildMember me = hall.Member(call.Account.userinfo.playerid);
			GuildMember target = hall.Member(req.playerid);
			if (target == null || target == me)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (!GuildHasLimits(hall, call.Account) || GuildRank(target.job) <= GuildRank(me.job))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			hall.guild.members.Remove(target);
			Account kicked = GuildAccountOf(req.playerid);
			if (kicked != null)
			{
				kicked.guild = null;
			}
			GuildFor(call.Account, hall);
			reply.playerid = req.playerid;
			return reply;
		}

		/// <summary>C2S_GuildSetViceLeader: the leader names one vice leader; the one before goes back to member.</summary>
		[Request(OpcodeType.C2S_GUILD_SET_VICE_LEADER)]
		S2C_GuildSetViceLeader GuildSetViceLeader(Call call, C2S_GuildSetViceLeader req)
		{
			S2C_GuildSetViceLeader reply = new S2C_GuildSetViceLeader();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			GuildMember target = hall.Member(req.playerid);
			if (hall.Member(call.Account.userinfo.playerid).job != (int)GuildJobOf.Leader)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
				return reply;
			}
			if (target == null || target.job == (int)GuildJobOf.Leader)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			foreach (GuildMember member in hall.guild.members)
			{
				if (member.job == (int)GuildJobOf.ViceLeader)
				{
					member.job = (int)GuildJobOf.Member;
					reply.old_vice_playerid = member.player.playerid;
				}
			}
			target.job = (int)GuildJobOf.ViceLeader;
			reply.new_vice_playerid = target.player.playerid;
			GuildFor(call.Account, hall);
			return reply;
		}

		/// <summary>C2S_QuitGuild: a leader leaves the lead to the vice leader (else the member with most build points); the last one out closes the guild.</summary>
		[Request(OpcodeType.C2S_QUIT_GUILD)]
		S2C_QuitGuild QuitGuild(Call call, C2S_QuitGuild req)
		{
			S2C_QuitGuild reply = new S2C_QuitGuild();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			GuildMember me = hall.Member(call.Account.userinfo.playerid);
			hall.guild.members.Remove(me);
			call.Account.guild = null;
			if (hall.guild.members.Count == 0)
			{
				Guilds.halls.Remove(hall);
				return reply;
			}
			if (me.job == (int)GuildJobOf.Leader)
			{
				GuildMember next = null;
				foreach (GuildMember member in hall.guild.members)
				{
					if (next == null || GuildRank(member.job) < GuildRank(next.job)
						|| (member.job == next.job && member.all_buildpoint > next.all_buildpoint))
					{
						next = member;
					}
				}
				next.job = (int)GuildJobOf.Leader;
			}
			return reply;
		}
		#endregion

		#region guild boss
		[Request(OpcodeType.C2S_GUILD_BOSS_GET_INFO)]
		S2C_GuildBossGetInfo GuildBossGetInfo(Call call, C2S_GuildBossGetInfo req)
		{
			S2C_GuildBossGetInfo reply = new S2C_GuildBossGetInfo();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			reply.is_open = hall.BossIsOpen();
			reply.guildBossInfo = GuildBossFor(call.Account, hall);
			return reply;
		}

		/// <summary>C2S_GuildBossGetHistory: the damage of each player in that boss's last fight, highest first, and who killed it.</summary>
		[Request(OpcodeType.C2S_GUILD_BOSS_GET_HISTORY)]
		S2C_GuildBossGetHistory GuildBossGetHistory(Call call, C2S_GuildBossGetHistory req)
		{
			S2C_GuildBossGetHistory reply = new S2C_GuildBossGetHistory();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			List<GuildHistory> damages;
			if (hall.boss_damages.TryGetValue(req.boss_entry, out damages))
			{
				List<GuildHistory> sorted = new List<GuildHistory>(damages);
				sorted.Sort((a, b) => b.damage.CompareTo(a.damage));
				reply.players.AddRange(sorted);
			}
			GuildHistory killer;
			if (hall.boss_killers.TryGetValue(req.boss_entry, out killer))
			{
				reply.kill_boss_player = killer;
			}
			return reply;
		}

		/// <summary>C2S_GuildBossOpen: a GuildBoss row up to the guild level's GuildCallBoss.MaxOpen, MaxTimes summons, for costExp guild exp; it lives lifeTime seconds.</summary>
		[Request(OpcodeType.C2S_GUILD_BOSS_OPEN)]
		S2C_GuildBossOpen GuildBossOpen(Call call, C2S_GuildBossOpen req)
		{
			S2C_GuildBossOpen reply = new S2C_GuildBossOpen();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Cfg.GuildBoss cfg = Tables.Get<Cfg.GuildBoss>(req.boss_entry);
			Cfg.GuildCallBoss call_cfg = GuildCallBossOf(hall);
			if (cfg == null || call_cfg == null || cfg.entry > call_cfg.MaxOpen)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (hall.BossIsOpen())
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_AlreadyOpen;
			}
			else if (hall.boss_open_times >= call_cfg.MaxTimes)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_NotEnoughTimes;
			}
			else if (hall.guild.exp < cfg.costExp)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_NotEnoughExp;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}

			hall.guild.exp -= cfg.costExp;
			hall.boss_open_times++;
			hall.boss = new GuildBossInfo();
			hall.boss.boss_entry = cfg.entry;
			hall.boss.boss_hp = cfg.bossHp;
			hall.boss.fight_end_time = GameState.Now() + cfg.lifeTime;
			hall.boss_damages[cfg.entry] = new List<GuildHistory>();
			hall.boss_killers.Remove(cfg.entry);
			GuildFor(call.Account, hall);
			reply.guildBossInfo = GuildBossFor(call.Account, hall);
			reply.guild_exp = hall.guild.exp;
			return reply;
		}

		/// <summary>C2S_BeforeGuildBossFight: the boss's hp and buff now; refused while the boss is closed or the player's relive time runs.</summary>
		[Request(OpcodeType.C2S_BEFORE_GUILD_BOSS_FIGHT)]
		S2C_BeforeGuildBossFight BeforeGuildBossFight(Call call, C2S_BeforeGuildBossFight req)
		{
			S2C_BeforeGuildBossFight reply = new S2C_BeforeGuildBossFight();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			if (!hall.BossIsOpen())
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_AlreadyClose;
			}
			else if (call.Account.guild_boss_relive_time > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_InCD;
			}
			else
			{
				reply.boss_hp = hall.boss.boss_hp;
				reply.buff_add = hall.boss.buff_add;
			}
			return reply;
		}

		/// <summary>C2S_AfterGuildBossFight: the damage (at most the hp left) comes off the boss; the player who kills it gets its drop and closes the fight.</summary>
		[Request(OpcodeType.C2S_AFTER_GUILD_BOSS_FIGHT)]
		S2C_AfterGuildBossFight AfterGuildBossFight(Call call, C2S_AfterGuildBossFight req)
		{
			S2C_AfterGuildBossFight reply = new S2C_AfterGuildBossFight();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			if (!hall.BossIsOpen())
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_AlreadyClose;
				return reply;
			}
			Account account = call.Account;
			int entry = hall.boss.boss_entry;
			int damage = Math.Max(0, Math.Min(req.boss_damage, hall.boss.boss_hp));
			hall.boss.boss_hp -= damage;
			account.guild_boss_relive_time = GameState.Now() + Guilds.rules.boss_relive_seconds;

			Friend me = GuildFriendOf(account, hall);
			List<GuildHistory> damages;
			if (!hall.boss_damages.TryGetValue(entry, out damages))
			{
				damages = new List<GuildHistory>();
				hall.boss_damages[entry] = damages;
			}
			GuildHistory mine = null;
			foreach (GuildHistory history in damages)
			{
				if (history.player.playerid == me.playerid)
				{
					mine = history;
				}
			}
			if (mine == null)
			{
				mine = new GuildHistory();
				damages.Add(mine);
			}
			mine.player = me;
			mine.damage += damage;
			GuildLogAdd(hall, GuildLogType.GUILD_LOG_TYPE_DUNGEON, account, 0);

			int dropTemplate = 0;
			if (hall.boss.boss_hp <= 0)
			{
				GuildHistory killer = new GuildHistory();
				killer.player = me;
				killer.damage = mine.damage;
				hall.boss_killers[entry] = killer;
				Cfg.GuildBoss cfg = Tables.Get<Cfg.GuildBoss>(entry);
				dropTemplate = cfg == null ? 0 : cfg.dropTemplate;
			}
			reply.reward = GuildReward(account, hall, dropTemplate);
			reply.guildBossInfo = GuildBossFor(account, hall);
			reply.prompt_dot = account.prompt_dot;
			GuildFor(account, hall);
			return reply;
		}

		/// <summary>C2S_GuildBossGuwu: the leader or vice leader raises the open boss fight's buff by rules.boss_guwu_percent, once a fight, for guwuExp guild exp.</summary>
		[Request(OpcodeType.C2S_GUILD_BOSS_GUWU)]
		S2C_GuildBossGuwu GuildBossGuwu(Call call, C2S_GuildBossGuwu req)
		{
			S2C_GuildBossGuwu reply = new S2C_GuildBossGuwu();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Cfg.GuildBoss cfg = Tables.Get<Cfg.GuildBoss>(hall.boss.boss_entry);
			if (!GuildHasLimits(hall, call.Account))
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildNeedLeader;
			}
			else if (!hall.BossIsOpen() || cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBoss_AlreadyClose;
			}
			else if (hall.boss.buff_add > 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBossGuWuFailed_Already;
			}
			else if (hall.guild.exp < cfg.guwuExp)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildBossGuWuFailed_NotEnoughExp;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			hall.guild.exp -= cfg.guwuExp;
			hall.boss.buff_add += Guilds.rules.boss_guwu_percent;
			GuildFor(call.Account, hall);
			reply.guild_exp = hall.guild.exp;
			reply.guildBossInfo = GuildBossFor(call.Account, hall);
			return reply;
		}

		/// <summary>The boss state as one player sees it: the boss of an open fight and its cheer (none once it is over), summons left for
		/// the guild level, the player's own relive time.</summary>
		GuildBossInfo GuildBossFor(Account account, GuildHall hall)
		{
			GuildBossInfo info = new GuildBossInfo();
			Cfg.GuildCallBoss call_cfg = GuildCallBossOf(hall);
			info.boss_entry = hall.BossIsOpen() ? hall.boss.boss_entry : 0;
			info.boss_hp = hall.boss.boss_hp;
			info.fight_end_time = hall.boss.fight_end_time;
			info.buff_add = hall.BossIsOpen() ? hall.boss.buff_add : 0;
			info.left_call_times = Math.Max(0, (call_cfg == null ? 0 : call_cfg.MaxTimes) - hall.boss_open_times);
			info.relive_time = account.guild_boss_relive_time;
			return info;
		}

		Cfg.GuildCallBoss GuildCallBossOf(GuildHall hall)
		{
			return Tables.GetList<Cfg.GuildCallBoss>().Find(row => row.guildLevel == hall.guild.level);
		}
		#endregion

		#region guild war
		[Request(OpcodeType.C2S_GUILD_WAR_GET_INFO)]
		S2C_GuildWarGetInfo GuildWarGetInfo(Call call, C2S_GuildWarGetInfo req)
		{
			S2C_GuildWarGetInfo reply = new S2C_GuildWarGetInfo();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			reply.is_open = hall.guild.war_is_open;
			reply.guild_war_info = GuildWarFor(call.Account, hall);
			return reply;
		}

		/// <summary>C2S_GuildWarGetRank: every guild by war points, highest first.</summary>
		[Request(OpcodeType.C2S_GUILD_WAR_GET_RANK)]
		S2C_GuildWarGetRank GuildWarGetRank(Call call, C2S_GuildWarGetRank req)
		{
			S2C_GuildWarGetRank reply = new S2C_GuildWarGetRank();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			List<GuildHall> halls = new List<GuildHall>(Guilds.halls);
			halls.Sort((a, b) => b.war_point.CompareTo(a.war_point));
			foreach (GuildHall hall in halls)
			{
				GuildWarRank rank = new GuildWarRank();
				rank.guild_name = hall.guild.name;
				rank.war_point = hall.war_point;
				reply.guild_war_ranks.Add(rank);
			}
			return reply;
		}

		/// <summary>C2S_GuildWarMatch: a member of another guild, drawn at random; needs an open war, fights left and no auto fight.</summary>
		[Request(OpcodeType.C2S_GUILD_WAR_MATCH)]
		S2C_GuildWarMatch GuildWarMatch(Call call, C2S_GuildWarMatch req)
		{
			S2C_GuildWarMatch reply = new S2C_GuildWarMatch();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			GuildWarInfo war = GuildWarFor(call.Account, hall);
			List<GuildMember> fighters = WarFighters(hall);
			if (!hall.guild.war_is_open || fighters.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWar_NotMatch;
			}
			else if (war.is_autofight)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWarIsAutoFight;
			}
			else if (war.left_time <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWar_NotEnoughTimes;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			reply.fighter = fighters[guildRandom.Next(fighters.Count)].player;
			call.Account.guild_war_fighter = reply.fighter.playerid;
			return reply;
		}

		/// <summary>C2S_AfterGuildWarFight: the fight against the matched player uses one fight and adds war_win_point or war_lose_point to the player and the guild.</summary>
		[Request(OpcodeType.C2S_AFTER_GUILD_WAR_FIGHT)]
		S2C_AfterGuildWarFight AfterGuildWarFight(Call call, C2S_AfterGuildWarFight req)
		{
			S2C_AfterGuildWarFight reply = new S2C_AfterGuildWarFight();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			GuildWarInfo war = GuildWarFor(account, hall);
			if (account.guild_war_fighter == 0 || req.fighter_pid != account.guild_war_fighter)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWar_NotMatch;
			}
			else if (war.left_time <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWar_NotEnoughTimes;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			account.guild_war_fighter = 0;
			WarFought(war, hall, req.is_win);
			reply.guild_war_info = GuildWarFor(account, hall);
			return reply;
		}

		/// <summary>C2S_GuildWarSetAutofight: rules.war_autofight_diamond diamonds; the server then fights the rest of the
		/// fights, each against a member of another guild drawn as a match draws one, won when the player's team is not
		/// weaker (TeamPower), and adds their points as AfterGuildWarFight does.</summary>
		[Request(OpcodeType.C2S_GUILD_WAR_SET_AUTOFIGHT)]
		S2C_GuildWarSetAutofight GuildWarSetAutofight(Call call, C2S_GuildWarSetAutofight req)
		{
			S2C_GuildWarSetAutofight reply = new S2C_GuildWarSetAutofight();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			GuildWarInfo war = GuildWarFor(account, hall);
			if (war.is_autofight)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWarIsAutoFight;
			}
			else if (account.userinfo.diamond < Guilds.rules.war_autofight_diamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			account.userinfo.diamond -= Guilds.rules.war_autofight_diamond;
			war.is_autofight = true;
			List<GuildMember> fighters = WarFighters(hall);
			int power = FriendOf(account).battle_point;
			while (hall.guild.war_is_open && fighters.Count > 0 && war.left_time > 0)
			{
				WarFought(war, hall, power >= TeamPower(fighters[guildRandom.Next(fighters.Count)].player));
			}
			reply.diamond = account.userinfo.diamond;
			reply.is_autofight = war.is_autofight;
			return reply;
		}

		/// <summary>C2S_GuildWarTakenPointBox: the next GuildWarPointBox of its type (PLAYER against the player's points, GUILD against the guild's) once its guildPoint is reached.</summary>
		[Request(OpcodeType.C2S_GUILD_WAR_TAKEN_POINT_BOX)]
		S2C_GuildWarTakenPointBox GuildWarTakenPointBox(Call call, C2S_GuildWarTakenPointBox req)
		{
			S2C_GuildWarTakenPointBox reply = new S2C_GuildWarTakenPointBox();
			GuildHall hall = GuildHallOf(call, reply);
			if (hall == null)
			{
				return reply;
			}
			Account account = call.Account;
			GuildWarInfo war = GuildWarFor(account, hall);
			Cfg.GuildWarPointBox cfg = Tables.Get<Cfg.GuildWarPointBox>(req.guildwar_pointbox_entry);
			int type = req.is_player ? (int)Cfg.GuildPointType.PLAYER : (int)Cfg.GuildPointType.GUILD;
			int taken = req.is_player ? war.player_box_entry : war.guild_box_entry;
			if (cfg == null || (int)cfg.guildPointType != type || cfg.entry <= taken)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			else if (req.is_player && war.my_warpoint < cfg.guildPoint)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWarBoxTaken_PlayerNotPoint;
			}
			else if (!req.is_player && hall.war_point < cfg.guildPoint)
			{
				reply.errorCode = ErrorCode.ErrorCode_GuildWarBoxTaken_GuildNotPoint;
			}
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			if (req.is_player)
			{
				war.player_box_entry = cfg.entry;
			}
			else
			{
				war.guild_box_entry = cfg.entry;
			}
			reply.reward = GuildReward(account, hall, cfg.dropTemplate);
			reply.player_box_entry = war.player_box_entry;
			reply.guild_box_entry = war.guild_box_entry;
			return reply;
		}

		/// <summary>A war fight fought: one fight less, and war_win_point or war_lose_point to the player and the guild.</summary>
		void WarFought(GuildWarInfo war, GuildHall hall, bool isWin)
		{
			int point = isWin ? Guilds.rules.war_win_point : Guilds.rules.war_lose_point;
			war.left_time--;
			war.my_warpoint += point;
			hall.war_point += point;
		}

		/// <summary>The members of the other guilds in the war: the ones a match draws from.</summary>
		List<GuildMember> WarFighters(GuildHall hall)
		{
			List<GuildMember> fighters = new List<GuildMember>();
			foreach (GuildHall other in Guilds.halls)
			{
				if (other != hall && other.guild.war_is_open)
				{
					fighters.AddRange(other.guild.members);
				}
			}
			return fighters;
		}

		/// <summary>The player's war state, started with rules.war_fight_times fights; the guild's rank and points filled in.</summary>
		GuildWarInfo GuildWarFor(Account account, GuildHall hall)
		{
			if (account.guild_war_info == null)
			{
				account.guild_war_info = new GuildWarInfo();
				account.guild_war_info.left_time = Guilds.rules.war_fight_times;
			}
			account.guild_war_info.guild_rank = Guilds.WarRank(hall);
			account.guild_war_info.guild_warpoint = hall.war_point;
			return account.guild_war_info;
		}
		#endregion

		#region helpers
		/// <summary>The guild jobs (values as the client's GuildJob).</summary>
		enum GuildJobOf
		{
			Leader = 0,
			Member = 1,
			ViceLeader = 2,
		}

		/// <summary>0 for the leader, 1 for the vice leader, 2 for members: a smaller rank ranks higher.</summary>
		static int GuildRank(int job)
		{
			return job == (int)GuildJobOf.Leader ? 0 : job == (int)GuildJobOf.ViceLeader ? 1 : 2;
		}

		static bool GuildHasLimits(GuildHall hall, Account account)
		{
			GuildMember member = hall.Member(account.userinfo.playerid);
			return member != null && GuildRank(member.job) < 2;
		}

		/// <summary>The player's guild; sets errorCode NoChar or NoGuild (and answers null) when there is none.</summary>
		GuildHall GuildHallOf(Call call, ISessionable reply)
		{
			if (!HasCharacter(call, reply))
			{
				return null;
			}
			GuildHall hall = Guilds.Of(call.Account.userinfo.playerid);
			if (hall == null)
			{
				call.Account.guild = null;
				reply.GetType().GetProperty("errorCode").SetValue(reply, ErrorCode.ErrorCode_NoGuild, null);
			}
			return hall;
		}

		int GuildMaxPlayer(GuildHall hall)
		{
			Cfg.GuildUpgrade upgrade = Tables.Get<Cfg.GuildUpgrade>(hall.guild.level);
			return upgrade == null ? 0 : upgrade.maxPlayer;
		}

		/// <summary>Guild exp is spent on the boss too; each level is reached once the exp reaches that level's GuildUpgrade.exp and a row for the next level exists.</summary>
		void GuildAddExp(GuildHall hall, int exp)
		{
			hall.guild.exp += exp;
			Cfg.GuildUpgrade upgrade = Tables.Get<Cfg.GuildUpgrade>(hall.guild.level);
			while (upgrade != null && hall.guild.exp >= upgrade.exp && Tables.Get<Cfg.GuildUpgrade>(hall.guild.level + 1) != null)
			{
				hall.guild.level++;
				upgrade = Tables.Get<Cfg.GuildUpgrade>(hall.guild.level);
			}
		}

		DayLimit GuildDayLimit(Account account)
		{
			if (account.day_limit == null)
			{
				account.day_limit = new DayLimit();
			}
			return account.day_limit;
		}

		void GuildLogAdd(GuildHall hall, GuildLogType type, Account account, int val1)
		{
			GuildLogAdd(hall, type, account.userinfo.playerid, account.userinfo.name, val1);
		}

		void GuildLogAdd(GuildHall hall, GuildLogType type, int playerid, string name, int val1)
		{
			GuildLog log = new GuildLog();
			log.logtype = type;
			log.playerid = playerid;
			log.player_name = name;
			log.time = GameState.Now();
			log.val1 = val1;
			hall.guild.logs.Add(log);
			while (hall.guild.logs.Count > Guilds.rules.log_count)
			{
				hall.guild.logs.RemoveAt(0);
			}
		}

		/// <summary>Takes the player out of every guild's applys (once the player is in a guild).</summary>
		void LeaveApplys(int playerid)
		{
			foreach (GuildHall hall in Guilds.halls)
			{
				GuildMember apply = hall.Apply(playerid);
				if (apply != null)
				{
					hall.guild.applys.Remove(apply);
				}
			}
		}

		/// <summary>The player as guild members see each other: name, level, leading card of the first deck, the team's
		/// battle point.</summary>
		Friend GuildFriendOf(Account account, GuildHall hall)
		{
			Friend friend = new Friend();
			friend.playerid = account.userinfo.playerid;
			friend.name = account.userinfo.name;
			friend.level = account.userinfo.level;
			friend.lastTime = GameState.Now();
			friend.guildname = hall.guild.name;
			friend.vip_exp = account.userinfo.vip_exp;
			friend.title_entry = account.current_title_entry;
			if (account.decks.Count > 0)
			{
				foreach (CardFull card in account.cards)
				{
					if (card.card != null && card.card.cardid == account.decks[0].slot1)
					{
						CardWeapon leader = new CardWeapon();
						leader.card = card.card;
						leader.weapon = card.weapon == null ? null : card.weapon.weapon;
						friend.card = leader;
						friend.deck.Add(leader);
					}
				}
			}
			friend.battle_point = FriendOf(account).battle_point;
			return friend;
		}

		/// <summary>Brings the guild's derived fields up to date: member count, leader card, top donor (most build points ever).</summary>
		void GuildTouch(GuildHall hall)
		{
			Guild guild = hall.guild;
			guild.member_count = guild.members.Count;
			guild.boss_is_open = hall.BossIsOpen();
			GuildMember top = null;
			foreach (GuildMember member in guild.members)
			{
				if (member.job == (int)GuildJobOf.Leader && member.player != null)
				{
					guild.leader_card = member.player.card;
				}
				if (top == null || member.all_buildpoint > top.all_buildpoint)
				{
					top = member;
				}
			}
			guild.donate_player_id = top == null || top.player == null ? 0 : top.player.playerid;
		}

		/// <summary>A guild as a player outside it sees it.</summary>
		Guild PublicGuild(GuildHall hall)
		{
			GuildTouch(hall);
			return hall.guild;
		}

		/// <summary>The account of another player who has logged in since the server started (its guild follows what
		/// the leader did to it), or null.</summary>
		Account GuildAccountOf(int playerid)
		{
			Session session = State.SessionOf(playerid);
			return session == null ? null : session.account;
		}

		/// <summary>The guild as its member sees it (the player's own member entry refreshed, the player's own taken
		/// activity boxes); kept as the account's guild, which GetUserInfo sends.</summary>
		Guild GuildFor(Account account, GuildHall hall)
		{
			GuildMember me = hall.Member(account.userinfo.playerid);
			if (me != null)
			{
				me.player = GuildFriendOf(account, hall);
			}
			GuildTouch(hall);
			Guild shared = hall.guild;
			Guild view = new Guild();
			view.guildid = shared.guildid;
			view.name = shared.name;
			view.level = shared.level;
			view.admire_time = shared.admire_time;
			view.exp = shared.exp;
			view.notice = shared.notice;
			view.leader_card = shared.leader_card;
			view.members.AddRange(shared.members);
			view.applys.AddRange(shared.applys);
			view.logs.AddRange(shared.logs);
			view.is_free_join = shared.is_free_join;
			view.admire_percent = shared.admire_percent;
			view.boss_is_open = shared.boss_is_open;
			view.donate_notice = shared.donate_notice;
			view.donate_player_id = shared.donate_player_id;
			view.member_count = shared.member_count;
			view.war_is_open = shared.war_is_open;
			view.activity = shared.activity;
			view.taken_activity_box_entries.AddRange(account.taken_activity_box_entries);
			account.guild = view;
			return view;
		}

		/// <summary>The drop of a DropTable template given to the player: isMustDrop rows always, one other row drawn by
		/// weight; the reward carries the player's totals after it (the client takes them as the new values).</summary>
		DropReward GuildReward(Account account, GuildHall hall, int template)
		{
			DropReward reward = new DropReward();
			List<Cfg.DropTable> rows = new List<Cfg.DropTable>();
			List<Cfg.DropTable> drawn = new List<Cfg.DropTable>();
			int weights = 0;
			foreach (Cfg.DropTable row in Tables.GetList<Cfg.DropTable>())
			{
				if (template == 0 || row.template != template)
				{
					continue;
				}
				if (row.isMustDrop)
				{
					rows.Add(row);
				}
				else
				{
					drawn.Add(row);
					weights += row.weight;
				}
			}
			if (drawn.Count > 0)
			{
				int roll = weights > 0 ? guildRandom.Next(weights) : 0;
				int pick = 0;
				while (pick < drawn.Count - 1 && roll >= drawn[pick].weight)
				{
					roll -= drawn[pick].weight;
					pick++;
				}
				rows.Add(drawn[pick]);
			}

			GuildMember member = hall.Member(account.userinfo.playerid);
			UserInfo info = account.userinfo;
			foreach (Cfg.DropTable row in rows)
			{
				int count = DropCount(row);
				switch ((int)row.dropType)
				{
					case 0:
						info.money += count;
						reward.money_add += count;
						break;
					case 1:
						info.stone += count;
						reward.stone_add += count;
						break;
					case 2:
						reward.items.Add(GiveItems(account, row.itemEntry, count));
						break;
					case 5:
						info.diamond += count;
						reward.diamond_add += count;
						break;
					case 6:
						info.exp += count;
						reward.exp_add += count;
						break;
					case 9:
						if (member != null)
						{
							member.buildpoint += count;
							member.all_buildpoint += count;
						}
						reward.buildpoint_add += count;
						break;
					case 10:
						info.conquer += count;
						reward.conquer_add += count;
						break;
				}
			}
			FillTotals(account, reward);
			reward.buildpoint = member == null ? 0 : member.buildpoint;
			return reward;
		}
		#endregion
	}
}
