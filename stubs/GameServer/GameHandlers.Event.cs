// Part of the stand-in for the game's server: the reward events (login, start-server, online, check-in, level,
// all-login, stamina meal), the spending events (first/single/total purchase, diamonds spent, moonlight), the adventure
// gifts, mining, the free pick, the turn table, the seven-day targets, resource recovery, exploring, tasks and the
// daily exchange, talents and titles. Event rewards come from the drop lists the client reads over HTTP (server.json
// "events", new_event_list); the others from the config rows of data/tables.event.json.
using System;
using System.Collections.Generic;
using LitJson;
using Net;

namespace StandInServer
{
	/// <summary>The task state of an account: the tasks it has now, the points of the day and the exchange boxes taken.</summary>
	public partial class Account
	{
		public List<TaskInfo> daily_tasks;
		public List<TaskInfo> main_tasks;
		public List<int> task_exchanged = new List<int>();
		public List<int> title_entries = new List<int>();
	}

	public partial class GameHandlers
	{
		readonly Random eventRandom = new Random();

		#region event drop lists
		/// <summary>One element of a drop list of new_event_list: d day, id entry, dp drops, dt template, v vip, pl player level.</summary>
		class EventRow
		{
			public int day;
			public int entry;
			public string dp = string.Empty;
			public int template;
			public int vip;
			public int pl;
		}

		/// <summary>The elements of a list (e.g. "loginrewarddrop") of this server's event id in server.json "events".</summary>
		List<EventRow> EventRows(string key)
		{
			List<EventRow> rows = new List<EventRow>();
			JsonData server = host.ServerData;
			string id = server.Keys.Contains("eventid") ? ((int)server["eventid"]).ToString() : "1";
			if (!server.Keys.Contains("events") || !server["events"].Keys.Contains(id) || !server["events"][id].Keys.Contains(key))
			{
				return rows;
			}
			JsonData list = server["events"][id][key];
			for (int i = 0; i < list.Count; i++)
			{
				EventRow row = new EventRow();
				JsonData element = list[i];
				if (element.Keys.Contains("d")) row.day = (int)element["d"];
				if (element.Keys.Contains("id")) row.entry = (int)element["id"];
				if (element.Keys.Contains("dp")) row.dp = (string)element["dp"];
				if (element.Keys.Contains("dt")) row.template = (int)element["dt"];
				if (element.Keys.Contains("v")) row.vip = (int)element["v"];
				if (element.Keys.Contains("pl")) row.pl = (int)element["pl"];
				rows.Add(row);
			}
			return rows;
		}

		/// <summary>The drop rows of a dp string as HomePage.addTemplate reads them (dropType|weight|itemEntry|itemCount|dropCount|mustDrop|mustShow|drop_times; shorter entries skipped).</summary>
		static List<Cfg.DropTable> DropRows(string dp, int template)
		{
			List<Cfg.DropTable> rows = new List<Cfg.DropTable>();
			foreach (string d in dp.Split('$'))
			{
				string[] item = d.Split('|');
				if (item.Length < 8)
				{
					continue;
				}
				Cfg.DropTable row = new Cfg.DropTable();
				row.dropType = (Cfg.DropType)int.Parse(item[0]);
				row.weight = EventInt(item[1]);
				row.itemEntry = EventInt(item[2]);
				row.ItemCount = EventInt(item[3]);
				row.dropCount = EventInt(item[4]);
				row.isMustDrop = item[5] == "1";
				row.isMustShow = item[6] == "1";
				row.drop_times = EventInt(item[7]);
				row.template = template;
				rows.Add(row);
			}
			return rows;
		}

		static int EventInt(string value)
		{
			return string.IsNullOrEmpty(value) ? 0 : int.Parse(value);
		}

		/// <summary>The config's DropTable rows of a template.</summary>
		List<Cfg.DropTable> TemplateRows(int template)
		{
			List<Cfg.DropTable> rows = new List<Cfg.DropTable>();
			foreach (Cfg.DropTable row in Tables.GetList<Cfg.DropTable>())
			{
				if (template != 0 && row.template == template)
				{
					rows.Add(row);
				}
			}
			return rows;
		}
		#endregion

		#region rewards
		/// <summary>Gives the drop of these rows: the must-drop rows always, one other row drawn by weight; each count
		/// (DropCount) times the multiple. The reward carries the player's totals after it (the client takes them as the new values).</summary>
		DropReward EventReward(Account account, List<Cfg.DropTable> rows, int multiple)
		{
			DropReward reward = new DropReward();
			List<Cfg.DropTable> given = new List<Cfg.DropTable>();
			List<Cfg.DropTable> drawn = new List<Cfg.DropTable>();
			int weights = 0;
			foreach (Cfg.DropTable row in rows)
			{
				if (row.isMustDrop)
				{
					given.Add(row);
				}
				else
				{
					drawn.Add(row);
					weights += row.weight;
				}
			}
			if (drawn.Count > 0)
			{
				int roll = weights > 0 ? eventRandom.Next(weights) : 0;
				int pick = 0;
				while (pick < drawn.Count - 1 && roll >= drawn[pick].weight)
				{
					roll -= drawn[pick].weight;
					pick++;
				}
				given.Add(drawn[pick]);
			}

			UserInfo info = account.userinfo;
			foreach (Cfg.DropTable row in given)
			{
				int count = DropCount(row) * multiple;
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
					case 3:
						for (int i = 0; i < count; i++)
						{
							reward.weapons.Add(NewWeapon(account, row.itemEntry));
						}
						break;
					case 5:
						info.diamond += count;
						reward.diamond_add += count;
						break;
					case 6:
						info.exp += count;
						reward.exp_add += count;
						break;
					case 7:
						Cfg.Card card = Tables.Get<Cfg.Card>(row.itemEntry);
						for (int i = 0; card != null && i < count; i++)
						{
							reward.cards.Add(NewCard(account, card));
						}
						break;
					case 10:
						info.conquer += count;
						reward.conquer_add += count;
						break;
				}
			}
			FillTotals(account, reward);
			return reward;
		}

		/// <summary>The player's totals a reward carries (PlayerModel.UpdateReward sets them all).</summary>
		static void FillTotals(Account account, DropReward reward)
		{
			UserInfo info = account.userinfo;
			reward.money = info.money;
			reward.stone = info.stone;
			reward.diamond = info.diamond;
			reward.exp = info.exp;
			reward.level = info.level;
			reward.vip_exp = info.vip_exp;
			reward.dust = info.dust;
			reward.conquer = info.conquer;
		}

		static Item EventItem(Account account, int entry)
		{
			foreach (Item item in account.items)
			{
				if (item.item_entry == entry)
				{
					return item;
				}
			}
			return null;
		}

		static EventRow EventRowOf(List<EventRow> rows, int entry)
		{
			foreach (EventRow row in rows)
			{
				if (row.entry == entry)
				{
					return row;
				}
			}
			return null;
		}
		#endregion

		#region reward events
		/// <summary>C2S_LoginRewardTaken: the login-day reward of that entry, once, from its day on.</summary>
		[Request(OpcodeType.CMSG_LOGIN_REWARD_TAKEN)]
		S2C_LoginRewardTaken LoginRewardTaken(Call call, C2S_LoginRewardTaken req)
		{
			S2C_LoginRewardTaken reply = new S2C_LoginRewardTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			EventRow row = EventRowOf(EventRows("loginrewarddrop"), req.login_reward_entry);
			if (row == null || account.login_reward == null || account.login_reward.taken_list.Contains(row.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.login_reward.current_day < row.day)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			account.login_reward.taken_list.Add(row.entry);
			reply.reward = EventReward(account, DropRows(row.dp, row.template), 1);
			reply.login_reward = account.login_reward;
			reply.login_reward_entry = row.entry;
			return reply;
		}

		/// <summary>C2S_StartServerRewardTaken: the reward of that entry once the server has been open its day.</summary>
		[Request(OpcodeType.CMSG_START_SERVER_REWARD_TAKEN)]
		S2C_StartServerRewardTaken StartServerRewardTaken(Call call, C2S_StartServerRewardTaken req)
		{
			S2C_StartServerRewardTaken reply = new S2C_StartServerRewardTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			EventRow row = EventRowOf(EventRows("startserverrewarddrop"), req.start_server_reward_entry);
			if (row == null || account.start_server_reward == null || account.start_server_reward.taken_list.Contains(row.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.start_server_reward.since_start_server_day < row.day)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			account.start_server_reward.taken_list.Add(row.entry);
			reply.reward = EventReward(account, DropRows(row.dp, row.template), 1);
			reply.start_server_reward = account.start_server_reward;
			return reply;
		}

		/// <summary>C2S_LevelRewardTaken: the reward of that entry once the player has its level.</summary>
		[Request(OpcodeType.CMSG_LEVEL_REWARD_TAKEN)]
		S2C_LevelRewardTaken LevelRewardTaken(Call call, C2S_LevelRewardTaken req)
		{
			S2C_LevelRewardTaken reply = new S2C_LevelRewardTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			EventRow row = EventRowOf(EventRows("levelrewarddrop"), req.level_reward_entry);
			if (row == null || account.level_reward == null || account.level_reward.taken_list.Contains(row.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.userinfo.level < row.pl)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
				return reply;
			}
			account.level_reward.taken_list.Add(row.entry);
			account.level_reward.player_level = account.userinfo.level;
			reply.reward = EventReward(account, DropRows(row.dp, row.template), 1);
			reply.level_reward = account.level_reward;
			return reply;
		}

		/// <summary>C2S_CheckinRewardTaken: the check-in of the current day (CheckInDrop entry = day), once; doubled from the row's VIP level on.</summary>
		[Request(OpcodeType.CMSG_CHECKIN_REWARD_TAKEN)]
		S2C_CheckinRewardTaken CheckinRewardTaken(Call call, C2S_CheckinRewardTaken req)
		{
			S2C_CheckinRewardTaken reply = new S2C_CheckinRewardTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			checkinReward checkin = account.checkin_reward;
			EventRow row = null;
			foreach (EventRow one in EventRows("checkindrop"))
			{
				if (checkin != null && one.day == checkin.current_day)
				{
					row = one;
				}
			}
			if (row == null || checkin.checked_list.Contains(row.day))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			checkin.checked_list.Add(row.day);
			int multiple = row.vip > 0 && VipLevel(account) >= row.vip ? 2 : 1;
			reply.reward = EventReward(account, DropRows(row.dp, row.template), multiple);
			reply.checkin_reward = checkin;
			return reply;
		}

		/// <summary>C2S_AllLoginTaken: the all-server login reward of that entry once the player has logged in its days.</summary>
		[Request(OpcodeType.CMSG_ALL_LOGIN_TAKEN)]
		S2C_AllLoginTaken AllLoginTaken(Call call, C2S_AllLoginTaken req)
		{
			S2C_AllLoginTaken reply = new S2C_AllLoginTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			AllLogin_Event allLogin = account.events.all_login;
			EventRow row = EventRowOf(EventRows("alllogin"), req.entry);
			if (row == null || allLogin == null || allLogin.taken_list.Contains(row.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (allLogin.login_days < row.day)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			allLogin.taken_list.Add(row.entry);
			reply.reward = EventReward(account, DropRows(row.dp, row.template), 1);
			reply.all_login = allLogin;
			return reply;
		}

		/// <summary>C2S_OnlineRewardTaken: the current online reward (Cfg.OnlineRewardDrop) once its time has come; the next
		/// entry follows after this row's nextDuration seconds, none after the last.</summary>
		[Request(OpcodeType.CMSG_ONLINE_REWARD_TAKEN)]
		S2C_OnlineRewardTaken OnlineRewardTaken(Call call, C2S_OnlineRewardTaken req)
		{
			S2C_OnlineRewardTaken reply = new S2C_OnlineRewardTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			onlineReward online = account.online_reward;
			Cfg.OnlineRewardDrop row = Tables.Get<Cfg.OnlineRewardDrop>(req.online_reward_entry);
			if (online == null || row == null || online.online_reward_entry != row.entry)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (online.expired > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			reply.reward = EventReward(account, TemplateRows(row.dropTemplate), 1);
			if (Tables.Get<Cfg.OnlineRewardDrop>(row.entry + 1) != null)
			{
				online.online_reward_entry = row.entry + 1;
				online.expired = GameState.Now() + row.nextDuration;
			}
			else
			{
				account.online_reward = null;
			}
			reply.online_reward = account.online_reward;
			return reply;
		}

		/// <summary>C2S_AddStaminaByEat: the meal of the hour it is now (stage 1 from 12 to 14, stage 2 from 18 to 20,
		/// server time), once each: 50 stamina, as the client's tip says.</summary>
		[Request(OpcodeType.CMSG_ADD_STAMINA_BY_EAT)]
		S2C_AddStaminaByEat AddStaminaByEat(Call call, C2S_AddStaminaByEat req)
		{
			S2C_AddStaminaByEat reply = new S2C_AddStaminaByEat();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (account.events.eat == null)
			{
				account.events.eat = new EatEvent();
			}
			EatEvent eat = account.events.eat;
			int hour = DateTimeOffset.FromUnixTimeSeconds(GameState.Now()).ToLocalTime().Hour;
			bool stage1 = hour >= 12 && hour < 14;
			bool stage2 = hour >= 18 && hour < 20;
			if (!stage1 && !stage2)
			{
				reply.errorCode = ErrorCode.ErrorCode_EatFailed_WrongTime;
				return reply;
			}
			if ((stage1 && eat.stage1_taken) || (stage2 && eat.stage2_taken))
			{
				reply.errorCode = ErrorCode.ErrorCode_EatFailed_HasTaken;
				return reply;
			}
			if (stage1)
			{
				eat.stage1_taken = true;
			}
			else
			{
				eat.stage2_taken = true;
			}
			account.staminainfo.generateVal += 50;
			reply.staminainfo = account.staminainfo;
			reply.eat = eat;
			return reply;
		}
		#endregion

		#region spending events
		/// <summary>The drop rows of a spending event's template: its list in new_event_list (dt = template), else the config's.</summary>
		List<Cfg.DropTable> SpendingRows(string key, int template)
		{
			foreach (EventRow row in EventRows(key))
			{
				if (row.template == template)
				{
					return DropRows(row.dp, template);
				}
			}
			return TemplateRows(template);
		}

		/// <summary>The drop template of the first-purchase gift (FirstRechargePanel shows it).</summary>
		const int FirstBuyTemplate = 100001;

		/// <summary>C2S_FirstBuyTaken: the first-purchase gift once the player has bought (has_buy), once.</summary>
		[Request(OpcodeType.CMSG_FIRST_BUY_TAKEN)]
		S2C_FirstBuyTaken FirstBuyTaken(Call call, C2S_FirstBuyTaken req)
		{
			S2C_FirstBuyTaken reply = new S2C_FirstBuyTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			FirstBuyEvent first = account.events.first_buy;
			if (first == null || !first.has_buy || first.is_item_taken)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			first.is_item_taken = true;
			reply.reward = EventReward(account, TemplateRows(FirstBuyTemplate), 1);
			reply.first_buy = first;
			return reply;
		}

		/// <summary>C2S_SingleBuyTaken: the reward of a single-purchase tier the player may take (a purchase of it not yet taken).</summary>
		[Request(OpcodeType.CMSG_SINGLEBUY_TAKEN)]
		S2C_SingleBuyTaken SingleBuyTaken(Call call, C2S_SingleBuyTaken req)
		{
			S2C_SingleBuyTaken reply = new S2C_SingleBuyTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SingleBuyEvent single = account.events.single_buy;
			SingleBuySlot slot = single == null ? null : single.singlebuy_list.Find(one => one.singlebuy_id == req.singlebuy_id);
			if (slot == null || !slot.can_taken || slot.taken_count >= slot.total_count)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			slot.taken_count++;
			slot.can_taken = false;
			reply.reward = EventReward(account, SpendingRows("singlebuy", slot.drop_template), 1);
			reply.single_buy = single;
			return reply;
		}

		/// <summary>C2S_AllBuyTaken: the reward of a total-purchase tier once the diamonds bought reach it.</summary>
		[Request(OpcodeType.CMSG_ALLBUY_TAKEN)]
		S2C_AllBuyTaken AllBuyTaken(Call call, C2S_AllBuyTaken req)
		{
			S2C_AllBuyTaken reply = new S2C_AllBuyTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			AllBuyEvent all = account.events.all_buy;
			AllBuySlot slot = all == null ? null : all.allbuy_list.Find(one => one.allbuy_id == req.allbuy_id);
			if (slot == null || slot.is_taken)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (all.all_diamond < slot.diamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			slot.is_taken = true;
			reply.reward = EventReward(account, SpendingRows("allbuy", slot.drop_template), 1);
			reply.all_buy = all;
			return reply;
		}

		/// <summary>C2S_GetCostDiamond: the diamonds spent in the event and its tiers.</summary>
		[Request(OpcodeType.CMSG_GET_COST_DIAMOND)]
		S2C_GetCostDiamond GetCostDiamond(Call call, C2S_GetCostDiamond req)
		{
			S2C_GetCostDiamond reply = new S2C_GetCostDiamond();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			reply.cost_diamond = call.Account.events.cost_diamond;
			return reply;
		}

		/// <summary>C2S_CostdiamondTaken: the reward of a spending tier once the diamonds spent reach it.</summary>
		[Request(OpcodeType.CMSG_COSTDIAMOND_TAKEN)]
		S2C_CostdiamondTaken CostdiamondTaken(Call call, C2S_CostdiamondTaken req)
		{
			S2C_CostdiamondTaken reply = new S2C_CostdiamondTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CostDiamondEvent cost = account.events.cost_diamond;
			CostDiamondSlot slot = cost == null ? null : cost.costdiamond_list.Find(one => one.costdiamond_id == req.costdiamond_id);
			if (slot == null || slot.is_taken)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (cost.cost_diamond < slot.diamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			slot.is_taken = true;
			reply.reward = EventReward(account, SpendingRows("costdiamond", slot.drop_template), 1);
			reply.cost_diamond = cost;
			return reply;
		}

		/// <summary>C2S_MoonLightTaken: puts in the current MoonLight row's diamonds (VIP level as the row asks) and gets its
		/// return; the next row follows, none after the last.</summary>
		[Request(OpcodeType.CMSG_MOON_LIGHT_TAKEN)]
		S2C_MoonLightTaken MoonLightTaken(Call call, C2S_MoonLightTaken req)
		{
			S2C_MoonLightTaken reply = new S2C_MoonLightTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Moonlight_Event moon = account.events.moon_light;
			Cfg.MoonLight row = moon == null ? null : Tables.Get<Cfg.MoonLight>(moon.current_entry);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (VipLevel(account) < row.vipLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_VipMallFailed_NeedLevel;
				return reply;
			}
			if (account.userinfo.diamond < row.buyDianmond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond += row.getDiamond - row.buyDianmond;
			moon.current_entry = Tables.Get<Cfg.MoonLight>(row.entry + 1) != null ? row.entry + 1 : 0;
			reply.moon_light = moon;
			reply.diamond = account.userinfo.diamond;
			reply.diamnd_add = row.getDiamond;
			return reply;
		}
		#endregion

		#region adventure, mining, free pick
		/// <summary>C2S_EventAdventurePick: the gifts of an Adventure row once the player has the open level of its function, once.</summary>
		[Request(OpcodeType.C2S_EventAdventurePick)]
		S2C_EventAdventurePick EventAdventurePick(Call call, C2S_EventAdventurePick req)
		{
			S2C_EventAdventurePick reply = new S2C_EventAdventurePick();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Adventure row = Tables.Get<Cfg.Adventure>(req.adventure_entry);
			if (account.events.adventure == null)
			{
				account.events.adventure = new PreAdventureEvent();
			}
			PreAdventureEvent adventure = account.events.adventure;
			if (row == null || adventure.taken_entris.Contains(row.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			int openLevel = 99;
			foreach (Cfg.OpenLevel open in Tables.GetList<Cfg.OpenLevel>())
			{
				if (open.openLevelType == row.openLevelType)
				{
					openLevel = open.level;
				}
			}
			if (account.userinfo.level < openLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
				return reply;
			}
			adventure.taken_entris.Add(row.entry);
			account.userinfo.money += row.money;
			int[,] gifts = { { row.item1Entry, row.item1Num }, { row.item2Entry, row.item2Num }, { row.item3Entry, row.item3Num } };
			for (int i = 0; i < 3; i++)
			{
				if (gifts[i, 0] != 0 && gifts[i, 1] > 0)
				{
					reply.items.Add(GiveItems(account, gifts[i, 0], gifts[i, 1]));
				}
			}
			reply.adventure_entry = row.entry;
			reply.money = account.userinfo.money;
			return reply;
		}

		/// <summary>C2S_StartMine: count draws from the mine of the player's login day (the "mine" row of the latest day reached); free (three a day,
		/// one each 10 minutes) or for the VIP row's diamonds.</summary>
		[Request(OpcodeType.CMSG_START_MINE)]
		S2C_StartMine StartMine(Call call, C2S_StartMine req)
		{
			S2C_StartMine reply = new S2C_StartMine();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Mine_Event mine = account.events.mine_event;
			EventRow row = null;
			foreach (EventRow one in EventRows("mine"))
			{
				if (one.day <= account.login_reward.current_day && (row == null || one.day > row.day))
				{
					row = one;
				}
			}
			if (mine == null || row == null || (req.count != 1 && req.count != 10))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (req.free_mode)
			{
				if (mine.free_count >= 3 || mine.free_time > GameState.Now())
				{
					reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
					return reply;
				}
				mine.free_count++;
				mine.free_time = GameState.Now() + 600;
			}
			else
			{
				Cfg.VIPRight right = VipRightOf(account);
				int cost = right == null ? 0 : (req.count == 1 ? right.mineOneCost : right.mineTenCost);
				if (right == null || !(req.count == 1 ? right.mineOneOpen : right.mineTenOpen))
				{
					reply.errorCode = ErrorCode.ErrorCode_VipMallFailed_NeedLevel;
					return reply;
				}
				if (account.userinfo.diamond < cost)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.userinfo.diamond -= cost;
			}
			List<Cfg.DropTable> rows = DropRows(row.dp, row.template);
			DropReward reward = EventReward(account, rows, 1);
			for (int i = 1; i < req.count; i++)
			{
				DropReward more = EventReward(account, rows, 1);
				reward.money_add += more.money_add;
				reward.stone_add += more.stone_add;
				reward.diamond_add += more.diamond_add;
				reward.exp_add += more.exp_add;
				reward.items.AddRange(more.items.FindAll(item => !reward.items.Contains(item)));
			}
			FillTotals(account, reward);
			reply.reward = reward;
			reply.diamond = account.userinfo.diamond;
			reply.mine_event = mine;
			return reply;
		}

		/// <summary>C2S_DorsavikEventTaken: the free diamonds of the free-pick panel, as its buttons tell: praise (bind) 20 once,
		/// invite 10 each up to 3, register 20 once, video 5 each up to 10.</summary>
		[Request(OpcodeType.C2S_DorsavikEventTaken)]
		S2C_DorsavikEventTaken DorsavikEventTaken(Call call, C2S_DorsavikEventTaken req)
		{
			S2C_DorsavikEventTaken reply = new S2C_DorsavikEventTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (account.events.dorsavik == null)
			{
				account.events.dorsavik = new Dorsavik_Event();
			}
			Dorsavik_Event pick = account.events.dorsavik;
			int diamond = 0;
			switch (req.event_type)
			{
				case 0:
					diamond = pick.fb_bind ? 0 : 20;
					pick.fb_bind = true;
					break;
				case 1:
					diamond = pick.invite_count < 3 ? 10 : 0;
					pick.invite_count += diamond > 0 ? 1 : 0;
					break;
				case 2:
					diamond = pick.register_account ? 0 : 20;
					pick.register_account = true;
					break;
				case 3:
					diamond = pick.watch_video < 10 ? 5 : 0;
					pick.watch_video += diamond > 0 ? 1 : 0;
					break;
			}
			if (diamond == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			account.userinfo.diamond += diamond;
			reply.event_type = req.event_type;
			reply.diamond = account.userinfo.diamond;
			reply.dorsavik = pick;
			return reply;
		}
		#endregion

		#region turn table
		/// <summary>The item a spin costs after the first (TurnTablePanel.TurnItem), one more each spin (Formula.GetTurnTableItemCost).</summary>
		const int TurnItem = 4100;

		/// <summary>C2S_TurnTableStart: one spin; the first is free, the next cost turn_times luck stones. One entry of the
		/// wheel not yet taken is drawn by its weight and given (money, stone, item, card, weapon).</summary>
		[Request(OpcodeType.CMSG_TURN_TABLE_START)]
		S2C_TurnTableStart TurnTableStart(Call call, C2S_TurnTableStart req)
		{
			S2C_TurnTableStart reply = new S2C_TurnTableStart();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			TurnTableEvent table = account.events.turn_table;
			List<Cfg.TurnTable> left = new List<Cfg.TurnTable>();
			int weights = 0;
			foreach (int entry in table == null ? new List<int>() : table.turn_entries)
			{
				Cfg.TurnTable row = Tables.Get<Cfg.TurnTable>(entry);
				if (row != null && !table.taken_turn_entries.Contains(entry))
				{
					left.Add(row);
					weights += row.weight;
				}
			}
			if (left.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Item cost = EventItem(account, TurnItem);
			if (table.turn_times > 0 && (cost == null || cost.count < table.turn_times))
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			if (table.turn_times > 0)
			{
				cost.count -= table.turn_times;
				reply.cost_item = cost;
			}
			int roll = weights > 0 ? eventRandom.Next(weights) : 0;
			int pick = 0;
			while (pick < left.Count - 1 && roll >= left[pick].weight)
			{
				roll -= left[pick].weight;
				pick++;
			}
			Cfg.TurnTable won = left[pick];
			table.turn_times++;
			table.taken_turn_entries.Add(won.entry);

			DropReward reward = new DropReward();
			account.userinfo.money += won.money;
			reward.money_add = won.money;
			account.userinfo.stone += won.stone;
			reward.stone_add = won.stone;
			if (won.itemEntry != 0 && won.itemNum > 0)
			{
				reward.items.Add(GiveItems(account, won.itemEntry, won.itemNum));
			}
			Cfg.Card card = Tables.Get<Cfg.Card>(won.CardEntry);
			if (card != null)
			{
				reward.cards.Add(NewCard(account, card));
			}
			if (won.WeaponEntry != 0)
			{
				reward.weapons.Add(NewWeapon(account, won.WeaponEntry));
			}
			FillTotals(account, reward);
			reply.reward = reward;
			reply.turn_table = table;
			reply.turn_entry = won.entry;
			return reply;
		}

		/// <summary>C2S_TurnTableReset: a new wheel of eight TurnTable rows drawn by drop_weight, for reset_times × 50 diamonds
		/// (Formula.GetTurnTableResetDiamondCost), at most 20 resets.</summary>
		[Request(OpcodeType.CMSG_TURN_TABLE_RESET)]
		S2C_TurnTableReset TurnTableReset(Call call, C2S_TurnTableReset req)
		{
			S2C_TurnTableReset reply = new S2C_TurnTableReset();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			TurnTableEvent table = account.events.turn_table;
			if (table == null || table.reset_times >= 20)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			int cost = table.reset_times * 50;
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			table.reset_times++;
			table.turn_times = 0;
			table.turn_entries.Clear();
			table.taken_turn_entries.Clear();
			List<Cfg.TurnTable> rows = Tables.GetList<Cfg.TurnTable>();
			while (table.turn_entries.Count < 8 && rows.Count > 0)
			{
				int weights = 0;
				rows.ForEach(row => weights += row.drop_weight);
				int roll = weights > 0 ? eventRandom.Next(weights) : 0;
				int pick = 0;
				while (pick < rows.Count - 1 && roll >= rows[pick].drop_weight)
				{
					roll -= rows[pick].drop_weight;
					pick++;
				}
				table.turn_entries.Add(rows[pick].entry);
				rows.RemoveAt(pick);
			}
			reply.turn_table = table;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region resource recovery, exploring
		/// <summary>C2S_RecoveryStart: takes back a missed reward of the day once: half of it free, all of it for the Recovery
		/// row's diamonds.</summary>
		[Request(OpcodeType.C2S_RecoveryStart)]
		S2C_RecoveryStart RecoveryStart(Call call, C2S_RecoveryStart req)
		{
			S2C_RecoveryStart reply = new S2C_RecoveryStart();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Recovery_Event recovery = account.events.recovery;
			RecoverySlot slot = recovery == null ? null : recovery.recoveries.Find(one => one.entry == req.entry);
			Cfg.Recovery row = Tables.Get<Cfg.Recovery>(req.entry);
			if (slot == null || row == null || slot.is_taken)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (!req.is_free && account.userinfo.diamond < row.diamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			int part = req.is_free ? 2 : 1;
			if (!req.is_free)
			{
				account.userinfo.diamond -= row.diamond;
			}
			slot.is_taken = true;
			account.userinfo.money += slot.money / part;
			account.userinfo.stone += slot.stone / part;
			if (slot.item != null && slot.item.count / part > 0)
			{
				reply.item = GiveItems(account, slot.item.item_entry, slot.item.count / part);
			}
			reply.recovery = recovery;
			reply.money = (int)account.userinfo.money;
			reply.stone = (int)account.userinfo.stone;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		readonly Random exploreRandom = new Random();

		/// <summary>C2S_KeepOnlieStart: sends the chosen cards exploring an area (Cfg.Area ko* members) for its stamina, and its
		/// diamonds unless free, up to its times a day; the slot's used_time is when they come back.</summary>
		[Request(OpcodeType.C2S_KEEPONLINE_START)]
		S2C_KeepOnlieStart KeepOnlineStart(Call call, C2S_KeepOnlieStart req)
		{
			S2C_KeepOnlieStart reply = new S2C_KeepOnlieStart();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Area area = Tables.Get<Cfg.Area>(req.location_entry);
			if (account.events.keeponline == null)
			{
				account.events.keeponline = new KeepOnline_Event();
			}
			KeepOnlineSlot slot = account.events.keeponline.keeponlies.Find(one => one.location_entry == req.location_entry);
			// the panel sends its four slots, 0 for an empty one
			bool cardsKnown = req.cardids.Exists(id => id > 0) && req.cardids.TrueForAll(id => id == 0 || account.cards.Exists(card => card.card.cardid == id));
			if (area == null || !cardsKnown || (slot != null && slot.used_time != 0))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (slot != null && slot.day_times >= area.koDayMaxTimes)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestFailed_MaxDayTimes;
				return reply;
			}
			if (account.staminainfo.generateVal < area.koNeedTili)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStamina;
				return reply;
			}
			if (!req.is_free && account.userinfo.diamond < area.koDiamondCost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			if (slot == null)
			{
				slot = new KeepOnlineSlot();
				slot.location_entry = area.entry;
				account.events.keeponline.keeponlies.Add(slot);
			}
			account.staminainfo.generateVal -= area.koNeedTili;
			if (!req.is_free)
			{
				account.userinfo.diamond -= area.koDiamondCost;
			}
			slot.cardids.Clear();
			slot.cardids.AddRange(req.cardids);
			slot.is_free = req.is_free;
			slot.day_times++;
			slot.used_time = GameState.Now() + area.koDuration;
			reply.keeponline = account.events.keeponline;
			reply.staminainfo = account.staminainfo;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_KeepOnlieEnd: the cards come back once their time is over, with the area's stone and experience (half
		/// when it was free, by the heroes sent, as ExplorePanel shows).</summary>
		[Request(OpcodeType.C2S_KEEPONLINE_END)]
		S2C_KeepOnlieEnd KeepOnlineEnd(Call call, C2S_KeepOnlieEnd req)
		{
			S2C_KeepOnlieEnd reply = new S2C_KeepOnlieEnd();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Area area = Tables.Get<Cfg.Area>(req.location_entry);
			KeepOnline_Event keep = account.events.keeponline;
			KeepOnlineSlot slot = keep == null ? null : keep.keeponlies.Find(one => one.location_entry == req.location_entry);
			if (area == null || slot == null || slot.used_time == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (slot.used_time > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			// half when free, times the share of the heroes sent, within ±20% (ExplorePanel.UpdateDrop shows that range)
			float share = (slot.is_free ? 0.5f : 1f) * new float[] { 0f, 0.2f, 0.35f, 0.5f, 1f }[slot.cardids.FindAll(id => id > 0).Count];
			DropReward reward = new DropReward();
			reward.stone_add = (int)(area.koDropStone * share * (0.8f + 0.4f * (float)exploreRandom.NextDouble()));
			reward.exp_add = (int)(area.koDropExp * share * (0.8f + 0.4f * (float)exploreRandom.NextDouble()));
			account.userinfo.stone += reward.stone_add;
			account.userinfo.exp += reward.exp_add;
			slot.used_time = 0;
			slot.cardids.Clear();
			FillTotals(account, reward);
			reply.reward = reward;
			reply.keeponline = keep;
			return reply;
		}
		#endregion

		#region seven-day targets
		/// <summary>The share of the seven-day targets (the rows of tabs 0 and 1, as SevenDayTargetPanel counts them) finished or taken.</summary>
		void UpdateSevenDayPercent(SevenDayEvent seven)
		{
			int all = 0;
			int done = 0;
			foreach (Cfg.SevenDay row in Tables.GetList<Cfg.SevenDay>())
			{
				if (row.tab == 2)
				{
					continue;
				}
				all++;
				if (seven.finish_entries.Contains(row.entry) || seven.taken_entries.Contains(row.entry))
				{
					done++;
				}
			}
			seven.finish_percent = all == 0 ? 0 : done * 100 / all;
		}

		[Request(OpcodeType.CMSG_SEVEN_DAY_INFO)]
		S2C_SevenDayInfo SevenDayInfo(Call call, C2S_SevenDayInfo req)
		{
			S2C_SevenDayInfo reply = new S2C_SevenDayInfo();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SevenDayEvent seven = call.Account.events.seven_day;
			if (seven != null)
			{
				UpdateSevenDayPercent(seven);
			}
			reply.seven_day = seven;
			return reply;
		}

		/// <summary>C2S_SevenDayTaken: a target of a day reached (day ≤ server_day, both from 0): a finished one's drop, once; a
		/// today's-buy row bought for its param diamonds up to its requireCount (finish_counts is by entry, from 1).</summary>
		[Request(OpcodeType.CMSG_SEVEN_DAY_TAKEN)]
		S2C_SevenDayTaken SevenDayTaken(Call call, C2S_SevenDayTaken req)
		{
			S2C_SevenDayTaken reply = new S2C_SevenDayTaken();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SevenDayEvent seven = account.events.seven_day;
			Cfg.SevenDay row = Tables.Get<Cfg.SevenDay>(req.seven_day_entry);
			if (seven == null || row == null || row.day > seven.server_day)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (row.sevenDay == Cfg.SevenDayType.Today_Buy)
			{
				while (seven.finish_counts.Count < row.entry)
				{
					seven.finish_counts.Add(0);
				}
				if (seven.finish_counts[row.entry - 1] >= row.requireCount)
				{
					reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
					return reply;
				}
				if (account.userinfo.diamond < row.param)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.userinfo.diamond -= row.param;
				seven.finish_counts[row.entry - 1]++;
			}
			else
			{
				if (seven.taken_entries.Contains(row.entry) || !seven.finish_entries.Contains(row.entry))
				{
					reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
					return reply;
				}
				seven.taken_entries.Add(row.entry);
			}
			reply.reward = EventReward(account, TemplateRows(row.dropTemplate), 1);
			UpdateSevenDayPercent(seven);
			reply.seven_day = seven;
			reply.prompt_dot = account.prompt_dot;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_SevenDayFinalReward: the diamonds of the share reached since the last take, 5000 for the whole (as the
		/// panel's bar counts them).</summary>
		[Request(OpcodeType.CMSG_SEVEN_DAY_FINAL_REWARD)]
		S2C_SevenDayFinalReward SevenDayFinalReward(Call call, C2S_SevenDayFinalReward req)
		{
			S2C_SevenDayFinalReward reply = new S2C_SevenDayFinalReward();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SevenDayEvent seven = account.events.seven_day;
			if (seven == null || seven.taken_final_reward)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			UpdateSevenDayPercent(seven);
			int gain = (int)Math.Round((seven.finish_percent - seven.last_finish_percent) / 100f * 5000f);
			if (gain <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			account.userinfo.diamond += gain;
			seven.last_finish_percent = seven.finish_percent;
			seven.taken_final_reward = seven.finish_percent >= 100;
			reply.seven_day = seven;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region tasks
		/// <summary>The account's tasks, first made from the Task rows of its level: daily rows, and main rows that follow no other.</summary>
		void EnsureTasks(Account account)
		{
			if (account.daily_tasks != null)
			{
				return;
			}
			account.daily_tasks = new List<TaskInfo>();
			account.main_tasks = new List<TaskInfo>();
			foreach (Cfg.Task row in Tables.GetList<Cfg.Task>())
			{
				if (row.playerLevel > account.userinfo.level)
				{
					continue;
				}
				if (row.taskGroupType == Cfg.TaskGroupType.TGT_DAILY)
				{
					account.daily_tasks.Add(NewTask(row.entry));
				}
				else if (row.prevEntry == 0)
				{
					account.main_tasks.Add(NewTask(row.entry));
				}
			}
		}

		static TaskInfo NewTask(int entry)
		{
			TaskInfo task = new TaskInfo();
			task.task_entry = entry;
			return task;
		}

		/// <summary>Progress the server can read from the account's state: the day's fights of the normal quests (up to the goal), a quest won.</summary>
		void UpdateTaskProgress(Account account, TaskInfo task)
		{
			Cfg.Task row = Tables.Get<Cfg.Task>(task.task_entry);
			if (row == null)
			{
				return;
			}
			switch (row.taskType)
			{
				case Cfg.TaskType.TaskType_PassNormalPveCount:
					task.times = 0;
					account.quests.ForEach(quest => task.times += quest.dayTimes);
					task.times = Math.Min(task.times, row.needCount);
					break;
				case Cfg.TaskType.TaskType_PassPveHardLv:
					task.times = account.cleared_quests.Contains(row.conditonEntry) ? 1 : 0;
					break;
			}
			task.is_finish = task.times >= row.needCount;
		}

		void FillTasks(Account account, List<TaskInfo> daily, List<TaskInfo> main)
		{
			foreach (TaskInfo task in account.daily_tasks)
			{
				UpdateTaskProgress(account, task);
				daily.Add(task);
			}
			foreach (TaskInfo task in account.main_tasks)
			{
				UpdateTaskProgress(account, task);
				main.Add(task);
			}
		}

		[Request(OpcodeType.C2S_GET_TASK_LIST)]
		S2C_GetTaskList GetTaskList(Call call, C2S_GetTaskList req)
		{
			S2C_GetTaskList reply = new S2C_GetTaskList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			EnsureTasks(account);
			FillTasks(account, reply.daily_tasks, reply.main_tasks);
			reply.task_point = account.day_limit.task_point;
			foreach (Cfg.TaskExchange exchange in Tables.GetList<Cfg.TaskExchange>())
			{
				reply.task_boxs.Add(account.task_exchanged.Contains(exchange.entry));
			}
			return reply;
		}

		/// <summary>C2S_TakenTaskReward: the drop of a finished task and its points; a daily task is then gone for the day,
		/// a main task is followed by its nextEntry.</summary>
		[Request(OpcodeType.C2S_TakenTaskReward)]
		S2C_TakenTaskReward TakenTaskReward(Call call, C2S_TakenTaskReward req)
		{
			S2C_TakenTaskReward reply = new S2C_TakenTaskReward();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			EnsureTasks(account);
			Cfg.Task row = Tables.Get<Cfg.Task>(req.task_entry);
			bool daily = row != null && row.taskGroupType == Cfg.TaskGroupType.TGT_DAILY;
			List<TaskInfo> list = daily ? account.daily_tasks : account.main_tasks;
			TaskInfo task = list.Find(t => t.task_entry == req.task_entry);
			if (row == null || task == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			UpdateTaskProgress(account, task);
			if (!task.is_finish)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestUnFinished;
				return reply;
			}
			list.Remove(task);
			if (!daily && row.nextEntry != 0)
			{
				list.Add(NewTask(row.nextEntry));
			}
			account.day_limit.task_point += row.taskPoint;
			reply.reward = EventReward(account, TemplateRows(row.dropTemplate), 1);
			reply.is_daily_task = daily;
			reply.task_point = account.day_limit.task_point;
			reply.prompt_dot = account.prompt_dot;
			FillTasks(account, reply.daily_tasks, reply.main_tasks);
			return reply;
		}

		/// <summary>C2S_DailyTaskExchange: the box of a TaskExchange row, once a day, when the day's points reach its taskPoint.</summary>
		[Request(OpcodeType.C2S_DailyTaskExchange)]
		S2C_DailyTaskExchange DailyTaskExchange(Call call, C2S_DailyTaskExchange req)
		{
			S2C_DailyTaskExchange reply = new S2C_DailyTaskExchange();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.TaskExchange row = Tables.Get<Cfg.TaskExchange>(req.task_exchange_entry);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.task_exchanged.Contains(row.entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_TaskExchange_DayLimited;
				return reply;
			}
			if (account.day_limit.task_point < row.taskPoint)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughTaskPoint;
				return reply;
			}
			account.task_exchanged.Add(row.entry);
			reply.reward = EventReward(account, TemplateRows(row.dropTemplate), 1);
			reply.task_exchange_entry = row.entry;
			return reply;
		}
		#endregion

		#region talents
		PlayerTalent TalentOf(Account account, int entry)
		{
			return account.talents.Find(t => t.entry == entry);
		}

		/// <summary>C2S_TalentOpen: opens a talent at level 1 when the player has its level, the talent before it is open,
		/// and the row's item cost is in the bag.</summary>
		[Request(OpcodeType.C2S_TALENT_OPEN)]
		S2C_TalentOpen TalentOpen(Call call, C2S_TalentOpen req)
		{
			S2C_TalentOpen reply = new S2C_TalentOpen();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Talent row = Tables.Get<Cfg.Talent>(req.talent_entry);
			if (row == null || TalentOf(account, row.entry) != null || (row.prevEntry != 0 && TalentOf(account, row.prevEntry) == null))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.userinfo.level < row.needPlayerLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
				return reply;
			}
			Item cost = EventItem(account, row.itemEntry);
			if (row.itemCount > 0 && (cost == null || cost.count < row.itemCount))
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			if (cost != null)
			{
				cost.count -= row.itemCount;
			}
			PlayerTalent talent = new PlayerTalent();
			talent.entry = row.entry;
			talent.level = 1;
			account.talents.Add(talent);
			reply.talent = talent;
			reply.cost_item = cost ?? new Item();
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_TalentUpgrade: one level up to the row's maxLevel for the TalentCost of the talent's depth and level.</summary>
		[Request(OpcodeType.C2S_TALENT_UPGRADE)]
		S2C_TalentUpgrade TalentUpgrade(Call call, C2S_TalentUpgrade req)
		{
			S2C_TalentUpgrade reply = new S2C_TalentUpgrade();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Talent row = Tables.Get<Cfg.Talent>(req.talent_entry);
			PlayerTalent talent = TalentOf(account, req.talent_entry);
			Cfg.TalentCost cost = null;
			foreach (Cfg.TalentCost one in Tables.GetList<Cfg.TalentCost>())
			{
				if (row != null && talent != null && one.depth == row.depth && one.level == talent.level)
				{
					cost = one;
				}
			}
			if (row == null || talent == null || talent.level >= row.maxLevel || cost == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Item item = EventItem(account, cost.itemEntry);
			if (cost.itemCount > 0 && (item == null || item.count < cost.itemCount))
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			if (account.userinfo.money < cost.needMoney)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
				return reply;
			}
			account.userinfo.money -= cost.needMoney;
			if (item != null)
			{
				item.count -= cost.itemCount;
				reply.cost_items.Add(item);
			}
			talent.level++;
			reply.talent = talent;
			reply.money = account.userinfo.money;
			return reply;
		}
		#endregion

		#region titles
		/// <summary>The titles the account has earned: level and VIP titles from its state, and those given to it.</summary>
		List<int> EarnedTitles(Account account)
		{
			List<int> earned = new List<int>(account.title_entries);
			foreach (Cfg.Title row in Tables.GetList<Cfg.Title>())
			{
				bool has = (row.titleType == Cfg.TitleType.TitleType_Level && account.userinfo.level >= row.conditionLevel)
					|| (row.titleType == Cfg.TitleType.TitleType_Vip && VipLevel(account) >= row.conditionLevel);
				if (has && !earned.Contains(row.entry))
				{
					earned.Add(row.entry);
				}
			}
			return earned;
		}

		[Request(OpcodeType.C2S_TitleGetList)]
		S2C_TitleGetList TitleGetList(Call call, C2S_TitleGetList req)
		{
			S2C_TitleGetList reply = new S2C_TitleGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			reply.title_entries.AddRange(EarnedTitles(call.Account));
			reply.current_title_entry = call.Account.current_title_entry;
			return reply;
		}

		/// <summary>C2S_TitleSetCurrentTitle: wears an earned title (0 takes it off).</summary>
		[Request(OpcodeType.C2S_TitleSetCurrentTitle)]
		S2C_TitleSetCurrentTitle SetCurrentTitle(Call call, C2S_TitleSetCurrentTitle req)
		{
			S2C_TitleSetCurrentTitle reply = new S2C_TitleSetCurrentTitle();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			if (req.current_title_entry != 0 && !EarnedTitles(call.Account).Contains(req.current_title_entry))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			call.Account.current_title_entry = req.current_title_entry;
			reply.current_title_entry = req.current_title_entry;
			return reply;
		}
		#endregion
	}
}
