// Part of the stand-in for the game's server: main and elite quests — the result of a fight (C2S_FinishQuest),
// relive, the star boxes of a location, sweep, reset of the day's attempts and the quest record — computed from the
// request, the account's state and the Quest, Location, StageMonster, DropTable, RankUp and VIPRight rows of
// data/tables*.json, with the costs the client's panels show (GetReadyPanel, UIManager.PopUseDiamondRelive).
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class Account
	{
		/// <summary>Quests this player has won at least once (the first win pays firstGainDiamond).</summary>
		public List<int> cleared_quests = new List<int>();
	}

	public partial class GameState
	{
		/// <summary>Per quest entry: the first player to win it and the first to win it with all three stars.</summary>
		public readonly Dictionary<int, QuestRecord> QuestRecords = new Dictionary<int, QuestRecord>();
	}

	public partial class GameHandlers
	{
		readonly Random questRandom = new Random();

		#region finish / relive
		/// <summary>C2S_FinishQuest: a won fight. Takes the stamina and one of the day's attempts, sets the stars the
		/// client reports (a star once won stays), pays each new star's diamonds and the first win's, the quest's
		/// exp, the money and stone the client picked up (no more than the stage's monsters drop) and its drop
		/// template; opens the next quest.</summary>
		[Request(OpcodeType.C2S_FINISH_QUEST)]
		S2C_FinishQuest FinishQuest(Call call, C2S_FinishQuest req)
		{
			S2C_FinishQuest reply = new S2C_FinishQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Quest cfg = Tables.Get<Cfg.Quest>(req.quest_entry);
			Quest quest = cfg == null ? null : QuestOf(account, cfg);
			ErrorCode refused = CanFight(account, cfg, quest, 1);
			if (refused != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = refused;
				return reply;
			}
			UserInfo info = account.userinfo;
			account.staminainfo.generateVal -= StaminaCost(cfg);
			quest.dayTimes += 1;

			DropReward reward = new DropReward();
			List<bool> won = req.clien_drop == null ? new List<bool>() : req.clien_drop.submission_status;
			int[] starDiamond = { cfg.subMission1Diamond, cfg.subMission2Diamond, cfg.subMission3Diamond };
			int[] gains = new int[3];
			for (int i = 0; i < 3; i++)
			{
				if (i < won.Count && won[i] && !quest.status[i])
				{
					quest.status[i] = true;
					gains[i] = starDiamond[i];
				}
			}
			reply.gain1_diamond = gains[0];
			reply.gain2_diamond = gains[1];
			reply.gain3_diamond = gains[2];
			if (!account.cleared_quests.Contains(cfg.entry))
			{
				account.cleared_quests.Add(cfg.entry);
				reply.first_gain_diamond = cfg.firstGainDiamond;
			}
			int diamond = gains[0] + gains[1] + gains[2] + reply.first_gain_diamond;
			info.diamond += diamond;
			reward.diamond_add += diamond;

			long money, stone;
			StageDrops(cfg, out money, out stone);
			long pickedMoney = req.clien_drop == null ? 0 : Math.Max(0, Math.Min(req.clien_drop.money, money));
			long pickedStone = req.clien_drop == null ? 0 : Math.Max(0, Math.Min(req.clien_drop.stone, stone));
			info.money += pickedMoney;
			reward.money_add += pickedMoney;
			info.stone += pickedStone;
			reward.stone_add += pickedStone;
			AddExp(account, cfg.gainExp, reward);
			QuestDrop(account, cfg.dropTemplate, reward);
			FillTotals(account, reward);

			Record(account, cfg.entry, quest, req.use_time);
			OpenNext(account, cfg);
			reply.quest = quest;
			reply.staminainfo = account.staminainfo;
			reply.reward = reward;
			reply.prompt_dot = account.prompt_dot;
			reply.quest_shop = OpenQuestShop(account);
			return reply;
		}

		/// <summary>C2S_QuestRelive: the first relive of the day is free, each further one costs 100 diamonds times the
		/// relives already taken (UIManager.PopUseDiamondRelive shows the same), while the relives are fewer than the VIP
		/// row's questReliveCount (Player.OnCompleteDead offers it on the same terms).</summary>
		[Request(OpcodeType.C2S_QUEST_RELIVE)]
		S2C_QuestRelive QuestRelive(Call call, C2S_QuestRelive req)
		{
			S2C_QuestRelive reply = new S2C_QuestRelive();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			DayLimit limit = account.day_limit;
			Cfg.VIPRight vip = VipRightOf(account);
			int cost = limit.relive * 100;
			if (vip == null || limit.relive >= vip.questReliveCount)
			{
				reply.errorCode = ErrorCode.ErrorCode_Need_VIP;
				return reply;
			}
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			limit.relive += 1;
			reply.diamond = account.userinfo.diamond;
			reply.relive = limit.relive;
			return reply;
		}
		#endregion

		#region boxes
		/// <summary>C2S_OpenQuestBox: box state (0-2) of a location, once, when the location's stars reach its
		/// threshold; gives the box's drop template.</summary>
		[Request(OpcodeType.C2S_OPEN_QUEST_BOX)]
		S2C_OpenQuestBox OpenQuestBox(Call call, C2S_OpenQuestBox req)
		{
			S2C_OpenQuestBox reply = new S2C_OpenQuestBox();
			reply.is_hard = req.is_hard;
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Location location = Tables.Get<Cfg.Location>(req.location);
			if (location == null || req.state < 0 || req.state > 2)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			List<QuestBox> boxes = req.is_hard ? account.hard_questboxes : account.questboxes;
			QuestBox box = null;
			foreach (QuestBox one in boxes)
			{
				if (one.location_entry == location.entry)
				{
					box = one;
				}
			}
			if (box == null)
			{
				box = new QuestBox();
				box.location_entry = location.entry;
				boxes.Add(box);
			}
			reply.quest_box = box;
			bool[] opened = { box.state1, box.state2, box.state3 };
			int[] need = req.is_hard ? new int[] { location.hard_star1, location.hard_star2, location.hard_star3 }
				: new int[] { location.star1, location.star2, location.star3 };
			int[] template = req.is_hard ? new int[] { location.hard_dropTemplate1, location.hard_dropTemplate2, location.hard_dropTemplate3 }
				: new int[] { location.dropTemplate1, location.dropTemplate2, location.dropTemplate3 };
			if (opened[req.state])
			{
				reply.errorCode = ErrorCode.ErrorCode_OpenQuestBoxFailed_hasOpened;
				return reply;
			}
			if (LocationStars(account, location.entry, req.is_hard) < need[req.state])
			{
				reply.errorCode = ErrorCode.ErrorCode_OpenQuestBoxFailed_NotEnoughStar;
				return reply;
			}
			if (req.state == 0)
			{
				box.state1 = true;
			}
			else if (req.state == 1)
			{
				box.state2 = true;
			}
			else
			{
				box.state3 = true;
			}
			DropReward reward = new DropReward();
			QuestDrop(account, template[req.state], reward);
			FillTotals(account, reward);
			reply.reward = reward;
			return reply;
		}
		#endregion

		#region sweep / reset / record
		/// <summary>C2S_QuestSwipe: a three-star quest won again `times` times without a fight: each time the stamina and
		/// an attempt, the quest's exp, the stage's whole money and stone and a draw of its drop template.
		/// More than one at a time needs the VIP row's questSwipe.</summary>
		[Request(OpcodeType.C2S_QUEST_SWIPE)]
		S2C_QuestSwipe QuestSwipe(Call call, C2S_QuestSwipe req)
		{
			S2C_QuestSwipe reply = new S2C_QuestSwipe();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Quest cfg = Tables.Get<Cfg.Quest>(req.quest_entry);
			Quest quest = cfg == null ? null : QuestOf(account, cfg);
			if (quest == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestEntryInvalid;
				return reply;
			}
			if (!quest.status[0] || !quest.status[1] || !quest.status[2])
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestSwipeFailed_UnFinishSubMission;
				return reply;
			}
			Cfg.VIPRight vip = VipRightOf(account);
			if (req.times < 1 || (req.times > 1 && (vip == null || vip.questSwipe < req.times)))
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestSwipeFailed_TimesWrong;
				return reply;
			}
			if (quest.dayTimes + req.times > cfg.MaxDayTimes)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestSwipeFailed_MaxDayTimes;
				return reply;
			}
			if (account.staminainfo.generateVal < StaminaCost(cfg) * req.times)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestSwipeFailed_NotEnoughStamina;
				return reply;
			}
			long money, stone;
			StageDrops(cfg, out money, out stone);
			UserInfo info = account.userinfo;
			for (int i = 0; i < req.times; i++)
			{
				account.staminainfo.generateVal -= StaminaCost(cfg);
				quest.dayTimes += 1;
				DropReward once = new DropReward();
				info.money += money;
				once.money_add = money;
				info.stone += stone;
				once.stone_add = stone;
				AddExp(account, cfg.gainExp, once);
				QuestDrop(account, cfg.dropTemplate, once);
				reply.swipe_rewards.Add(SwipeRewardOf(once));
			}
			reply.staminainfo = account.staminainfo;
			reply.money = info.money;
			reply.stone = info.stone;
			reply.diamond = info.diamond;
			reply.exp = info.exp;
			reply.level = info.level;
			reply.quest = quest;
			reply.prompt_dot = account.prompt_dot;
			reply.quest_shop = OpenQuestShop(account);
			return reply;
		}

		/// <summary>C2S_QuestRestTimes: an elite quest's attempts back to zero, for max(50, min(200, 50 × resets so far
		/// plus one)) diamonds, as many times a day as the VIP row's hardquestRestCount (GetReadyPanel shows the same).</summary>
		[Request(OpcodeType.C2S_QUEST_REST_TIMES)]
		S2C_QuestRestTimes QuestResetTimes(Call call, C2S_QuestRestTimes req)
		{
			S2C_QuestRestTimes reply = new S2C_QuestRestTimes();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Quest cfg = Tables.Get<Cfg.Quest>(req.quest_entry);
			Quest quest = cfg == null || cfg.catetory != Cfg.QuestCategory.Elite ? null : QuestOf(account, cfg);
			if (quest == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestEntryInvalid;
				return reply;
			}
			DayLimit limit = account.day_limit;
			Cfg.VIPRight vip = VipRightOf(account);
			if (vip == null || limit.quest_reset >= vip.hardquestRestCount)
			{
				reply.errorCode = ErrorCode.ErrorCode_Need_VIP;
				return reply;
			}
			int cost = Math.Max(50, Math.Min(200, (limit.quest_reset + 1) * 50));
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			limit.quest_reset += 1;
			quest.dayTimes = 0;
			reply.quest = quest;
			reply.diamond = account.userinfo.diamond;
			reply.quest_reset = limit.quest_reset;
			return reply;
		}

		/// <summary>C2S_QuestQueryRecord: the quest's record (no record before anyone has won it).</summary>
		[Request(OpcodeType.C2S_QUEST_QUERY_RECORD)]
		S2C_QuestQueryRecord QuestQueryRecord(Call call, C2S_QuestQueryRecord req)
		{
			S2C_QuestQueryRecord reply = new S2C_QuestQueryRecord();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			QuestRecord record;
			if (State.QuestRecords.TryGetValue(req.questentry, out record))
			{
				reply.quest_record = record;
			}
			return reply;
		}
		#endregion

		#region rules
		/// <summary>The open quest of that row in the player's normal or elite list (null when not open); its three
		/// star flags are made present.</summary>
		static Quest QuestOf(Account account, Cfg.Quest cfg)
		{
			List<Quest> list = cfg.catetory == Cfg.QuestCategory.Elite ? account.hardquests : account.quests;
			foreach (Quest quest in list)
			{
				if (quest.questentry == cfg.entry)
				{
					while (quest.status.Count < 3)
					{
						quest.status.Add(false);
					}
					return quest;
				}
			}
			return null;
		}

		/// <summary>Why that quest can't be fought `times` times now (ErrorCode_OK when it can).</summary>
		static ErrorCode CanFight(Account account, Cfg.Quest cfg, Quest quest, int times)
		{
			if (quest == null)
			{
				return ErrorCode.ErrorCode_QuestEntryInvalid;
			}
			if (account.userinfo.level < cfg.openLevel)
			{
				return ErrorCode.ErrorCode_NotEnoughLevel;
			}
			if (quest.dayTimes + times > cfg.MaxDayTimes)
			{
				return ErrorCode.ErrorCode_QuestFailed_MaxDayTimes;
			}
			if (account.staminainfo.generateVal < StaminaCost(cfg) * times)
			{
				return ErrorCode.ErrorCode_NotEnoughStamina;
			}
			return ErrorCode.ErrorCode_OK;
		}

		/// <summary>The stamina a fight costs: 5 for a normal quest, 10 for an elite one (what GetReadyPanel shows and checks).</summary>
		static int StaminaCost(Cfg.Quest cfg)
		{
			return cfg.catetory == Cfg.QuestCategory.Elite ? 10 : 5;
		}

		/// <summary>The money and stone the stage's monsters drop: the first row of each monster's drop template, coins
		/// as money and diamonds as stone, as StageManager.DropItems credits them to the fight's result.</summary>
		void StageDrops(Cfg.Quest cfg, out long money, out long stone)
		{
			money = 0;
			stone = 0;
			foreach (Cfg.StageMonster monster in Tables.GetList<Cfg.StageMonster>())
			{
				if (monster.seq != cfg.monSeq || monster.dropTemplate == 0)
				{
					continue;
				}
				foreach (Cfg.DropTable row in Tables.GetList<Cfg.DropTable>())
				{
					if (row.template == monster.dropTemplate)
					{
						if (row.dropType == Cfg.DropType.COIN)
						{
							money += row.dropCount;
						}
						else if (row.dropType == Cfg.DropType.DIAMOND)
						{
							stone += row.dropCount;
						}
						break;
					}
				}
			}
		}

		/// <summary>Stars won in a location: the set flags of the player's quests there.</summary>
		int LocationStars(Account account, int location, bool hard)
		{
			int stars = 0;
			foreach (Quest quest in hard ? account.hardquests : account.quests)
			{
				Cfg.Quest cfg = Tables.Get<Cfg.Quest>(quest.questentry);
				if (cfg == null || cfg.locationEntry != location)
				{
					continue;
				}
				foreach (bool star in quest.status)
				{
					if (star)
					{
						stars++;
					}
				}
			}
			return stars;
		}

		/// <summary>The quest after this one (nextEntry; none for a new character) joins the player's list of its
		/// category, without stars; so does each elite quest that starts a chain (no row's nextEntry) once the player's
		/// level reaches its openLevel.</summary>
		void OpenNext(Account account, Cfg.Quest cfg)
		{
			List<Cfg.Quest> rows = Tables.GetList<Cfg.Quest>();
			foreach (Cfg.Quest next in rows)
			{
				bool isNext = cfg != null && next.entry == cfg.nextEntry;
				bool eliteStart = next.catetory == Cfg.QuestCategory.Elite && next.openLevel <= account.userinfo.level && !rows.Exists(row => row.nextEntry == next.entry);
				if (!(isNext || eliteStart) || QuestOf(account, next) != null)
				{
					continue;
				}
				Quest quest = new Quest();
				quest.questentry = next.entry;
				quest.status.Add(false);
				quest.status.Add(false);
				quest.status.Add(false);
				(next.catetory == Cfg.QuestCategory.Elite ? account.hardquests : account.quests).Add(quest);
			}
		}

		/// <summary>The first win of a quest and its first three-star win are kept with the player's name and time.</summary>
		void Record(Account account, int entry, Quest quest, int useTime)
		{
			QuestRecord record;
			if (!State.QuestRecords.TryGetValue(entry, out record))
			{
				record = new QuestRecord();
				record.questentry = entry;
				record.first_name = account.userinfo.name;
				record.first_use_time = useTime;
				record.fullstar_name = string.Empty;
				State.QuestRecords[entry] = record;
			}
			if (record.fullstar_name.Length == 0 && quest.status[0] && quest.status[1] && quest.status[2])
			{
				record.fullstar_name = account.userinfo.name;
				record.fullstar_use_time = useTime;
			}
		}

		/// <summary>Exp to the player; each RankUp row's costExp reached (with a row for the next level) is a level up.</summary>
		void AddExp(Account account, int exp, DropReward reward)
		{
			UserInfo info = account.userinfo;
			info.exp += exp;
			reward.exp_add += exp;
			Cfg.RankUp rank = Tables.Get<Cfg.RankUp>(info.level);
			while (rank != null && rank.costExp > 0 && info.exp >= rank.costExp && Tables.Get<Cfg.RankUp>(info.level + 1) != null)
			{
				info.exp -= rank.costExp;
				info.level += 1;
				rank = Tables.Get<Cfg.RankUp>(info.level);
			}
		}

		/// <summary>One sweep's share of a reply: what one win gave, its item stacks as they stand after that win
		/// (RushQuestPanel shows each row's gain against the stack of the row before).</summary>
		static QuestSwipeReward SwipeRewardOf(DropReward once)
		{
			QuestSwipeReward swipe = new QuestSwipeReward();
			swipe.money_add = once.money_add;
			swipe.stone_add = once.stone_add;
			swipe.diamond_add = once.diamond_add;
			swipe.exp_add = once.exp_add;
			foreach (Item item in once.items)
			{
				swipe.items.Add(ProtoBuf.Serializer.DeepClone(item));
			}
			swipe.weapons.AddRange(once.weapons);
			swipe.cards.AddRange(once.cards);
			swipe.equips.AddRange(once.equips);
			return swipe;
		}

		/// <summary>The VIP row of the player's VIP level.</summary>
		Cfg.VIPRight VipRightOf(Account account)
		{
			int level = VipLevel(account);
			return Tables.GetList<Cfg.VIPRight>().Find(row => row.level == level);
		}

		/// <summary>A drop row's amount as CommonFunc.SetDropInfo shows it: ItemCount for an item, weapon, card or equipment,
		/// dropCount for a currency.</summary>
		static int DropCount(Cfg.DropTable row)
		{
			switch (row.dropType)
			{
				case Cfg.DropType.ITEM:
				case Cfg.DropType.WEAPON:
				case Cfg.DropType.CARD:
				case Cfg.DropType.EQUIPMENT:
					return row.ItemCount;
				default:
					return row.dropCount;
			}
		}

		/// <summary>Gives a drop template: its isMustDrop rows, and one other row drawn by weight; each by its DropCount.</summary>
		void QuestDrop(Account account, int template, DropReward reward)
		{
			List<Cfg.DropTable> given = new List<Cfg.DropTable>();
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
				int roll = weights > 0 ? questRandom.Next(weights) : 0;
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
				int count = DropCount(row);
				switch (row.dropType)
				{
					case Cfg.DropType.COIN:
						info.money += count;
						reward.money_add += count;
						break;
					case Cfg.DropType.STONE:
						info.stone += count;
						reward.stone_add += count;
						break;
					case Cfg.DropType.DIAMOND:
						info.diamond += count;
						reward.diamond_add += count;
						break;
					case Cfg.DropType.Exp:
						AddExp(account, count, reward);
						break;
					case Cfg.DropType.ITEM:
						reward.items.Add(GiveItems(account, row.itemEntry, count));
						break;
					case Cfg.DropType.CARD:
						Cfg.Card card = Tables.Get<Cfg.Card>(row.itemEntry);
						if (card != null)
						{
							reward.cards.Add(NewCard(account, card));
						}
						break;
					case Cfg.DropType.WEAPON:
						reward.weapons.Add(NewWeapon(account, row.itemEntry));
						break;
					case Cfg.DropType.EQUIPMENT:
						Equipment equip = new Equipment();
						equip.equip_id = account.NewId();
						equip.equip_entry = row.itemEntry;
						account.equips.Add(equip);
						reward.equips.Add(equip);
						break;
				}
			}
		}
		#endregion
	}
}
