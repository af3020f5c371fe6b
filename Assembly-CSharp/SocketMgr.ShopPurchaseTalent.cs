/*
 * Handles client and server packets for quest records, idle exploration, card summons, mall and
 * VIP mall purchases, platform recharge, month cards, talents and the task list. Each Request
 * method fills a typed request object, attaches it to a Packet under its opcode and sends it. The
 * reply arrives later in the matching Receive method, which PacketHandlerAttribute binds to an
 * opcode and response type. On success it copies server values into the shared PlayerModel
 * singleton, then refreshes panels through UIManager, either panels already open (GetPanel,
 * skipped when null) or panels it creates (CreatePanel). Several handlers read an old PlayerModel
 * value before overwriting it, to get a gain to show, so the order of those steps matters.
 */
using ShopCard = Net.ShopCard;
using System;
using System.Collections.Generic;
using Cfg;
using Net;
using Debug = UnityEngine.Debug;
using UnityEngine;


public partial class SocketMgr : Singleton<SocketMgr>
{
	/// <summary>
	/// Runs only when CheckErrorCode accepts the reply. If GetReadyPanel is not open the method
	/// returns before touching the cache, so a record arriving then is dropped. A null quest_record
	/// still asks the panel to show, using whatever the cache already holds. Otherwise the record
	/// is added or replaces the one stored under its questentry, so the cache keeps at most one
	/// record per quest.
	/// </summary>
	[PacketHandlerAttribute(OpcodeType.S2C_QUEST_QUERY_RECORD, typeof(S2C_QuestQueryRecord))]
	public void ReceiveQuestQueryRecord(Packet pak)
	{
		S2C_QuestQueryRecord res = (S2C_QuestQueryRecord)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			GetReadyPanel panel = Singleton<UIManager>.I.GetPanel<GetReadyPanel>();
			if (panel == null)
			{
				return;
			}

			if (res.quest_record == null)
			{
				panel.ShowQuestQueryRecord(true);
				return;
			}

			if (!Singleton<PlayerModel>.I.QuestQueryRecordCache.ContainsKey(res.quest_record.questentry))
			{
				Singleton<PlayerModel>.I.QuestQueryRecordCache.Add(res.quest_record.questentry, res.quest_record);
			}
			else
			{
				Singleton<PlayerModel>.I.QuestQueryRecordCache[res.quest_record.questentry] = res.quest_record;	
			}
			panel.ShowQuestQueryRecord(true);
		}
	}
	
	#region 探索
	
	/// <summary>
	/// Each id in _cardids is appended to req.cardids in list order. _cardids must not be null,
	/// because ForEach is called on it directly. The area entry and free flag are sent without
	/// local checks.
	/// </summary>
	public void RequestKeepOnlineStart(int _AreaEntry, bool _isFree,List<int> _cardids)
	{

		Packet pak = new Packet(OpcodeType.C2S_KEEPONLINE_START);
		
		C2S_KeepOnlieStart req = new C2S_KeepOnlieStart();
		req.location_entry = _AreaEntry;
		req.is_free = _isFree;
		_cardids.ForEach(obj =>
		{
			req.cardids.Add(obj);
		});

		pak.PacketObject = req;

		Send(pak);
		
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_KEEPONLINE_START, typeof(S2C_KeepOnlieStart))]
	public void ReceiveKeepOnlineStart(Packet pak)
	{
		S2C_KeepOnlieStart res = (S2C_KeepOnlieStart)pak.PacketObject;
		
		// Diamond, stamina and the keep-online event are taken straight from the server. Both
		// panel refreshes run only if their panel is already open.
		if (CheckErrorCode(res.errorCode))
		{
			
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.Stamina = res.staminainfo;
			Singleton<PlayerModel>.I.KeepOnlineEvent = res.keeponline;
			
			ExplorePanel panel = Singleton<UIManager>.I.GetPanel<ExplorePanel>();
			if (panel != null)
			{
				panel.UpdateSocketStart();
			}
						
			QuestAreaPanel questPanel = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
			if (questPanel != null)
			{
				questPanel.UpdateExplore();
			}
		}
		
	}
	
	public void RequestKeepOnlineEnd(int _areaEntry)
	{
		
		Packet pak = new Packet(OpcodeType.C2S_KEEPONLINE_END);
		
		C2S_KeepOnlieEnd req = new C2S_KeepOnlieEnd();
		req.location_entry = _areaEntry;

		pak.PacketObject = req;

		Send(pak);
		
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_KEEPONLINE_END, typeof(S2C_KeepOnlieEnd))]
	public void ReceiveKeepOnlineEnd(Packet pak)
	{
		S2C_KeepOnlieEnd res = (S2C_KeepOnlieEnd)pak.PacketObject;
		
		// The event is overwritten before any panel refresh, so the explore and quest area panels
		// read the updated state.
		if (CheckErrorCode(res.errorCode))
		{
			
			Singleton<PlayerModel>.I.KeepOnlineEvent = res.keeponline;
		
			// CreatePanel is used rather than GetPanel, so the reward panel opens whether or not
			// it was shown before. The same reward is also applied to the player model under the
			// source tag "KeepOnline".
			RewardPanel panel = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
		
			panel.UpdateReward(res.reward);
			Singleton<PlayerModel>.I.UpdateReward(res.reward, "KeepOnline");
			
			ExplorePanel explorePanel = Singleton<UIManager>.I.GetPanel<ExplorePanel>();
			if (explorePanel != null)
			{
				explorePanel.UpdateSocketEnd();
			}
			
			QuestAreaPanel questPanel = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
			if (questPanel != null)
			{
				questPanel.UpdateExplore();
			}
		}
	}
	
	#endregion

	#region 宝箱系统
	/// <summary>
	/// Count and shop type are passed through unchecked; the server decides what is legal.
	/// </summary>
	public void RequestShopCard(int _count,ShopCardType _type)
	{
		Packet pak = new Packet(OpcodeType.C2S_SHOP_CARD);
		
		C2S_ShopCard req = new C2S_ShopCard();
		req.count = _count;
		req.shop_type = _type;
		
		pak.PacketObject = req;
		
		Send(pak);
		
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_SHOP_CARD, typeof(S2C_ShopCard))]
	public void ReceiveShopCard(Packet pak)
	{
		S2C_ShopCard res = (S2C_ShopCard)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			Singleton<PlayerModel>.I.UserInfo.mUserInfo.shopcard_cd = res.shopcard_cd;
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
			
			// The BI economy call gets the new diamond total tagged "shop_card" before
			// PlayerModel.Diamond is replaced.
			Singleton<BralezaBI>.I.Economy(res.diamond, "shop_card");
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.Money = res.money;
			// The lucky gain must be computed before lucky is overwritten on the next line.
			// Example: stored lucky 30, reply lucky 45, so luckyChange is 15 and the shop panel
			// receives 15.
			int luckyChange = res.lucky - Singleton<PlayerModel>.I.UserInfo.mUserInfo.lucky;
			Singleton<PlayerModel>.I.UserInfo.mUserInfo.lucky = res.lucky;

			Singleton<PlayerModel>.I.UserInfo.mUserInfo.dust = res.dust;
			Singleton<PlayerModel>.I.mTimeInfo.shopcardtime = res.shopcardtime;
			Singleton<PlayerModel>.I.mTimeInfo.shopmoneycardtime = res.shopmoneycardtime;
			Singleton<PlayerModel>.I.DayLimit.shop_moneycard = res.daylimit_shop_moneycard;

			ShopPanel panel = Singleton<UIManager>.I.GetPanel<ShopPanel>();
			if (panel != null)
			{
				// The panel gets the raw shopcards list and the lucky gain. The model is updated
				// from the same cards only after this call.
				panel.UpdateAfterSocket(res.shopcards, luckyChange);
			}

			foreach (ShopCard reward in res.shopcards)
			{
				Singleton<PlayerModel>.I.UpdateShopCard(reward);
			}
			
			// A successful draw always closes SummonPanel, whether or not it was open.
			Singleton<UIManager>.I.ClosePanel<SummonPanel>();
		}
	}
	#endregion
	
	#region 宝箱系统
	
	/// <summary>
	/// The request carries no fields, and on success the reply handler does nothing beyond the
	/// error check.
	/// </summary>
	public void RequestShopItem()
	{

		Packet pak = new Packet(OpcodeType.C2S_SHOP_BUY_ITEM);
		C2S_ShopBuyItem req = new C2S_ShopBuyItem();
		pak.PacketObject = req;
		Send(pak);

	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_SHOP_BUY_ITEM, typeof(S2C_ShopBuyItem))]
	public void ReceiveShopItem(Packet pak)
	{
		S2C_ShopBuyItem res = (S2C_ShopBuyItem)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			
		}
	}
	#endregion
	
	#region 商店

	public void RequestGetMallList(MallType _mallType)
	{
		Packet pak = new Packet(OpcodeType.C2S_MALL_GET_LIST);
		
		C2S_MallGetList req = new C2S_MallGetList();
		req.mall_type = (int)_mallType;

		pak.PacketObject = req;
		
		Send(pak);
		
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_MALL_GET_LIST, typeof(S2C_MallGetList))]
	public void ReceiveGetMallList(Packet pak)
	{
		S2C_MallGetList res = (S2C_MallGetList)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			// mall_type arrives as a raw int, and values outside 0 to 4 are ignored. Cases 0 to 2
			// refresh their panel only if it is already open. Cases 3 and 4 create a MallShopPanel
			// and tell it which MallType it is showing.
			switch (res.mall_type)
			{
			   //普通商店
			   case 0:
				   ShopPanel panel = Singleton<UIManager>.I.GetPanel<ShopPanel>();
				   if (panel != null)
				   {
					   panel.InitItemList(res.item_counts);
				   }
				   break;
			   //荣誉商店
			   case 1:
				   ArenaPanel arenaPanel = Singleton<UIManager>.I.GetPanel<ArenaPanel>();
				   if (arenaPanel != null)
				   {
					   arenaPanel.UpdateShopItems(res.item_counts);
				   }
				   break;
			   //公会商店
			   case 2:
				   GuildWarPanel guildWarPanel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
				   if (guildWarPanel != null)
				   {
					   guildWarPanel.GetShopData(res.item_counts, res.next_refresh_timer);
				   }
				   break;
			   //活动商店
			   case 3:
				   MallShopPanel ActShopPanel = Singleton<UIManager>.I.CreatePanel<MallShopPanel>();
				   ActShopPanel.InitShop(res.item_counts,MallType.MallType_Activity);
			       break;	
			   //援助商店
			   case 4:
				   MallShopPanel assistPanel = Singleton<UIManager>.I.CreatePanel<MallShopPanel>();
				   assistPanel.InitShop(res.item_counts,MallType.MallType_Assist);
			       break;	
			} 

		}
	}

	public void RequestMallBuyItem(int _mallEntry, int _count)
	{
		Packet pak = new Packet(OpcodeType.C2S_MALL_BUY_ITEM);
		
		C2S_MallBuyItem req = new C2S_MallBuyItem();
		req.mall_entry = _mallEntry;
		req.buy_count = _count;

		pak.PacketObject = req;
		
		Send(pak);
		
	}
	
	/// <summary>
	/// Updates currencies, the duobao result and the bought items, then looks up the Mall config
	/// for mall_entry to decide which panels refresh. Assist mall entries refresh only
	/// MallShopPanel. Any other entry is sent to every open shop-like panel, because the handler
	/// does not track which one started the purchase. The success tip is always shown at the end.
	/// </summary>
	[PacketHandlerAttribute(OpcodeType.S2C_MALL_BUY_ITEM, typeof(S2C_MallBuyItem))]
	public void ReceiveMallBuyItem(Packet pak)
	{
		S2C_MallBuyItem res = (S2C_MallBuyItem)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
			
			Singleton<UIManager>.I.ClosePanel<MallItemBuyPanel>();
			
			Singleton<PlayerModel>.I.DuoBaoRes = res.duobao;
			
			Singleton<PlayerModel>.I.Money = res.money;
			foreach (ShopCard reward in res.buy_items)
			{
				Singleton<PlayerModel>.I.UpdateShopCard(reward);
			}
			
			
			
			// The BI tag carries the entry number; for example mall_entry 12 gives "mallbuy_12".
			Singleton<BralezaBI>.I.Economy(res.diamond, "mallbuy_" + res.mall_entry.ToString());
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			
			Singleton<PlayerModel>.I.Prestige = res.prestige;
			Singleton<PlayerModel>.I.Conquer = res.conquer;
			Singleton<PlayerModel>.I.Lucky = res.lucky;
			
			Mall _mall = ConfigManager.I.getByEntry<Cfg.Mall>(res.mall_entry);
			// getByEntry is dereferenced without a null check, so mall_entry must exist in the
			// Mall config.
			if (_mall.mallType == MallType.MallType_Assist)
			{
				MallShopPanel guildShopPanel = Singleton<UIManager>.I.GetPanel<MallShopPanel>();
				if (guildShopPanel != null)
				{
					guildShopPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
			}
			else
			{
				ShopPanel panel = Singleton<UIManager>.I.GetPanel<ShopPanel>();
				if (panel != null)
				{
					panel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
				
				ArenaPanel arenaPanel = Singleton<UIManager>.I.GetPanel<ArenaPanel>();
				if (arenaPanel != null)
				{
					arenaPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
				
				GuildWarPanel guildWarPanel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
				if (guildWarPanel != null)
				{
					guildWarPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
				
				MallShopPanel guildShopPanel = Singleton<UIManager>.I.GetPanel<MallShopPanel>();
				if (guildShopPanel != null)
				{
					guildShopPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
			}
			
			TipsDlg.I.SetText(ConfigManager.I.GetWord(TipCode.BuySuccess));

		}
	}
	
	public void RequestMallBuyUseItem(int _mallEntry, int _count)
	{
		Packet pak = new Packet(OpcodeType.C2S_MALL_BUY_USE_ITEM);
		
		C2S_MallBuyUseItem req = new C2S_MallBuyUseItem();
		req.mall_entry = _mallEntry;
		req.buy_count = _count;
		
		pak.PacketObject = req;
		
		Send(pak);
	}
	
	/// <summary>
	/// Only one of the first four branches runs, checked in this order: stamina, energy, chest
	/// reward, then a plain success tip. Shared currency, item and panel updates follow in every
	/// case. The generic BuySuccess tip appears only in the last branch.
	/// </summary>
	[PacketHandlerAttribute(OpcodeType.S2C_MALL_BUY_USE_ITEM, typeof(S2C_MallBuyUseItem))]
	public void ReceiveMallBuyUseItem(Packet pak)
	{
		S2C_MallBuyUseItem res = (S2C_MallBuyUseItem)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			int lastStamina = 0;
			int lastEnergy = 0;
			string tips = string.Empty;
			if (res.staminainfo != null)
			{
				// The gain is taken before the stored stamina is replaced and cast to int.
				// Example: stored generateVal 40, reply 100, so the tip reports 60. If the gain is
				// not positive, tips stays string.Empty and that is what SetText receives.
				lastStamina = (int)(res.staminainfo.generateVal - Singleton<PlayerModel>.I.Stamina.generateVal);
				Singleton<PlayerModel>.I.Stamina = res.staminainfo;
				if (lastStamina > 0)
				{
					tips = string.Format(ConfigManager.I.GetWord(275),lastStamina);
				}
				TipsDlg.I.SetText(tips);
			}
			else if (res.energyinfo != null)
			{
				// Same pattern as stamina: the energy gain is taken before the overwrite, and the
				// tip uses word 276.
				lastEnergy = (int)(res.energyinfo.generateVal - Singleton<PlayerModel>.I.Energy.generateVal);
				Singleton<PlayerModel>.I.Energy = res.energyinfo;
				if (lastEnergy > 0)
				{
					tips = string.Format(ConfigManager.I.GetWord(276),lastEnergy);
				}
				TipsDlg.I.SetText(tips);
			}
			else if (res.chest_reward != null)
			{
				// A chest purchase opens a new RewardPanel and also applies the reward to the
				// model under the tag "mallbuy".
				RewardPanel panel = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
				panel.UpdateReward(res.chest_reward);
				Singleton<PlayerModel>.I.UpdateReward(res.chest_reward, "mallbuy");
			}
			else
			{

				TipsDlg.I.SetText(ConfigManager.I.GetWord(TipCode.BuySuccess));
			}

			
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
			
			Singleton<UIManager>.I.ClosePanel<MallItemBuyPanel>();
			
			foreach (ShopCard reward in res.buy_items)
			{
				Singleton<PlayerModel>.I.UpdateShopCard(reward);
			}
			
			Singleton<PlayerModel>.I.Money = res.money;
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.Prestige = res.prestige;
			Singleton<PlayerModel>.I.Conquer = res.conquer;
			Singleton<PlayerModel>.I.DuoBaoRes = res.duobao;
			Singleton<PlayerModel>.I.Lucky = res.lucky;
			
			// Same routing as ReceiveMallBuyItem: Assist entries refresh only MallShopPanel, any
			// other entry refreshes all four shop-like panels that are open.
			Mall _mall = ConfigManager.I.getByEntry<Cfg.Mall>(res.mall_entry);
			if (_mall.mallType == MallType.MallType_Assist)
			{
				MallShopPanel guildShopPanel = Singleton<UIManager>.I.GetPanel<MallShopPanel>();
				if (guildShopPanel != null)
				{
					guildShopPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
			}
			else
			{
				ShopPanel panel = Singleton<UIManager>.I.GetPanel<ShopPanel>();
				if (panel != null)
				{
					panel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}

				ArenaPanel arenaPanel = Singleton<UIManager>.I.GetPanel<ArenaPanel>();
				if (arenaPanel != null)
				{
					arenaPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}

				GuildWarPanel guildWarPanel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
				if (guildWarPanel != null)
				{
					guildWarPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}

				MallShopPanel guildShopPanel = Singleton<UIManager>.I.GetPanel<MallShopPanel>();
				if (guildShopPanel != null)
				{
					guildShopPanel.UpdateItemBuffer(res.mall_entry, res.buy_count);
				}
			}
		}
	}
	
	#endregion
	
	#region 特权商店

	/// <summary>
	/// The request has no fields; the server replies with the VIP package list.
	/// </summary>
	public void RequestVipMallList()
	{
		Packet pak = new Packet(OpcodeType.C2S_VIP_MALL_LIST);
		
		C2S_VipMallList req = new C2S_VipMallList();
		
		pak.PacketObject = req;
		
		Send(pak);
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_VIP_MALL_LIST, typeof(S2C_VipMallList))]
	public void ReceiveVipMallList(Packet pak)
	{
		S2C_VipMallList res = (S2C_VipMallList)pak.PacketObject;
		if (CheckErrorCode(res.errorCode, true))
		{
			// An open ShopPanel takes the list. Otherwise a VIPPanel is created and filled
			// instead.
			ShopPanel panel = Singleton<UIManager>.I.GetPanel<ShopPanel>();
			if (panel != null)
			{
				panel.InitVipPackage(res.items);
			}
			else // vip显示累计消费跳转,如果卡牌界面没有开启过VIP界面，点击累计消费，那么打开vippanel
			{
				VIPPanel viplPanel = Singleton<UIManager>.I.CreatePanel<VIPPanel>();
				viplPanel.UpdateData(res.items);
			}
		}
	}
	
	public void RequestVipMallBuyItem(int _vipMallEntry)
	{
		Packet pak = new Packet(OpcodeType.C2S_VIP_MALL_BUY_ITEM);
		
		C2S_VipMallBuyItem req = new C2S_VipMallBuyItem();
		req.vip_mall_entry = _vipMallEntry;
		
		pak.PacketObject = req;
		
		Send(pak);
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_VIP_MALL_BUY_ITEM, typeof(S2C_VipMallBuyItem))]
	public void ReceiveVipMallBuyItem(Packet pak)
	{
		// The single bought item is wrapped in a new ItemModel before it is merged into the player
		// model. Both ShopPanel and VIPPanel get the updated vip_mall entry if they are open.
		S2C_VipMallBuyItem res = (S2C_VipMallBuyItem)pak.PacketObject;
		if (CheckErrorCode(res.errorCode, true))
		{
            Singleton<UIManager>.I.ClosePanel<MallItemBuyPanel>();
			Singleton<BralezaBI>.I.Economy(res.diamond, "vipmallbuy"); 
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.item));

			ShopPanel panel = Singleton<UIManager>.I.GetPanel<ShopPanel>();
			if (panel != null)
			{
				panel.UpdateVipPackageBuffer(res.vip_mall);
			}
			
			VIPPanel vipPanel = Singleton<UIManager>.I.GetPanel<VIPPanel>();
			if (vipPanel != null)
			{
				vipPanel.UpdateVipPackageBuffer(res.vip_mall);
			}
            TipsDlg.I.SetText(ConfigManager.I.GetWord(TipCode.BuySuccess));
		}
	}
	#endregion
	
	#region 平台
	
	/// <summary>
	/// item_id is set only for a nonzero _id and orderid only for a non-null orderId. token and
	/// sign are always assigned, even when null. A zero _id sends the packet through
	/// SendWithEmptyQueue; any other id goes through the normal Send.
	/// </summary>
	public void RequestPurchaseItem(PlatformType platformType, int _id = 0, string orderId = null, string token = null, string sign = null)
	{
		Packet pak = new Packet(OpcodeType.C2S_PURCHASE_ITEM);

		C2S_PurchaseItem req = new C2S_PurchaseItem();
		if (_id != 0)
		{
			req.item_id = _id;
		}
		
		if (orderId != null)
		{
			req.orderid = orderId;
		}
		
		req.token 				 				= token;
		req.sign 								= sign;
        

		pak.PacketObject = req;

		if (_id == 0)
		{
			SendWithEmptyQueue(pak);
		}
		else
		{
			Send(pak);
		}
	}

	[PacketHandlerAttribute(OpcodeType.S2C_PURCHASE_ITEM, typeof(S2C_PurchaseItem))]
	public void ReceivePurchase(Packet pak)
	{
		S2C_PurchaseItem res = (S2C_PurchaseItem)pak.PacketObject;

		if (CheckErrorCode(res.errorCode, false))//充值比较特别，充值不影响主界面。
		{
			PurchaseProcess(res);
		}
	}

    /// <summary>
    /// Public, so it can be called with a reply that did not come through ReceivePurchase. The
    /// PayMgr counters are reset before anything else, including on the early return below.
    /// </summary>
    public void PurchaseProcess(S2C_PurchaseItem res)
    {
        PurchaseItem item = Singleton<HomePage>.I.getPurchaseItemById(res.item_id);
        
        Singleton<PayMgr>.I.update_count = 0;
        Singleton<PayMgr>.I.check_order_expired = 0.0f;

        // The credited amount is the new diamond total minus the stored one, read before Diamond
        // is overwritten. Example: stored 500, reply 1100, so _money is 600. A zero gain returns
        // here with no model or panel update. A negative gain continues but produces no message at
        // the end.
        int _money = res.diamond - Singleton<PlayerModel>.I.Diamond;
        if(_money == 0) return;
       
        if( !Singleton<PlayerModel>.I.PurchasedIds.Contains(res.item_id))
        {
            Singleton<PlayerModel>.I.PurchasedIds.Add(res.item_id);
        }
        // The BI pay event needs the purchase item, so it is skipped when getPurchaseItemById
        // finds nothing for the id.
        if (item != null)
        {
            Singleton<BralezaBI>.I.Pay(_money, item.rmb);
        }

        // The VIP level is taken before Diamond and VipExp are set. It is compared again below,
        // and any change re-requests the normal mall list and the VIP mall list so level-gated
        // goods refresh.
        int oldLev = Singleton<PlayerModel>.I.VIPLevel;
        Singleton<PlayerModel>.I.Diamond = res.diamond;
        Singleton<PlayerModel>.I.VipExp = res.vip_exp;
        Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
        Singleton<PlayerModel>.I.mMonthCardEvent = res.month;
        
        if (res.items != null)
        {
            Singleton<PlayerModel>.I.UpdateItems(res.items);
        }
        // 统一处理
        Singleton<PlayerModel>.I.FirstBuy = res.first_buy;
        FirstRechargePanel _first_panel = Singleton<UIManager>.I.GetPanel<FirstRechargePanel>();
        if (_first_panel != null)
        {
            _first_panel. UpdateBtnState();
        }
        
        Singleton<PlayerModel>.I.SingleBuy = res.single_buy;
        SingleBuyTakenPanel _single_panel = Singleton<UIManager>.I.GetPanel<SingleBuyTakenPanel>();
        if (_single_panel != null)
        {
            _single_panel.UpdateData();
        }
        
        Singleton<PlayerModel>.I.AllBuy = res.all_buy;
        AllBuyTakenPanel _all_panel = Singleton<UIManager>.I.GetPanel<AllBuyTakenPanel>();
        if (_all_panel != null)
        {
            _all_panel.UpdateData();
        }

        if (Singleton<PlayerModel>.I.VIPLevel - oldLev != 0)
        {
            RequestGetMallList(MallType.MallType_Normal);
            RequestVipMallList();
        }

        VIPPanel vipPanel = Singleton<UIManager>.I.GetPanel<VIPPanel>();
        if (vipPanel != null)
        {
            vipPanel.UpdateLevExp();
            // The VIP panel refresh runs only if it is open and hides the first-recharge part
            // there.
            vipPanel.HideFirstDiamond(); // 关闭首充，在buy_done里面打开
        }
        
        MonthCardPanel monthPanel = Singleton<UIManager>.I.GetPanel<MonthCardPanel>();
        if (monthPanel != null)
        {
            monthPanel.UpdatePanel();
        }
        
        ActivityListPanel activityPanel = Singleton<UIManager>.I.GetPanel<ActivityListPanel>();
        if (activityPanel != null)
        {
            activityPanel.UpdateRecharge();
        }
        
        // A confirmation box appears only when the item is known, no tutorial panel is found and
        // diamonds rose. The text is chosen by item_type: 0 uses word 419, 1 uses 417, 2 uses 418.
        // Any other type shows nothing.
        if (item != null && Singleton<UIManager>.I.GetPanelFast<TutorialPanel>() == null && _money > 0)
        {
            if (item.item_type == 0)
            {
                Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(string.Format(ConfigManager.I.GetWord(419),_money));
            }
            else if (item.item_type == 1)
            {
				Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(string.Format(ConfigManager.I.GetWord(417),_money));
            }
            else if (item.item_type == 2)
            {
				Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(string.Format(ConfigManager.I.GetWord(418),_money));
            }
        }
    }

    /// <summary>
    /// First step of a platform purchase: the server makes an order id for the purchase id before
    /// payment starts.
    /// </summary>
    public void RequestGenerateCpOrder(int purchaseId)
    {
        Packet pak = new Packet(OpcodeType.C2S_GENERATE_CP_ORDER);
        C2S_GenerateCpOrder req = new C2S_GenerateCpOrder();
        req.item_id = purchaseId;

        pak.PacketObject = req;

        Send(pak);
    }

    [PacketHandlerAttribute(OpcodeType.S2C_GENERATE_CP_ORDER, typeof(S2C_GenerateCpOrder))]
    public void ReceiveGenerateCpOrder(Packet pak)
    {
        S2C_GenerateCpOrder res = (S2C_GenerateCpOrder)pak.PacketObject;
        // On success, the item id and server order id go to PayMgr.Purchase, which continues the
        // payment flow.
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PayMgr>.I.Purchase(res.item_id, res.cpOrderId);
        }
    }
	
	public void RequestUseMonthCard(int _itemId)
	{
		Packet pak = new Packet(OpcodeType.C2S_USE_MONTH_CARD);
		C2S_UseMonthCard req = new C2S_UseMonthCard();

		req.item_id = _itemId;
		pak.PacketObject = req;
		
		Send(pak);
	}
	
	[PacketHandlerAttribute(OpcodeType.S2C_USE_MONTH_CARD, typeof(S2C_UseMonthCard))]
	public void ReceiveUseMonthCard(Packet pak)
	{
		S2C_UseMonthCard res = (S2C_UseMonthCard)pak.PacketObject;
        if (CheckErrorCode(res.errorCode)) {
			// The BI economy call receives the new diamond total before the model is updated, as
			// in the other purchase handlers.
			Singleton<BralezaBI>.I.Economy(res.diamond, "monthcard");
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			
			Singleton<PlayerModel>.I.mMonthCardEvent = res.month;
            TipsDlg.I.SetText(92);
            
            // The month card panel refreshes its content, while the activity list only updates its
            // dot.
            MonthCardPanel monthPanel = Singleton<UIManager>.I.GetPanel<MonthCardPanel>();
	        if (monthPanel != null)
	        {
	            monthPanel.UpdatePanel();
	        }
	        
	        ActivityListPanel activityPanel = Singleton<UIManager>.I.GetPanel<ActivityListPanel>();
	        if (activityPanel != null)
	        {
	            activityPanel.UpdateDot();
	        }
        }
	}
	#endregion

	#region 天赋

	public void RequestTalentGetList()
	{
		Packet pak = new Packet(OpcodeType.C2S_TALENT_GET_LIST);
		C2S_TalentGetList req = new C2S_TalentGetList();

		pak.PacketObject = req;

		Send(pak);
	}

	[PacketHandlerAttribute(OpcodeType.S2C_TALENT_GET_LIST, typeof(S2C_TalentGetList))]
	public void ReceiveTalentGetList(Packet pak)
	{
		S2C_TalentGetList res = (S2C_TalentGetList)pak.PacketObject;
		// Talents is replaced with a new list rather than merged, so talents missing from the
		// reply are dropped. Each server talent is wrapped in a TalentModel through SetTalent,
		// keeping server order.
		if (CheckErrorCode(res.errorCode))
		{
			Singleton<PlayerModel>.I.TalentGroup = res.talent_group;
			Singleton<PlayerModel>.I.Talents = new List<TalentModel>();
			for(int i=0;i<res.talents.Count;i++)
			{
				TalentModel model = new TalentModel();
				model.SetTalent(res.talents[i]);
				Singleton<PlayerModel>.I.Talents.Add(model);
			}
		}
	}

	public void RequestTalentOpen(int _talentEntry)
	{
		Packet pak = new Packet(OpcodeType.C2S_TALENT_OPEN);
		C2S_TalentOpen req = new C2S_TalentOpen();
		req.talent_entry = _talentEntry;

		pak.PacketObject = req;

		Send(pak);
	}

	[PacketHandlerAttribute(OpcodeType.S2C_TALENT_OPEN, typeof(S2C_TalentOpen))]
	public void ReceiveTalentOpen(Packet pak)
	{
		S2C_TalentOpen res = (S2C_TalentOpen)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
			
			// The old battle point data is taken before the cost item and talent are applied.
			// PopBattlePointChange runs later, but only if TalentPanel is open.
			Singleton<PlayerModel>.I.GetOldBattlePointData();
			Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.cost_item));
			Singleton<PlayerModel>.I.UpdateTalent(res.talent);

			DeckModel playerDeck = Singleton<PlayerModel>.I.currentDeck;
			// Every card in the current deck is refreshed so it picks up the new talent; null deck
			// slots are skipped.
			foreach (CardModel card in playerDeck.CardList)
			{
				if (card == null)
				{
					continue;
				}
				card.RefrushData();
			}

			MainUI ui = Singleton<UIManager>.I.GetPanel<MainUI>();
			if (ui != null)
			{
				ui.UpdatePower();
			}
			TipsDlg.I.SetText(ConfigManager.I.GetWord(268));
			// Opening a talent closes the info panel. UpdateSocketData is then called with true,
			// where the upgrade handler passes false.
			Singleton<UIManager>.I.ClosePanel<TalentInfoPanel>();

			TalentPanel panel = Singleton<UIManager>.I.GetPanel<TalentPanel>();
			if (panel != null)
			{
				CommonFunc.I.PopBattlePointChange();
				panel.UpdateSocketData(res.talent.entry, true);
			}
		}
	}

	public void RequestTalentUpgrade(int _talentEntry)
	{
		Packet pak = new Packet(OpcodeType.C2S_TALENT_UPGRADE);
		C2S_TalentUpgrade req = new C2S_TalentUpgrade();
		req.talent_entry = _talentEntry;

		pak.PacketObject = req;

		Send(pak);
	}

	[PacketHandlerAttribute(OpcodeType.S2C_TALENT_UPGRADE, typeof(S2C_TalentUpgrade))]
	public void ReceiveTalentUpgrade(Packet pak)
	{
		S2C_TalentUpgrade res = (S2C_TalentUpgrade)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			// Same order as opening: the battle point data is taken first, then the cost items,
			// talent and money are applied and the deck cards are refreshed. The difference is
			// that the info panel is refreshed in place with the upgraded talent instead of being
			// closed.
			Singleton<PlayerModel>.I.GetOldBattlePointData();
			Singleton<PlayerModel>.I.UpdateItems(res.cost_items);
			Singleton<PlayerModel>.I.UpdateTalent(res.talent);
			Singleton<PlayerModel>.I.Money = res.money;

			DeckModel playerDeck = Singleton<PlayerModel>.I.currentDeck;
			foreach (CardModel card in playerDeck.CardList)
			{
				if (card == null)
				{
					continue;
				}
				card.RefrushData();
			}
			MainUI ui = Singleton<UIManager>.I.GetPanel<MainUI>();
			if (ui != null)
			{
				ui.UpdatePower();
			}
			TalentInfoPanel talentInfoPanel = Singleton<UIManager>.I.GetPanel<TalentInfoPanel>();
			if (talentInfoPanel != null)
			{
				talentInfoPanel.UpdateSocketUpgrade(res.talent);
			}

			TalentPanel panel = Singleton<UIManager>.I.GetPanel<TalentPanel>();
			if (panel != null)
			{
				CommonFunc.I.PopBattlePointChange();
				panel.UpdateSocketData(res.talent.entry, false);
			}


		}
	}
	#endregion

	#region 任务
    // 获得任务列表
    public void RequestGetTaskList()
    {
        // The request has no fields; the reply opens the task panel.
        Packet pak = new Packet(OpcodeType.C2S_GET_TASK_LIST);
        C2S_GetTaskList req = new C2S_GetTaskList();
        pak.PacketObject = req;
        Send(pak);
    }

    // 获得任务列表
    [PacketHandlerAttribute(OpcodeType.S2C_GET_TASK_LIST, typeof(S2C_GetTaskList))]
    public void ReceiveGetTaskList(Packet pak)
    {
        // task_point is stored before the panel reads the reply. TaskPanel is always created. If
        // InitShowMainTaskPanel is false, the panel switches to the daily tab, passing null as the
        // click source.
        S2C_GetTaskList res = (S2C_GetTaskList)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
			Singleton<PlayerModel>.I.DayLimit.task_point = res.task_point;
			
            TaskPanel _task_panel = Singleton<UIManager>.I.CreatePanel<TaskPanel>();
			_task_panel.UpdateData(res);
			if (!Singleton<PlayerModel>.I.InitShowMainTaskPanel)
			{
				_task_panel.OnClickDailyTab(null);
			}


         }
    }

	#endregion
}
