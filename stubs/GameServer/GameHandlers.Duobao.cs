// Part of the stand-in for the game's server: the treasure raid (duobao) — the players holding a treasure's piece,
// the raid on one of them, combining the pieces into the treasure (once or as often as the pieces allow), and the
// truce items (use, purchase). Treasures are the DuoBao rows of data/tables.duobao.json (its pieces are
// costItemEntry1..6); the holders are the other characters of this server with that piece and no truce running,
// the rest of the list are robots made from the raider's own team (a copy of its cards, weaker by their place in the
// list, named with the "<name>" mark the client fills). A raid is won by the stronger team (levels of its cards and
// weapons; the raider wins a tie); a won raid takes the piece with the row's drop rate (npcDropRate from a robot,
// playerDropRate from a character, whose piece then goes).
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class GameHandlers
	{
		/// <summary>DuobaoListPanel.OnClickFight/OnClickFightAuto: a raid costs 5 energy, the auto raid is 5 raids.</summary>
		const int DUOBAO_ENERGY = 5;
		const int DUOBAO_MAX_FIGHTS = 5;
		const int DUOBAO_LIST_SIZE = 4;
		/// <summary>Raid points (userinfo.duobao), money a level and exp of a won / lost raid.</summary>
		const int DUOBAO_WIN_POINTS = 2;
		const int DUOBAO_LOSE_POINTS = 1;
		const int DUOBAO_WIN_MONEY = 100;
		const int DUOBAO_LOSE_MONEY = 50;
		const int DUOBAO_EXP = 5;
		/// <summary>The truce items DuobaoMianZhanPanel shows; their addStamina is the truce's hours, each hour costs 10 diamonds.</summary>
		static readonly int[] TRUCE_ITEMS = { 29, 30, 31 };
		const int TRUCE_DIAMOND_HOUR = 10;

		readonly Random duobaoRandom = new Random();

		/// <summary>The pieces of a treasure row (its non-zero costItemEntry1..6).</summary>
		static List<int> DuobaoPieces(Cfg.DuoBao row)
		{
			List<int> pieces = new List<int>();
			foreach (int entry in new int[] { row.costItemEntry1, row.costItemEntry2, row.costItemEntry3, row.costItemEntry4, row.costItemEntry5, row.costItemEntry6 })
			{
				if (entry > 0)
				{
					pieces.Add(entry);
				}
			}
			return pieces;
		}

		static DuoBaoEvent DuobaoEventOf(Account account)
		{
			if (account.events.duobao == null)
			{
				account.events.duobao = new DuoBaoEvent();
			}
			return account.events.duobao;
		}

		static bool InTruce(Account account)
		{
			return account.events.duobao != null && account.events.duobao.un_fight_time > GameState.Now();
		}

		/// <summary>A team's strength: the levels of its cards and their weapons.</summary>
		static int TeamPower(Friend player)
		{
			int power = 0;
			foreach (CardWeapon card in player.deck)
			{
				power += card.card.level + (card.weapon == null ? 0 : card.weapon.level);
			}
			return power;
		}

		/// <summary>Robot n (id -n): the raider's own cards without weapons, n levels lower (at least 1).</summary>
		Friend DuobaoRobot(Account account, int n)
		{
			Friend mine = FriendOf(account);
			Friend robot = new Friend();
			robot.playerid = -n;
			robot.name = "<name>";
			robot.level = Math.Max(1, mine.level - n);
			robot.lastTime = GameState.Now();
			robot.guildname = string.Empty;
			foreach (CardWeapon card in mine.deck)
			{
				CardWeapon copy = new CardWeapon();
				copy.card = new Card();
				copy.card.cardid = card.card.cardid;
				copy.card.entry = card.card.entry;
				copy.card.level = Math.Max(1, card.card.level - n);
				copy.weapon = new Weapon();
				robot.deck.Add(copy);
			}
			robot.card = robot.deck.Count > 0 ? robot.deck[0] : null;
			robot.battle_point = TeamPower(robot);
			return robot;
		}

		/// <summary>The characters other than the raider holding the piece, with no truce running.</summary>
		List<Account> DuobaoHolders(Account account, int piece)
		{
			List<Account> holders = new List<Account>();
			foreach (Account other in State.Characters())
			{
				if (other != account && CountItems(other, piece) > 0 && !InTruce(other) && holders.Count < DUOBAO_LIST_SIZE)
				{
					holders.Add(other);
				}
			}
			return holders;
		}

		/// <summary>The treasure row of a request and whether the piece is one of its pieces.</summary>
		Cfg.DuoBao DuobaoRowOf(int duobaoEntry, int piece)
		{
			Cfg.DuoBao row = Tables.Get<Cfg.DuoBao>(duobaoEntry);
			return row != null && DuobaoPieces(row).Contains(piece) ? row : null;
		}

		/// <summary>C2S_DuobaoGetList: the holders of the piece, then robots up to four players, each with its drop rate.</summary>
		[Request(OpcodeType.C2S_DUOBAO_GET_LIST)]
		S2C_DuobaoGetList DuobaoGetList(Call call, C2S_DuobaoGetList req)
		{
			S2C_DuobaoGetList reply = new S2C_DuobaoGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Cfg.DuoBao row = DuobaoRowOf(req.duobao_entry, req.cost_item_entry);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			foreach (Account holder in DuobaoHolders(call.Account, req.cost_item_entry))
			{
				duobao_player player = new duobao_player();
				player.player = FriendOf(holder);
				player.player.battle_point = TeamPower(player.player);
				player.drop_rate = row.playerDropRate;
				reply.players.Add(player);
			}
			for (int n = 1; reply.players.Count < DUOBAO_LIST_SIZE; n++)
			{
				duobao_player robot = new duobao_player();
				robot.player = DuobaoRobot(call.Account, n);
				robot.drop_rate = row.npcDropRate;
				reply.players.Add(robot);
			}
			return reply;
		}

		/// <summary>C2S_DuobaoFight: up to fight_count raids (5 energy each) on one player of the list, stopping when
		/// the piece is taken; raiding ends the raider's own truce.</summary>
		[Request(OpcodeType.C2S_DUOBAO_FIGHT)]
		S2C_DuobaoFight DuobaoFight(Call call, C2S_DuobaoFight req)
		{
			S2C_DuobaoFight reply = new S2C_DuobaoFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			UserInfo info = account.userinfo;
			Cfg.DuoBao row = DuobaoRowOf(req.duobao_entry, req.cost_item_entry);
			if (row == null || req.fight_count < 1 || req.fight_count > DUOBAO_MAX_FIGHTS)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Account victim = null;
			Friend target;
			if (req.player_id < 0 && req.player_id >= -DUOBAO_LIST_SIZE)
			{
				target = DuobaoRobot(account, -req.player_id);
			}
			else
			{
				victim = DuobaoHolders(account, req.cost_item_entry).Find(a => a.userinfo.playerid == req.player_id);
				target = victim == null ? null : FriendOf(victim);
			}
			if (target == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
				return reply;
			}
			if (account.energyinfo.generateVal < DUOBAO_ENERGY)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughEnergy;
				return reply;
			}
			DuobaoEventOf(account).un_fight_time = 0;
			bool win = TeamPower(FriendOf(account)) >= TeamPower(target);
			float rate = victim == null ? row.npcDropRate : row.playerDropRate;
			for (int i = 0; i < req.fight_count && account.energyinfo.generateVal >= DUOBAO_ENERGY; i++)
			{
				account.energyinfo.generateVal -= DUOBAO_ENERGY;
				duobao_drop drop = new duobao_drop();
				drop.is_win = win;
				drop.duobao_add = win ? DUOBAO_WIN_POINTS : DUOBAO_LOSE_POINTS;
				drop.money_add = (win ? DUOBAO_WIN_MONEY : DUOBAO_LOSE_MONEY) * info.level;
				info.duobao += drop.duobao_add;
				info.money += drop.money_add;
				DropReward gained = new DropReward();
				AddExp(account, DUOBAO_EXP, gained);
				drop.exp_add = gained.exp_add;
				reply.drops.Add(drop);
				if (win && duobaoRandom.NextDouble() < rate)
				{
					Item stack = GiveItems(account, req.cost_item_entry, 1);
					drop.item_add = new Item();
					drop.item_add.itemid = stack.itemid;
					drop.item_add.item_entry = stack.item_entry;
					drop.item_add.count = 1;
					drop.item_add.create_time = stack.create_time;
					if (victim != null)
					{
						TakeItems(victim, req.cost_item_entry, 1, new Dictionary<int, Item>());
					}
					break;
				}
			}
			reply.exp = info.exp;
			reply.level = info.level;
			reply.money = info.money;
			reply.duobao = info.duobao;
			reply.energyinfo = account.energyinfo;
			reply.prompt_dot = PromptDotOf(account);
			reply.duobao_event = DuobaoEventOf(account);
			return reply;
		}

		/// <summary>How often the treasure can be combined from the pieces held (at most max times); 0 when a piece is missing.</summary>
		static int DuobaoCombines(Account account, Cfg.DuoBao row, int max)
		{
			int times = max;
			foreach (int piece in DuobaoPieces(row))
			{
				times = Math.Min(times, CountItems(account, piece));
			}
			return times;
		}

		/// <summary>Takes one of each piece and gives one treasure, times times; answers the stacks changed.</summary>
		static List<Item> DuobaoCombine(Account account, Cfg.DuoBao row, int times)
		{
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			foreach (int piece in DuobaoPieces(row))
			{
				TakeItems(account, piece, times, changed);
			}
			Item main = GiveItems(account, row.mainItemEntry, times);
			changed[main.itemid] = main;
			return new List<Item>(changed.Values);
		}

		/// <summary>C2S_DuobaoCombine: one treasure from one of each piece; refused while a piece is missing.</summary>
		[Request(OpcodeType.C2S_DUOBAO_COMBINE)]
		S2C_DuobaoCombine DuobaoCombine(Call call, C2S_DuobaoCombine req)
		{
			S2C_DuobaoCombine reply = new S2C_DuobaoCombine();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Cfg.DuoBao row = Tables.Get<Cfg.DuoBao>(req.duobao_entry);
			if (row == null || DuobaoCombines(call.Account, row, 1) == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_Duobao_NotEnoughCostItem;
				return reply;
			}
			reply.items.AddRange(DuobaoCombine(call.Account, row, 1));
			return reply;
		}

		/// <summary>C2S_DuobaoCombineAuto: as many treasures as the pieces held make.</summary>
		[Request(OpcodeType.C2S_DUOBAO_COMBINE_AUTO)]
		S2C_DuobaoCombineAuto DuobaoCombineAuto(Call call, C2S_DuobaoCombineAuto req)
		{
			S2C_DuobaoCombineAuto reply = new S2C_DuobaoCombineAuto();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Cfg.DuoBao row = Tables.Get<Cfg.DuoBao>(req.duobao_entry);
			int times = row == null ? 0 : DuobaoCombines(call.Account, row, int.MaxValue);
			if (times == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_Duobao_NotEnoughCostItem;
				return reply;
			}
			reply.items.AddRange(DuobaoCombine(call.Account, row, times));
			return reply;
		}

		/// <summary>A truce item's row (one of the panel's three with a truce time), or null.</summary>
		Cfg.Item TruceItem(int entry)
		{
			Cfg.Item cfg = Array.IndexOf(TRUCE_ITEMS, entry) < 0 ? null : Tables.Get<Cfg.Item>(entry);
			return cfg != null && cfg.addStamina > 0 ? cfg : null;
		}

		/// <summary>C2S_DuobaoUseMianzhan: one truce item adds its hours to the truce (from now when none runs).</summary>
		[Request(OpcodeType.C2S_DUOBAO_USE_MIANZHAN)]
		S2C_DuobaoUseMianzhan DuobaoUseMianzhan(Call call, C2S_DuobaoUseMianzhan req)
		{
			S2C_DuobaoUseMianzhan reply = new S2C_DuobaoUseMianzhan();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Item cfg = TruceItem(req.item_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (CountItems(account, req.item_entry) < 1)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			TakeItems(account, req.item_entry, 1, changed);
			DuoBaoEvent truce = DuobaoEventOf(account);
			truce.un_fight_time = Math.Max(truce.un_fight_time, GameState.Now()) + cfg.addStamina * 3600;
			reply.item = FirstItem(changed);
			reply.duobao = truce;
			return reply;
		}

		/// <summary>C2S_BuyMianzhanItem: one truce item (buy_type is its entry) for 10 diamonds an hour of truce.</summary>
		[Request(OpcodeType.C2S_BUY_MIANZHAN_ITEM)]
		S2C_BuyMianzhanItem BuyMianzhanItem(Call call, C2S_BuyMianzhanItem req)
		{
			S2C_BuyMianzhanItem reply = new S2C_BuyMianzhanItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Item cfg = TruceItem(req.buy_type);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			int cost = cfg.addStamina * TRUCE_DIAMOND_HOUR;
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			reply.item = GiveItems(account, req.buy_type, 1);
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
	}
}
