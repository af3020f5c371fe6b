// Part of the stand-in for the game's server: the card summon, the malls (MallGetList per mall type), the VIP mall,
// the myth shop and the quest shop, the store's orders and their purchase, the month card and gift codes. Answers are
// computed from the request, the account's state and the ShopCard, ShopCardTransform, Mall, VIP_Mall, VIP, VIPRight
// and MythShop rows (data/tables.shop.json), the purchase list of data/server.json and data/shop.json (summon
// prices, shop sizes, gift codes, the store's public key, the seed of a new character).
// A purchase is credited only for an order this server made, once, and only when the store's signature over the
// purchase token checks out with the store's public key (as a store's receipt is checked: RSA, SHA-1, PKCS#1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using LitJson;
using Net;

namespace StandInServer
{
	public partial class Account
	{
		/// <summary>Mall entry → count bought since that mall's last refresh.</summary>
		public Dictionary<int, int> mall_sold = new Dictionary<int, int>();
		/// <summary>Mall type → time of its next refresh (0: not yet listed).</summary>
		public Dictionary<int, int> mall_refresh = new Dictionary<int, int>();
		/// <summary>VIP mall entry → count bought.</summary>
		public Dictionary<int, int> vip_mall_bought = new Dictionary<int, int>();
		public List<MythShopItem> mythshop = new List<MythShopItem>();
		/// <summary>Orders made for the store: order id → purchase id; an order leaves when it is credited.</summary>
		public Dictionary<string, int> orders = new Dictionary<string, int>();
		public List<string> gift_codes = new List<string>();
		public int month_taken_day;
		public int season_taken_day;
	}

	public partial class GameHandlers
	{
		readonly Random shopRandom = new Random();
		/// <summary>Diamond summons to a hero the summon page promises (the ten draw's count).</summary>
		const int RARE_HERO_SUMMONS = 10;
		JsonData shopData;

		JsonData ShopData
		{
			get
			{
				if (shopData == null)
				{
					shopData = JsonMapper.ToObject(File.ReadAllText(Path.Combine(host.DataDir, "shop.json")));
				}
				return shopData;
			}
		}

		int ShopInt(string key)
		{
			return (int)ShopData[key];
		}

		/// <summary>A new character's shop state: the seed's "character" part (its userinfo members and events), a quest shop
		/// and the dates of the spending event (account.json's cost_diamond), the diamond return and the server competition.</summary>
		public void SeedShop(Account account)
		{
			JsonData seed = ShopData["character"];
			JsonFill.Fill(account.userinfo, seed["userinfo"]);
			JsonFill.Fill(account.events, seed["events"]);
			if (account.events.quest_shop != null)
			{
				account.events.quest_shop.end_time = GameState.Now() + ShopInt("quest_shop_days") * 86400;
				account.events.quest_shop.shoplist.AddRange(MythShopList(Cfg.MythShopType.MythShopType_Advance));
			}
			if (account.events.cost_diamond != null)
			{
				account.events.cost_diamond.start_time = GameState.Now();
				account.events.cost_diamond.end_time = GameState.Now() + ShopInt("cost_diamond_days") * 86400;
			}
			if (account.events.moon_light != null)
			{
				account.events.moon_light.end_time = GameState.Now() + ShopInt("moon_light_days") * 86400;
			}
			if (account.events.toplevel_event != null)
			{
				account.events.toplevel_event.expired_time = GameState.Now() + ShopInt("toplevel_event_days") * 86400;
			}
		}

		#region summon
		/// <summary>C2S_ShopCard: count (1 or 10) draws by weight from the ShopCard rows of the summon's drawId (shop.json; the
		/// diamond pool is 1 and the gold pool 10, as SummonViewPanel shows them); one
		/// free single draw after the cooldown the client counts (diamond: 2 days; money: 10 minutes, twice a day), else the
		/// price of shop.json (the diamond ten draw at the player's shop_discont).</summary>
		[Request(OpcodeType.C2S_SHOP_CARD)]
		S2C_ShopCard ShopCard(Call call, C2S_ShopCard req)
		{
			S2C_ShopCard reply = new S2C_ShopCard();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			UserInfo info = account.userinfo;
			int now = GameState.Now();
			bool diamond = req.shop_type == ShopCardType.ShopCardType_Diamond;
			JsonData summon = ShopData["summon"][diamond ? "diamond" : "money"];
			if ((req.count != 1 && req.count != 10) || (!diamond && req.shop_type != ShopCardType.ShopCardType_Money))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			bool free = false;
			int cost = (int)summon["price"][req.count == 1 ? 0 : 1];
			if (diamond)
			{
				free = req.count == 1 && now >= account.time_info.shopcardtime + 2 * 86400;
				if (req.count == 10)
				{
					cost = cost * info.shop_discont / 100;
				}
				if (!free && info.diamond < cost)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
			}
			else
			{
				free = req.count == 1 && account.day_limit.shop_moneycard < 2 && now >= account.time_info.shopmoneycardtime + 600;
				if (!free && info.money < cost)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
					return reply;
				}
			}
			List<Cfg.ShopCard> pool = new List<Cfg.ShopCard>();
			foreach (Cfg.ShopCard row in Tables.GetList<Cfg.ShopCard>())
			{
				if (row.drawId == (int)summon["drawId"] && row.weight > 0)
				{
					pool.Add(row);
				}
			}
			if (pool.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_TableWrong;
				return reply;
			}

			if (free && diamond)
			{
				account.time_info.shopcardtime = now;
			}
			else if (free)
			{
				account.time_info.shopmoneycardtime = now;
				account.day_limit.shop_moneycard++;
			}
			else if (diamond)
			{
				info.diamond -= cost;
			}
			else
			{
				info.money -= cost;
			}
			for (int i = 0; i < req.count; i++)
			{
				// shopcard_cd: the diamond summons left before the one that gives a hero of the pool (ShopPanel's "A rare
				// hero within {0} summons", at 0 "on the next summon"); one each RARE_HERO_SUMMONS
				Cfg.ShopCard row = Draw(diamond && info.shopcard_cd <= 0 ? pool.FindAll(one => one.cardEntry != 0) : pool);
				if (diamond)
				{
					info.shopcard_cd = info.shopcard_cd <= 0 ? RARE_HERO_SUMMONS - 1 : info.shopcard_cd - 1;
				}
				reply.shopcards.Add(GiveShopCard(account, row));
				info.lucky += row.lucky;
			}
			reply.dust = info.dust;
			reply.diamond = info.diamond;
			reply.money = info.money;
			reply.lucky = info.lucky;
			reply.shopcardtime = account.time_info.shopcardtime;
			reply.shopmoneycardtime = account.time_info.shopmoneycardtime;
			reply.daylimit_shop_moneycard = account.day_limit.shop_moneycard;
			reply.shopcard_cd = info.shopcard_cd;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		Cfg.ShopCard Draw(List<Cfg.ShopCard> pool)
		{
			int weights = 0;
			foreach (Cfg.ShopCard row in pool)
			{
				weights += row.weight;
			}
			int roll = shopRandom.Next(weights);
			foreach (Cfg.ShopCard row in pool)
			{
				if (roll < row.weight)
				{
					return row;
				}
				roll -= row.weight;
			}
			return pool[pool.Count - 1];
		}

		/// <summary>What one drawn row gives: a new card (a card already owned turns into its ShopCardTransform row's
		/// pieces and dust), a weapon, or itemNum of an item.</summary>
		ShopCard GiveShopCard(Account account, Cfg.ShopCard row)
		{
			ShopCard given = new ShopCard();
			if (row.cardEntry != 0)
			{
				Cfg.ShopCardTransform transform = Tables.Get<Cfg.ShopCardTransform>(row.cardEntry);
				bool owned = false;
				foreach (CardFull card in account.cards)
				{
					owned |= card.card.entry == row.cardEntry;
				}
				if (owned && transform != null)
				{
					given.item = GiveItems(account, transform.itemEntry, transform.itemNum);
					given.add_item = transform.itemNum;
					account.userinfo.dust += transform.dust;
				}
				else
				{
					given.card = NewCard(account, Tables.Get<Cfg.Card>(row.cardEntry));
				}
			}
			else if (row.weaponEntry != 0)
			{
				given.weapon = NewWeapon(account, row.weaponEntry);
			}
			else if (row.itemEntry != 0)
			{
				given.item = GiveItems(account, row.itemEntry, row.itemNum);
				given.add_item = row.itemNum;
			}
			return given;
		}
		#endregion

		#region malls
		/// <summary>C2S_MallGetList: the Mall rows of that type open at the player's level, with what was bought since the
		/// mall's last refresh (every refreshDuration seconds of its rows).</summary>
		[Request(OpcodeType.C2S_MALL_GET_LIST)]
		S2C_MallGetList MallGetList(Call call, C2S_MallGetList req)
		{
			S2C_MallGetList reply = new S2C_MallGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			reply.mall_type = req.mall_type;
			reply.next_refresh_timer = MallRefresh(account, req.mall_type);
			foreach (Cfg.Mall row in Tables.GetList<Cfg.Mall>())
			{
				if ((int)row.mallType == req.mall_type && row.level <= account.userinfo.level)
				{
					MallItem item = new MallItem();
					item.mall_entry = row.entry;
					item.item_sell_count = Sold(account, row.entry);
					reply.item_counts.Add(item);
				}
			}
			return reply;
		}

		/// <summary>The mall's next refresh time; when it has passed, what was bought in that mall is forgotten.</summary>
		int MallRefresh(Account account, int mallType)
		{
			int now = GameState.Now();
			int next;
			account.mall_refresh.TryGetValue(mallType, out next);
			if (next != 0 && now < next)
			{
				return next;
			}
			int duration = 0;
			foreach (Cfg.Mall row in Tables.GetList<Cfg.Mall>())
			{
				if ((int)row.mallType == mallType)
				{
					account.mall_sold.Remove(row.entry);
					duration = Math.Max(duration, row.refreshDuration);
				}
			}
			next = duration > 0 ? now + duration : int.MaxValue;
			account.mall_refresh[mallType] = next;
			return next;
		}

		static int Sold(Account account, int entry)
		{
			int sold;
			account.mall_sold.TryGetValue(entry, out sold);
			return sold;
		}

		[Request(OpcodeType.C2S_MALL_BUY_ITEM)]
		S2C_MallBuyItem MallBuyItem(Call call, C2S_MallBuyItem req)
		{
			S2C_MallBuyItem reply = new S2C_MallBuyItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			reply.errorCode = MallBuy(account, req.mall_entry, req.buy_count, reply.buy_items);
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			UserInfo info = account.userinfo;
			reply.mall_entry = req.mall_entry;
			reply.buy_count = Sold(account, req.mall_entry);
			reply.money = info.money;
			reply.diamond = info.diamond;
			reply.prestige = info.prestige;
			reply.conquer = info.conquer;
			reply.duobao = info.duobao;
			reply.lucky = info.lucky;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		/// <summary>C2S_MallBuyUseItem: the purchase, then the goods used at once: stamina or energy of the item row, or
		/// the drop of its dropTemplate (a chest) for each one bought.</summary>
		[Request(OpcodeType.C2S_MALL_BUY_USE_ITEM)]
		S2C_MallBuyUseItem MallBuyUseItem(Call call, C2S_MallBuyUseItem req)
		{
			S2C_MallBuyUseItem reply = new S2C_MallBuyUseItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Mall mall = Tables.Get<Cfg.Mall>(req.mall_entry);
			Cfg.Item itemCfg = mall == null ? null : Tables.Get<Cfg.Item>(mall.itemEntry);
			if (itemCfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
				return reply;
			}
			List<ShopCard> bought = new List<ShopCard>();
			reply.errorCode = MallBuy(account, req.mall_entry, req.buy_count, bought);
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			int used = mall.itemNum * req.buy_count;
			GiveItems(account, itemCfg.entry, -used);
			if (itemCfg.addStamina > 0)
			{
				account.staminainfo.generateVal += itemCfg.addStamina * used;
				reply.staminainfo = account.staminainfo;
			}
			else if (itemCfg.addEnergy > 0)
			{
				account.energyinfo.generateVal += itemCfg.addEnergy * used;
				reply.energyinfo = account.energyinfo;
			}
			else if (itemCfg.dropTemplate != 0)
			{
				reply.chest_reward = EventReward(account, TemplateRows(itemCfg.dropTemplate), used);
			}
			reply.buy_items.AddRange(bought);
			UserInfo info = account.userinfo;
			reply.mall_entry = req.mall_entry;
			reply.buy_count = Sold(account, req.mall_entry);
			reply.money = info.money;
			reply.diamond = info.diamond;
			reply.prestige = info.prestige;
			reply.conquer = info.conquer;
			reply.duobao = info.duobao;
			reply.lucky = info.lucky;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		/// <summary>Buys count of a mall row: within its buy limit (the VIPRight row of the player's VIP level for that
		/// entry sets it in the normal mall), at the price MallItemBuyPanel shows (cost1Num each, rising by riseValue for
		/// each one past riseCout), paid in cost1Type.</summary>
		ErrorCode MallBuy(Account account, int entry, int count, List<ShopCard> given)
		{
			Cfg.Mall mall = Tables.Get<Cfg.Mall>(entry);
			if (mall == null || count <= 0 || mall.level > account.userinfo.level)
			{
				return ErrorCode.ErrorCode_DataInvalid;
			}
			MallRefresh(account, (int)mall.mallType);
			int limit = mall.maxBuyCount;
			if ((int)mall.mallType == 0)
			{
				int vip = VipLevel(account);
				foreach (Cfg.VIPRight right in Tables.GetList<Cfg.VIPRight>())
				{
					if (right.level == vip && right.mall_entry == entry)
					{
						limit = right.mall_count;
					}
				}
			}
			int sold = Sold(account, entry);
			if (sold + count > limit)
			{
				return ErrorCode.ErrorCode_MallBuyItemFailed_NotEnoughTimes;
			}
			long cost = 0;
			for (int i = sold; i < sold + count; i++)
			{
				cost += mall.cost1Num;
				if (i > mall.riseCout)
				{
					cost += (i - mall.riseCout) * mall.riseValue;
				}
			}
			ErrorCode paid = Pay(account.userinfo, mall.cost1Type, cost);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				return paid;
			}
			account.mall_sold[entry] = sold + count;
			for (int i = 0; i < count; i++)
			{
				if (mall.weaponEntry != 0)
				{
					ShopCard weapon = new ShopCard();
					weapon.weapon = NewWeapon(account, mall.weaponEntry);
					given.Add(weapon);
				}
				if (mall.equipEntry != 0)
				{
					Equipment equip = new Equipment();
					equip.equip_id = account.NewId();
					equip.equip_entry = mall.equipEntry;
					equip.level = 1;
					account.equips.Add(equip);
					ShopCard piece = new ShopCard();
					piece.equipment = equip;
					given.Add(piece);
				}
			}
			if (mall.itemEntry != 0)
			{
				ShopCard item = new ShopCard();
				item.item = GiveItems(account, mall.itemEntry, mall.itemNum * count);
				item.add_item = mall.itemNum * count;
				given.Add(item);
			}
			return ErrorCode.ErrorCode_OK;
		}

		static ErrorCode Pay(UserInfo info, Cfg.MallCostType type, long cost)
		{
			switch ((int)type)
			{
				case 0:
					if (info.money < cost) return ErrorCode.ErrorCode_NotEnoughMoney;
					info.money -= cost;
					break;
				case 1:
					if (info.diamond < cost) return ErrorCode.ErrorCode_NotEnoughDiamond;
					info.diamond -= (int)cost;
					break;
				case 2:
					if (info.prestige < cost) return ErrorCode.ErrorCode_NotEnoughPrestige;
					info.prestige -= (int)cost;
					break;
				case 3:
					if (info.conquer < cost) return ErrorCode.ErrorCode_NotEnoughConquer;
					info.conquer -= (int)cost;
					break;
				case 4:
					if (info.duobao < cost) return ErrorCode.ErrorCode_NotEnoughDuobao;
					info.duobao -= (int)cost;
					break;
				case 5:
					if (info.lucky < cost) return ErrorCode.ErrorCode_NotEnoughLucky;
					info.lucky -= (int)cost;
					break;
				default:
					return ErrorCode.ErrorCode_TableWrong;
			}
			return ErrorCode.ErrorCode_OK;
		}

		/// <summary>C2S_VipMallList: the VIP_Mall rows of the player's VIP level and below, with what was bought of each.</summary>
		[Request(OpcodeType.C2S_VIP_MALL_LIST)]
		S2C_VipMallList VipMallList(Call call, object req)
		{
			S2C_VipMallList reply = new S2C_VipMallList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int vip = VipLevel(account);
			foreach (Cfg.VIP_Mall row in Tables.GetList<Cfg.VIP_Mall>())
			{
				if (row.level <= vip)
				{
					reply.items.Add(VipMallItemOf(account, row.entry));
				}
			}
			return reply;
		}

		static VipMallItem VipMallItemOf(Account account, int entry)
		{
			VipMallItem item = new VipMallItem();
			item.vip_mall_entry = entry;
			int bought;
			account.vip_mall_bought.TryGetValue(entry, out bought);
			item.buy_count = bought;
			return item;
		}

		/// <summary>C2S_VipMallBuyItem: one of a VIP_Mall row for constDiamond, from its VIP level on; maxBuyCount 0 is once
		/// for good.</summary>
		[Request(OpcodeType.C2S_VIP_MALL_BUY_ITEM)]
		S2C_VipMallBuyItem VipMallBuyItem(Call call, C2S_VipMallBuyItem req)
		{
			S2C_VipMallBuyItem reply = new S2C_VipMallBuyItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.VIP_Mall row = Tables.Get<Cfg.VIP_Mall>(req.vip_mall_entry);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (row.level > VipLevel(account))
			{
				reply.errorCode = ErrorCode.ErrorCode_VipMallFailed_NeedLevel;
				return reply;
			}
			int bought = VipMallItemOf(account, row.entry).buy_count;
			if (bought >= Math.Max(1, row.maxBuyCount))
			{
				reply.errorCode = ErrorCode.ErrorCode_VipMallFailed_IsBuy;
				return reply;
			}
			if (account.userinfo.diamond < row.constDiamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= row.constDiamond;
			account.vip_mall_bought[row.entry] = bought + 1;
			reply.item = GiveItems(account, row.itemEntry, row.itemNum);
			reply.vip_mall = VipMallItemOf(account, row.entry);
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region myth shop and quest shop
		/// <summary>shop.json's "mythshop_size" MythShop rows of that type, drawn by weight without repeats.</summary>
		List<MythShopItem> MythShopList(Cfg.MythShopType type)
		{
			List<Cfg.MythShop> pool = new List<Cfg.MythShop>();
			foreach (Cfg.MythShop row in Tables.GetList<Cfg.MythShop>())
			{
				if (row.shopType == type && row.weight > 0)
				{
					pool.Add(row);
				}
			}
			List<MythShopItem> list = new List<MythShopItem>();
			while (pool.Count > 0 && list.Count < ShopInt("mythshop_size"))
			{
				int weights = 0;
				foreach (Cfg.MythShop row in pool)
				{
					weights += row.weight;
				}
				int roll = shopRandom.Next(weights);
				int pick = 0;
				while (roll >= pool[pick].weight)
				{
					roll -= pool[pick].weight;
					pick++;
				}
				MythShopItem item = new MythShopItem();
				item.mythshop_entry = pool[pick].entry;
				list.Add(item);
				pool.RemoveAt(pick);
			}
			return list;
		}

		/// <summary>C2S_GetMythShopList: the normal myth shop, drawn again when its refresh time has passed; force_refresh
		/// draws it now, as many times a day as the VIPRight row's mythShopCount, for one refresh item (entry 32) or else
		/// 20 diamonds.</summary>
		[Request(OpcodeType.C2S_GET_MYTH_SHOP_LIST)]
		S2C_GetMythShopList GetMythShopList(Call call, C2S_GetMythShopList req)
		{
			S2C_GetMythShopList reply = new S2C_GetMythShopList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int now = GameState.Now();
			if (req.force_refresh)
			{
				Cfg.VIPRight right = VipRightOf(account);
				int times = right == null ? 0 : right.mythShopCount;
				if (account.day_limit.mythshop >= times)
				{
					reply.errorCode = ErrorCode.ErrorCode_MythShopFailed_MaxDayTimes;
					return reply;
				}
				Item potion = StackOf(account, 32);
				if (potion.count > 0)
				{
					potion.count--;
					reply.item = potion;
				}
				else if (account.userinfo.diamond >= 20)
				{
					account.userinfo.diamond -= 20;
				}
				else
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.day_limit.mythshop++;
			}
			if (req.force_refresh || account.mythshop.Count == 0 || now >= account.time_info.mythshop_nextrefresh_time)
			{
				account.mythshop = MythShopList(Cfg.MythShopType.MythShopType_Normal);
				if (!req.force_refresh || now >= account.time_info.mythshop_nextrefresh_time)
				{
					account.time_info.mythshop_nextrefresh_time = now + ShopInt("mythshop_refresh");
				}
			}
			reply.mythshop_entries.AddRange(account.mythshop);
			reply.diamond = account.userinfo.diamond;
			reply.day_limit_mythshop = account.day_limit.mythshop;
			reply.timeInfo_mythshop_nextrefresh_time = account.time_info.mythshop_nextrefresh_time;
			return reply;
		}

		/// <summary>Buys one of a shop list's entry (up to the row's maxCount) for its dust, or else costDiamond; the goods
		/// are the row's item, weapon or equipment.</summary>
		ErrorCode MythBuy(Account account, List<MythShopItem> list, int entry, out MythShopItem item, out Item stack, out FullWeapon weapon, out Equipment equip)
		{
			item = null;
			stack = null;
			weapon = null;
			equip = null;
			foreach (MythShopItem one in list)
			{
				if (one.mythshop_entry == entry)
				{
					item = one;
				}
			}
			Cfg.MythShop row = Tables.Get<Cfg.MythShop>(entry);
			if (item == null || row == null)
			{
				return ErrorCode.ErrorCode_DataInvalid;
			}
			if (item.buy_count >= row.maxCount)
			{
				return ErrorCode.ErrorCode_CantBuyAnyMoreInMythShop;
			}
			UserInfo info = account.userinfo;
			if (row.dust > 0)
			{
				if (info.dust < row.dust)
				{
					return ErrorCode.ErrorCode_NotEnoughDust;
				}
				info.dust -= row.dust;
			}
			else
			{
				if (info.diamond < row.costDiamond)
				{
					return ErrorCode.ErrorCode_NotEnoughDiamond;
				}
				info.diamond -= row.costDiamond;
			}
			item.buy_count++;
			if (row.itemEntry != 0)
			{
				stack = GiveItems(account, row.itemEntry, row.itemCount);
			}
			if (row.weaponEntry != 0)
			{
				weapon = NewWeapon(account, row.weaponEntry);
			}
			if (row.equipmentEntry != 0)
			{
				equip = new Equipment();
				equip.equip_id = account.NewId();
				equip.equip_entry = row.equipmentEntry;
				equip.level = 1;
				account.equips.Add(equip);
			}
			return ErrorCode.ErrorCode_OK;
		}

		[Request(OpcodeType.C2S_BUY_MYTH_SHOP_ITEM)]
		S2C_BuyMythShopItem BuyMythShopItem(Call call, C2S_BuyMythShopItem req)
		{
			S2C_BuyMythShopItem reply = new S2C_BuyMythShopItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			MythShopItem item;
			Item stack;
			FullWeapon weapon;
			Equipment equip;
			reply.errorCode = MythBuy(account, account.mythshop, req.mythshop_entry, out item, out stack, out weapon, out equip);
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			reply.shopitem = item;
			reply.item = stack;
			reply.weapon = weapon == null ? null : weapon.weapon;
			reply.equipment = equip;
			reply.dust = (int)account.userinfo.dust;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		[Request(OpcodeType.C2S_QUEST_SHOP_BUY)]
		S2C_QuestShopBuy QuestShopBuy(Call call, C2S_QuestShopBuy req)
		{
			S2C_QuestShopBuy reply = new S2C_QuestShopBuy();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			QuestShopEvent shop = OpenQuestShop(account);
			if (shop == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			MythShopItem item;
			Item stack;
			FullWeapon weapon;
			Equipment equip;
			reply.errorCode = MythBuy(account, shop.shoplist, req.entry, out item, out stack, out weapon, out equip);
			if (reply.errorCode != ErrorCode.ErrorCode_OK)
			{
				return reply;
			}
			reply.shopitem = item;
			reply.item = stack;
			reply.weapon = weapon;
			reply.equip = equip;
			reply.dust = (int)account.userinfo.dust;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>The account's quest shop while it is open, else null.</summary>
		static QuestShopEvent OpenQuestShop(Account account)
		{
			QuestShopEvent shop = account.events.quest_shop;
			return shop != null && GameState.Now() < shop.end_time ? shop : null;
		}

		/// <summary>C2S_QuestShopRefresh: a new quest shop list (MythShop rows of the advance type) for refresh_time * 100 +
		/// 100 diamonds (at most 500), up to 50 times.</summary>
		[Request(OpcodeType.C2S_QUEST_SHOP_REFRESH)]
		S2C_QuestShopRefresh QuestShopRefresh(Call call, object req)
		{
			S2C_QuestShopRefresh reply = new S2C_QuestShopRefresh();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			QuestShopEvent shop = OpenQuestShop(account);
			if (shop == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			if (shop.refresh_time >= 50)
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestShop_MaxRefresh;
				return reply;
			}
			int cost = Math.Min(shop.refresh_time * 100 + 100, 500);
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			shop.refresh_time++;
			shop.shoplist.Clear();
			shop.shoplist.AddRange(MythShopList(Cfg.MythShopType.MythShopType_Advance));
			reply.quest_shop = shop;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region store, month card, gift code
		/// <summary>The purchase row of server.json with that id, or null.</summary>
		JsonData PurchaseRow(int id)
		{
			JsonData list = host.ServerData["purchase"];
			for (int i = 0; i < list.Count; i++)
			{
				if ((int)list[i]["id"] == id)
				{
					return list[i];
				}
			}
			return null;
		}

		/// <summary>C2S_GenerateCpOrder: a new order id for a purchase of the list; the store is asked to charge it.</summary>
		[Request(OpcodeType.C2S_GENERATE_CP_ORDER)]
		S2C_GenerateCpOrder GenerateCpOrder(Call call, C2S_GenerateCpOrder req)
		{
			S2C_GenerateCpOrder reply = new S2C_GenerateCpOrder();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (!account.enable)
			{
				reply.errorCode = ErrorCode.ErrorCode_Purchase_Closed;
				return reply;
			}
			if (PurchaseRow(req.item_id) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_PurchaseItem_Failed;
				return reply;
			}
			string order = account.userinfo.playerid + "-" + account.NewId() + "-" + GameState.Now();
			account.orders[order] = req.item_id;
			reply.cpOrderId = order;
			reply.item_id = req.item_id;
			return reply;
		}

		/// <summary>C2S_PurchaseItem: credits an order of this server once the store's receipt checks out: sign is the
		/// store's signature over token, and token names the order (developerPayload) and the product
		/// (product_prefix + the purchase's name) as paid (purchaseState 0). The purchase gives its diamonds (and its first
		/// diamonds the first time), as much VIP exp, and 30 or 90 days of month or season card.</summary>
		[Request(OpcodeType.C2S_PURCHASE_ITEM)]
		S2C_PurchaseItem PurchaseItem(Call call, C2S_PurchaseItem req)
		{
			S2C_PurchaseItem reply = new S2C_PurchaseItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int ordered;
			JsonData row = PurchaseRow(req.item_id);
			if (req.orderid == null || !account.orders.TryGetValue(req.orderid, out ordered) || ordered != req.item_id || row == null
				|| !StoreSigned(req.token, req.sign, req.orderid, (string)row["n"]))
			{
				reply.errorCode = ErrorCode.ErrorCode_PurchaseItem_Failed;
				return reply;
			}
			account.orders.Remove(req.orderid);
			UserInfo info = account.userinfo;
			int diamonds = (int)row["d"];
			if (!account.purchased_ids.Contains(req.item_id))
			{
				diamonds += (int)row["f"];
				account.purchased_ids.Add(req.item_id);
			}
			info.diamond += diamonds;
			info.vip_exp += (int)row["d"];
			S2C_GetEventInfo events = account.events;
			if (events.first_buy == null)
			{
				events.first_buy = new FirstBuyEvent();
			}
			events.first_buy.has_buy = true;
			MonthCardEvent month = MonthCardOf(account);
			if ((int)row["t"] == 1)
			{
				month.month_left += 30;
			}
			else if ((int)row["t"] == 2)
			{
				month.season_left += 90;
			}
			reply.diamond = info.diamond;
			reply.vip_exp = info.vip_exp;
			reply.orderid = req.orderid;
			reply.item_id = req.item_id;
			reply.month = MonthCardOf(account);
			reply.first_buy = events.first_buy;
			reply.single_buy = events.single_buy;
			reply.all_buy = events.all_buy;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		/// <summary>Whether sign is the store's RSA signature (SHA-1, PKCS#1, base64) over the token, with the store's public
		/// key of shop.json, and the token (the store's purchase JSON) is a paid purchase of that order and product.</summary>
		bool StoreSigned(string token, string sign, string order, string product)
		{
			if (string.IsNullOrEmpty(token) || string.IsNullOrEmpty(sign))
			{
				return false;
			}
			try
			{
				using (RSA rsa = RSA.Create())
				{
					int read;
					rsa.ImportSubjectPublicKeyInfo(Convert.FromBase64String((string)ShopData["store_public_key"]), out read);
					if (!rsa.VerifyData(Encoding.UTF8.GetBytes(token), Convert.FromBase64String(sign), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1))
					{
						return false;
					}
				}
				JsonData purchase = JsonMapper.ToObject(token);
				return (string)purchase["developerPayload"] == order
					&& (string)purchase["productId"] == (string)ShopData["product_prefix"] + product
					&& (int)purchase["purchaseState"] == 0;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("[game] store receipt refused: " + e.Message);
				return false;
			}
		}

		/// <summary>The month card state; a card with days left can be taken once a day.</summary>
		MonthCardEvent MonthCardOf(Account account)
		{
			if (account.events.month_card == null)
			{
				account.events.month_card = new MonthCardEvent();
			}
			MonthCardEvent month = account.events.month_card;
			int today = GameState.Now() / 86400;
			month.month_can_taken = month.month_left > 0 && account.month_taken_day != today;
			month.season_can_taken = month.season_left > 0 && account.season_taken_day != today;
			return month;
		}

		/// <summary>C2S_UseMonthCard (item_id: the month or season card's purchase id): today's diamonds of that card (its
		/// purchase row's "m"), one day off the card.</summary>
		[Request(OpcodeType.C2S_USE_MONTH_CARD)]
		S2C_UseMonthCard UseMonthCard(Call call, C2S_UseMonthCard req)
		{
			S2C_UseMonthCard reply = new S2C_UseMonthCard();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			JsonData row = PurchaseRow(req.item_id);
			int type = row == null ? 0 : (int)row["t"];
			MonthCardEvent month = MonthCardOf(account);
			int today = GameState.Now() / 86400;
			if (type == 1 && month.month_can_taken)
			{
				month.month_left--;
				account.month_taken_day = today;
			}
			else if (type == 2 && month.season_can_taken)
			{
				month.season_left--;
				account.season_taken_day = today;
			}
			else
			{
				reply.errorCode = type == 0 ? ErrorCode.ErrorCode_DataInvalid : ErrorCode.ErrorCode_NotReachTime;
				return reply;
			}
			account.userinfo.diamond += (int)row["m"];
			reply.month = MonthCardOf(account);
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_UseGiftCode: the reward of a code of shop.json's "gift_codes" (drop rows: dropType, itemEntry,
		/// ItemCount or, for a currency, dropCount), once per account; codes are compared without case.</summary>
		[Request(OpcodeType.C2S_USE_GIFT_CODE)]
		S2C_UseGiftCode UseGiftCode(Call call, C2S_UseGiftCode req)
		{
			S2C_UseGiftCode reply = new S2C_UseGiftCode();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			string code = (req.giftcode ?? string.Empty).Trim().ToUpperInvariant();
			JsonData codes = ShopData["gift_codes"];
			if (code.Length == 0 || !codes.Keys.Contains(code))
			{
				reply.errorCode = ErrorCode.ErrorCode_GiftCode_NotExist;
				return reply;
			}
			if (account.gift_codes.Contains(code))
			{
				reply.errorCode = ErrorCode.ErrorCode_GiftCode_AlreadyTaken;
				return reply;
			}
			List<Cfg.DropTable> rows = new List<Cfg.DropTable>();
			for (int i = 0; i < codes[code].Count; i++)
			{
				Cfg.DropTable drop = JsonFill.Create<Cfg.DropTable>(codes[code][i]);
				drop.isMustDrop = true;
				rows.Add(drop);
			}
			account.gift_codes.Add(code);
			reply.reward = EventReward(account, rows, 1);
			return reply;
		}
		#endregion
	}
}
