// Part of the stand-in for the game's server: hero gems (the selvevan requests: open a slot, set a gem, combine
// gems, lock, refresh, reset, finish) and the key boxes of C2S_UseItem, computed from the request, the account's
// state and the GemSlot, GemCombine, Item and DropTable rows of data/tables*.json; data/hero.json seeds a new
// character's extra items.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Net;

namespace StandInServer
{
	public partial class Account
	{
		/// <summary>Per card id: the gem slots a C2S_SelvevanRefresh leaves as they are.</summary>
		public Dictionary<int, List<int>> gemLocks = new Dictionary<int, List<int>>();
	}

	public partial class GameHandlers
	{
		/// <summary>What a C2S_SelvevanRefresh costs, and the diamonds for each locked slot it keeps.</summary>
		public const int GemRefreshMoney = 200;
		public const int GemLockDiamond = 10;
		/// <summary>The stone a C2S_SelvevanReset gives back for each gem level it takes out.</summary>
		public const int GemResetStone = 20;

		readonly Random gemRandom = new Random();

		/// <summary>Adds data/hero.json's "character" items (made now, for the items that count days) to a new
		/// character's bag; called right after the account seed, before ids are given.</summary>
		public void SeedHero(Account account)
		{
			string path = Path.Combine(host.DataDir, "hero.json");
			if (!File.Exists(path))
			{
				return;
			}
			JsonData seed = JsonMapper.ToObject(File.ReadAllText(path));
			Account extra = new Account();
			JsonFill.Fill(extra, seed["character"]);
			foreach (Item item in extra.items)
			{
				item.create_time = GameState.Now();
			}
			account.items.AddRange(extra.items);
		}

		#region gems: slots
		/// <summary>C2S_SelvevanUnlockSlot: the GemSlot row of the slot asks the card's openLevel and costEvolLevel and
		/// costs costMoney; the slot opens empty.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_UNLOCK_SLOT)]
		S2C_SelvevanUnlockSlot SelvevanUnlockSlot(Call call, C2S_SelvevanUnlockSlot req)
		{
			S2C_SelvevanUnlockSlot reply = new S2C_SelvevanUnlockSlot();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			Cfg.GemSlot row = Tables.Get<Cfg.GemSlot>(req.slot);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (row == null || GemSlotOf(card, req.slot) != null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (card.card.level < row.openLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
				return reply;
			}
			if (card.card.evolevel < row.costEvolLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughEvolLevel;
				return reply;
			}
			if (account.userinfo.money < row.costMoney)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
				return reply;
			}
			account.userinfo.money -= row.costMoney;
			selveVanSlot slot = new selveVanSlot();
			slot.slot_index = req.slot;
			GemCard(card).slots.Add(slot);
			reply.cardfull = card;
			reply.money = account.userinfo.money;
			return reply;
		}

		/// <summary>C2S_SelvevanGemAdd: a gem of the bag goes into an open slot; the gem it held goes back to the bag.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_GEM_ADD)]
		S2C_SelvevanGemAdd SelvevanGemAdd(Call call, C2S_SelvevanGemAdd req)
		{
			S2C_SelvevanGemAdd reply = new S2C_SelvevanGemAdd();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			Item item = ItemOf(account, req.itemid);
			Cfg.Item cfg = item == null ? null : Tables.Get<Cfg.Item>(item.item_entry);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (cfg == null || cfg.itemType != Cfg.ItemType.Gem || item.count < 1)
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
				return reply;
			}
			selveVanSlot slot = GemSlotOf(card, req.slot);
			if (slot == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			if (slot.item_entry > 0)
			{
				Item back = GiveItems(account, slot.item_entry, 1);
				changed[back.itemid] = back;
			}
			TakeItems(account, item.item_entry, 1, changed);
			slot.item_entry = item.item_entry;
			SetGemExtras(card);
			reply.cardfull = card;
			reply.items.AddRange(changed.Values);
			return reply;
		}

		/// <summary>C2S_SelvevanLockSlot: an open slot is kept (or no longer kept) by the next refresh.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_LOCK_SLOT)]
		S2C_SelvevanLockSlot SelvevanLockSlot(Call call, C2S_SelvevanLockSlot req)
		{
			S2C_SelvevanLockSlot reply = new S2C_SelvevanLockSlot();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (GemSlotOf(card, req.selveVanSlot) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			List<int> locks = GemLocks(account, req.cardid);
			locks.Remove(req.selveVanSlot);
			if (req.islocked)
			{
				locks.Add(req.selveVanSlot);
			}
			reply.cardfull = card;
			return reply;
		}
		#endregion

		#region gems: refresh / reset / finish / combine
		/// <summary>C2S_SelvevanRefresh: each set gem of a slot that is not locked becomes a gem of the same GemLevel drawn
		/// from the Item rows; costs GemRefreshMoney and GemLockDiamond a locked slot.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_REFRESH)]
		S2C_SelvevanRefresh SelvevanRefresh(Call call, C2S_SelvevanRefresh req)
		{
			S2C_SelvevanRefresh reply = new S2C_SelvevanRefresh();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			List<int> locks = GemLocks(account, req.cardid);
			int diamond = locks.Count * GemLockDiamond;
			if (account.userinfo.money < GemRefreshMoney)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
				return reply;
			}
			if (account.userinfo.diamond < diamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.money -= GemRefreshMoney;
			account.userinfo.diamond -= diamond;
			foreach (selveVanSlot slot in GemCard(card).slots)
			{
				Cfg.Item gem = Tables.Get<Cfg.Item>(slot.item_entry);
				if (gem == null || locks.Contains(slot.slot_index))
				{
					continue;
				}
				List<int> same = new List<int>();
				foreach (Cfg.Item row in Tables.GetList<Cfg.Item>())
				{
					if (row.itemType == Cfg.ItemType.Gem && row.GemLevel == gem.GemLevel)
					{
						same.Add(row.entry);
					}
				}
				slot.item_entry = same[gemRandom.Next(same.Count)];
			}
			SetGemExtras(card);
			reply.cardfull = card;
			reply.diamond = account.userinfo.diamond;
			reply.money = account.userinfo.money;
			reply.stone = account.userinfo.stone;
			return reply;
		}

		/// <summary>C2S_SelvevanReset: every gem comes out of the card's slots (the slots stay open) for GemResetStone
		/// stone a gem level.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_RESET)]
		S2C_SelvevanReset SelvevanReset(Call call, C2S_SelvevanReset req)
		{
			S2C_SelvevanReset reply = new S2C_SelvevanReset();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			foreach (selveVanSlot slot in GemCard(card).slots)
			{
				Cfg.Item gem = Tables.Get<Cfg.Item>(slot.item_entry);
				if (gem != null)
				{
					account.userinfo.stone += gem.GemLevel * GemResetStone;
				}
				slot.item_entry = 0;
			}
			GemLocks(account, req.cardid).Clear();
			SetGemExtras(card);
			reply.cardfull = card;
			reply.stone = (int)account.userinfo.stone;
			reply.money = account.userinfo.money;
			return reply;
		}

		/// <summary>C2S_SelvevanFinish: the gem of the slot becomes the gem a GemCombine row makes of it; the one in the
		/// slot counts as one of its costGemNum, the rest come from the bag, and costMoney is paid in stone.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_FINISH)]
		S2C_SelvevanFinish SelvevanFinish(Call call, C2S_SelvevanFinish req)
		{
			S2C_SelvevanFinish reply = new S2C_SelvevanFinish();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			selveVanSlot slot = GemSlotOf(card, req.selveVanSlot);
			Cfg.GemCombine combine = null;
			foreach (Cfg.GemCombine row in Tables.GetList<Cfg.GemCombine>())
			{
				if (slot != null && slot.item_entry > 0 && row.costGemEntry == slot.item_entry)
				{
					combine = row;
				}
			}
			if (combine == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_SelveVanHasMaxLevel;
				return reply;
			}
			if (CountItems(account, combine.costGemEntry) < combine.costGemNum - 1)
			{
				reply.errorCode = ErrorCode.ErrorCode_Combine_Gem_NotEnoughItem;
				return reply;
			}
			if (account.userinfo.stone < combine.costMoney)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStone;
				return reply;
			}
			account.userinfo.stone -= combine.costMoney;
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			TakeItems(account, combine.costGemEntry, combine.costGemNum - 1, changed);
			slot.item_entry = combine.entry;
			SetGemExtras(card);
			reply.cardfull = card;
			reply.stone = (int)account.userinfo.stone;
			reply.costItem = changed.Count > 0 ? FirstItem(changed) : StackOf(account, combine.costGemEntry);
			return reply;
		}

		/// <summary>C2S_SelvevanGemCombine: gem_count gems of the GemCombine row gem_entry, each paid with costGemNum gems
		/// of costGemEntry and costMoney.</summary>
		[Request(OpcodeType.C2S_SELVEVAN_GEM_COMBINE)]
		S2C_SelvevanGemCombine SelvevanGemCombine(Call call, C2S_SelvevanGemCombine req)
		{
			S2C_SelvevanGemCombine reply = new S2C_SelvevanGemCombine();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.GemCombine row = Tables.Get<Cfg.GemCombine>(req.gem_entry);
			int count = Math.Max(1, req.gem_count);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (CountItems(account, row.costGemEntry) < row.costGemNum * count)
			{
				reply.errorCode = ErrorCode.ErrorCode_Combine_Gem_NotEnoughItem;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, (long)row.costMoney * count, new int[] { row.costGemEntry }, new int[] { row.costGemNum * count }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid;
				return reply;
			}
			Item made = GiveItems(account, row.entry, count);
			changed[made.itemid] = made;
			reply.items.AddRange(changed.Values);
			reply.money = account.userinfo.money;
			return reply;
		}
		#endregion

		#region key boxes
		/// <summary>C2S_UseItem of a box: count boxes, each opened with one of its needChestKeyEntry keys, give the drop
		/// of its dropTemplate; the box's stack comes first in items (the client reads items[0] as the used item).</summary>
		S2C_UseItem OpenBox(Account account, Item box, Cfg.Item cfg, int count)
		{
			S2C_UseItem reply = new S2C_UseItem();
			if (cfg.needChestKeyEntry > 0 && CountItems(account, cfg.needChestKeyEntry) < count)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			TakeItems(account, box.item_entry, count, changed);
			reply.items.Add(changed[box.itemid]);
			if (cfg.needChestKeyEntry > 0)
			{
				TakeItems(account, cfg.needChestKeyEntry, count, changed);
				changed.Remove(box.itemid);
				reply.items.AddRange(changed.Values);
			}
			reply.chest_reward = EventReward(account, TemplateRows(cfg.dropTemplate), count);
			return reply;
		}
		#endregion

		#region lookups shared by the gem answers
		static selveVanCard GemCard(CardFull card)
		{
			if (card.mofuncard == null)
			{
				card.mofuncard = new selveVanCard();
			}
			return card.mofuncard;
		}

		static selveVanSlot GemSlotOf(CardFull card, int index)
		{
			foreach (selveVanSlot slot in GemCard(card).slots)
			{
				if (slot.slot_index == index)
				{
					return slot;
				}
			}
			return null;
		}

		static List<int> GemLocks(Account account, int cardid)
		{
			List<int> locks;
			if (!account.gemLocks.TryGetValue(cardid, out locks))
			{
				locks = new List<int>();
				account.gemLocks[cardid] = locks;
			}
			return locks;
		}

		/// <summary>The card's extra stats are the sum of its set gems' add values (the SelveVanExtra rows read them).</summary>
		void SetGemExtras(CardFull card)
		{
			Card net = card.card;
			net.extraAtk = net.extraDef = net.extraHit = net.extraHp = net.extraAgi = 0;
			foreach (selveVanSlot slot in GemCard(card).slots)
			{
				Cfg.Item gem = Tables.Get<Cfg.Item>(slot.item_entry);
				if (gem == null)
				{
					continue;
				}
				net.extraAtk += gem.addAtk;
				net.extraDef += gem.addDef;
				net.extraHit += gem.addHit;
				net.extraHp += gem.addHp;
				net.extraAgi += gem.addAgi;
			}
		}
		#endregion
	}
}
