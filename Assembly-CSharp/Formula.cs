/*
 * Shared cost and reward formulas, reached through a lazily created singleton, plus static timing
 * and chat-limit values. Several methods read the player level, item counts or server time from
 * other singletons.
 */
using UnityEngine;
using Cfg;

using System.Collections.Generic;

public class Formula {

	private static Formula instance;

	public static Formula I
	{
		get
		{
			if (instance == null)
			{
				instance = new Formula();
			}
			
			return instance;
		}
	}

	// 触发交互的间隔
	public static float Interval = 1f;

	// 列表项之间的时间间隔
	public static float LIST_ITEM_INTERVAL = 0.01f;

	// 保留聊天记录数
	public static int MaxChatCount = 25;

	// 域名河流探索资源
	public int GetSelveVanRefreshMoney(int _refreshCnt)
	{
		// Refresh 1 gives min(10000, 5000) = 5000; refresh 2 or later gives the 10000 cap.
		return Mathf.Min(10000, 10000 * _refreshCnt /2);
	}

	public int GetSelveVanRefreshStone(int _refreshCnt)
	{
		// Refresh 1 is free, refresh 3 gives 10, and refresh 7 or later reaches the cap of 30.
		return Mathf.Min(30, (_refreshCnt - 1) * 5);
	}

	//域名河流重置卡牌星级消耗
	public int GetSelvevanResetCost(int _cardLev)
	{
		return 10000 * _cardLev;
	}

	//刷新神话组织
	public int GetMythShopRefreshCost(int Count)
	{
		if(Count < 2)
			return 0;
			
		// Counts below 2 are free; count 2 gives 50, count 3 gives 100, and count 5 or more gives
		// the cap of 200.
		return Mathf.Min((Count + 1 - 2) * 50, 200);
	}
	
	//分解紫色武器获得粉尘
	public int GetDisassemblyWeaponDust(int _star)
	{
		// Star 1 gives 20, star 3 gives (100 + 20) * 3 = 360.
		return (Mathf.Max((_star-2)*100,0)+20)*_star;
	}

	//分解扩晶片获得
	public int GetDisassemblyWeaponItem(int _star)
	{
		return (Mathf.Max((_star-2)*30,0)+15)*_star;
	}
	
	//分解紫色卡牌获得粉尘
	public int GetDisassemblyCardDust(int _star)
	{
		return (Mathf.Max((_star-2)*250,0)+20)*_star;
	}

	//分解紫色卡牌获得钻石
	public int GetDisassemblyCardStone(int _star)
	{
		// Star 3 gives 50 * 3 = 150, star 4 gives (200 + 50) * 4 = 1000.
		return (Mathf.Max((_star-3)*200,0)+50)*_star;
	}

	//分解碎片卡牌返还的粉尘和钻石
	public void GetDisassemblyChipCardRes(List<int> _ids, out int _Dust, out int _Stone)
	{
		_Dust = 0;
		_Stone = 0;

		foreach(int id in _ids)
		{
			ItemModel items = Singleton<PlayerModel>.I.GetItemById(id);

			if(items == null)
			{
				// A missing id stops the loop, keeping the totals of earlier ids.
				break;
			}

            //get target card cfg
            Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(items.CfgItem.cardEntry);

            //get dust and stone
			int Dust = GetDisassemblyCardDust(card.rarity);
            int Stone = GetDisassemblyCardStone(card.rarity);

			//the count 
			float rate = (float)items.NetItem.count / (float)items.CfgItem.ChipNum;

            if(rate > 1f) rate = 1f;

            _Dust += (int)((float)Dust * rate);
            _Stone += (int)((float)Stone * rate);
		}
	}

    //分解装备获得的游戏币
    public int GetDisassemblyEquipItem(int _star)
    {
        return (Mathf.Max((_star - 2) * 30, 0) + 15) * _star;
    }

	//竞技场CD消耗花钻
	public int GetArenaCDCost(int CdExpired)
	{
		int cost = 0;
		
		int CDSec = CdExpired - Singleton<TimeManager>.I.ServerStampTime;
		
		if(CDSec > 0)
		{
			// Whole minutes rounded down, with a minimum of 1: 30 s costs 1, 150 s costs 2, and an
			// expired CD costs 0.
			cost = CDSec / 60;
			
			if(cost == 0)
			{
				cost = 1;
			}
		}
		
		return cost;
	}
	
	//扫荡玩pk购买次数消耗钻石
	public int GetBuyCountCost(int ButTimes)
	{
		// Purchase 0 costs 50, purchase 2 costs 150.
		return ButTimes * 50 + 50;
	}
	
	//幸运转盘每次领取奖励的元素瓶消耗数量
	public int GetTurnTableItemCost(int TakeTimes)
	{
		return TakeTimes;
	}
	
	//幸运转盘每次重置转盘消耗的钻石数
	public int GetTurnTableResetDiamondCost(int ResetTimes)
	{
		return ResetTimes * 50;
	}

	// 每日任务的经验计算
	public int GetTaskExp(float addExpRate)
	{
		// Level 40 gives ceil(4^1.5) = 8 times the rate. The rate is truncated first, so 1.9
		// counts as 1.
		return (int)Mathf.CeilToInt(Mathf.Pow(Singleton<PlayerModel>.I.Level / 10f, 1.5f)) * (int)addExpRate;
	}
}
