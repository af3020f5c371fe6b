/*
 * Sends requests and handles server replies for weaken quests, Pandora quests and the mythic shop.
 * Each request method builds a Packet with its opcode, attaches a proto object and calls Send.
 * Each reply arrives through the PacketHandler-tagged method for its opcode, is cast to its reply
 * type, and changes nothing unless CheckErrorCode accepts its error code. Accepted replies
 * overwrite PlayerModel fields with the server's values and then refresh the matching panel if it
 * is open. The after-quest replies close BattleUI, open BattleResultPanel and then apply rewards;
 * on an error they call CommonFunc.I.BattleFinished(null) instead.
 */
using UnityEngine;
using SyraVio;
using Net;

public partial class SocketMgr : Singleton<SocketMgr>
{
	#region Weaken
	[PacketHandler(OpcodeType.S2C_WeakenAfterQuest, typeof(S2C_WeakenAfterQuest))]
	public void ReceiveWeakenAfterQuest(Packet pak)
	{
		S2C_WeakenAfterQuest res = (S2C_WeakenAfterQuest)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
			// Compares the first three submission_status slots of the incoming weaken data with
			// the stored data and sets WeakenSubAnim to 1 for each slot that changed. For example,
			// old [0,1,0] and new [1,1,0] flag only slot 0. Unchanged slots keep their existing
			// flag rather than being reset to 0, and both arrays need at least three entries.
			for (int i = 0; i < 3; i++)
			{
				if (res.weaken.submission_status[i] != Singleton<PlayerModel>.I.mWeaken.submission_status[i])
				{
					Singleton<PlayerModel>.I.WeakenSubAnim[i] = 1;
				}
			}
			// This has to follow the loop, because the loop reads the old mWeaken before it is
			// replaced.
			Singleton<PlayerModel>.I.mWeaken = res.weaken;

			UIManager.I.ClosePanel<BattleUI>();
			BattleResultPanel battleResultP = UIManager.I.CreatePanel<BattleResultPanel>();
			if (null != battleResultP)
			{
				// The panel is given the reply's top-level submission_status, not the one inside
				// res.weaken.
				battleResultP.UpdateWeakenData(res.reward, res.submission_status);
			}

			// The result panel receives the reward first, and only then is it applied to the
			// player model and stamina overwritten.
			Singleton<PlayerModel>.I.UpdateReward(res.reward, "weaken");
			Singleton<PlayerModel>.I.Stamina = res.staminainfo;
		}
		else
		{
			// On an error reply no player data changes and no result panel opens; the battle is
			// ended through BattleFinished with a null argument.
			CommonFunc.I.BattleFinished(null);
		}
	}
	#endregion

	#region Pandora
	public void RequestPandoraAfterQuest(CombatResult result)
	{
		Packet pak = new Packet((int)OpcodeType.C2S_PandoraAfterQuest);

		C2S_PandoraAfterQuest proto = new C2S_PandoraAfterQuest();

		// clien_drop carries whatever GenerateRequestData builds from the combat result.
		proto.clien_drop = result.GenerateRequestData();

		pak.PacketObject = proto;
		Send(pak);
	}

	[PacketHandler(OpcodeType.S2C_PandoraAfterQuest, typeof(S2C_PandoraAfterQuest))]
	public void ReceivePandoraAfterQuest(Packet pak)
	{
		S2C_PandoraAfterQuest res = (S2C_PandoraAfterQuest)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
			Singleton<PlayerModel>.I.PandoraData = res.pandora;

			UIManager.I.ClosePanel<BattleUI>();
			BattleResultPanel battleResultP = UIManager.I.CreatePanel<BattleResultPanel>();
			if (null != battleResultP)
			{
				battleResultP.UpdatePandoraData(res.reward, res.submission_status);
			}

			Singleton<PlayerModel>.I.UpdateReward(res.reward, "pandora");
			Singleton<PlayerModel>.I.Stamina = res.staminainfo;
		}
		else
		{
			CommonFunc.I.BattleFinished(null);
		}
	}

	public void RequestPandoraNextQuest()
	{
		Packet pak = new Packet((int)OpcodeType.C2S_PandoraNextQuest);
		C2S_PandoraNextQuest proto = new C2S_PandoraNextQuest();

		pak.PacketObject = proto;
		Send(pak);
	}

	[PacketHandler(OpcodeType.S2C_PandoraNextQuest, typeof(S2C_PandoraNextQuest))]
	public void ReceivePandoraNextQuest(Packet pak)
	{
		S2C_PandoraNextQuest res = (S2C_PandoraNextQuest)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			// Only PandoraData changes; if PandoraPanel is not open, the new data waits in
			// PlayerModel.
			Singleton<PlayerModel>.I.PandoraData = res.pandora;

			PandoraPanel PandoraP = Singleton<UIManager>.I.GetPanel<PandoraPanel>();
			if (PandoraP != null)
				PandoraP.UpdateReceiveSocketData();
		}
	}

	public void RequestPandoraRefresh()
	{
		Packet pak = new Packet((int)OpcodeType.C2S_PandoraRefresh);
		C2S_PandoraRefresh proto = new C2S_PandoraRefresh();

		pak.PacketObject = proto;
		Send(pak);
	}

	[PacketHandler(OpcodeType.S2C_PandoraRefresh, typeof(S2C_PandoraRefresh))]
	public void ReceivePandoraRefresh(Packet pak)
	{
		S2C_PandoraRefresh res = (S2C_PandoraRefresh)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			Singleton<PlayerModel>.I.PandoraData = res.pandora;

			// The reply's diamond total goes to BralezaBI.I.Economy with the refresh tag and is
			// then stored; money is also overwritten from the reply.
			BralezaBI.I.Economy(res.diamond, "refresh_pandora");
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.Money = res.money;

			PandoraPanel PandoraP = Singleton<UIManager>.I.GetPanel<PandoraPanel>();
			if (PandoraP != null)
				PandoraP.UpdateReceiveSocketData();
		}
	}
	#endregion

	#region Mythic Shop
	/// <summary>
	/// force_refresh defaults to false, so a plain call asks for the list without forcing a
	/// refresh.
	/// </summary>
	public void RequestGetMythShopList(bool _forceRefrsh = false)
	{
		Packet pak = new Packet((int)OpcodeType.C2S_GetMythShopList);

		C2S_GetMythShopList proto = new C2S_GetMythShopList();
		proto.force_refresh = _forceRefrsh;

		pak.PacketObject = proto;
		Send(pak);
	}

	[PacketHandler(OpcodeType.S2C_GetMythShopList, typeof(S2C_GetMythShopList))]
	public void ReceiveGetMythShopList(Packet pak)
	{
		S2C_GetMythShopList res = (S2C_GetMythShopList)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			// The reply replaces the next refresh time, the diamond total, the daily mythshop
			// limit and the whole entry list; an item is applied only when the reply includes one.
			Singleton<PlayerModel>.I.mTimeInfo.mythshop_nextrefresh_time = res.timeInfo_mythshop_nextrefresh_time;

			BralezaBI.I.Economy(res.diamond, "mythshop");
			Singleton<PlayerModel>.I.Diamond = res.diamond;

			Singleton<PlayerModel>.I.DayLimit.mythshop = res.day_limit_mythshop;
			Singleton<PlayerModel>.I.MythShopEntries = res.mythshop_entries;

			if (null != res.item)
			{
				Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.item));
			}

			// An open MythShopPanel is refreshed in place. Otherwise a new one is created and
			// filled with UpdateNormalShop, so this reply also opens the shop.
			MythShopPanel mythShopP = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
			if (mythShopP != null)
				mythShopP.UpdateRefreshReceiveSocket();
			else
			{
				Singleton<UIManager>.I.CreatePanel<MythShopPanel>().UpdateNormalShop();
			}
		}
	}

	public void RequestBuyMythShopItem(int _mythShopEntry)
	{
		Packet pak = new Packet((int)OpcodeType.C2S_BuyMythShopItem);

		C2S_BuyMythShopItem proto = new C2S_BuyMythShopItem();
		proto.mythshop_entry = _mythShopEntry;

		pak.PacketObject = proto;
		Send(pak);
	}

	[PacketHandler(OpcodeType.S2C_BuyMythShopItem, typeof(S2C_BuyMythShopItem))]
	public void ReceiveBuyMythShopItem(Packet pak)
	{
		S2C_BuyMythShopItem res = (S2C_BuyMythShopItem)pak.PacketObject;
		if (CheckErrorCode(res.errorCode))
		{
			// Diamond and dust are overwritten on every accepted purchase. The item, shop item,
			// equipment and weapon are each applied only when present, so a single purchase can
			// update any combination of them.
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.Dust = res.dust;

			if (null != res.item)
			{
				Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.item));
			}

			if (null != res.shopitem)
			{
				Singleton<PlayerModel>.I.UpdateMythShopItem(res.shopitem);
			}

			if (null != res.equipment)
			{
				Singleton<PlayerModel>.I.UpdateEquipment(res.equipment);
			}
			if (null != res.weapon)
			{
				Singleton<PlayerModel>.I.UpdateWeapon(res.weapon);
			}

			MythShopPanel mythShopP = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
			if (mythShopP != null)
				mythShopP.UpdatebuyItemReceiveSocket();
		}
	}
	#endregion
}
