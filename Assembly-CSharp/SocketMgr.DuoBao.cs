/*
 * Runs the client side of the duobao flow: listing opponents, fighting one, combining manually or
 * automatically, and using or buying MianZhan items. Each request builds a C2S message from its
 * arguments and sends it. Each handler registered with PacketHandler writes server values into
 * PlayerModel and refreshes whichever Duobao panels are open. The two combine handlers do the same
 * thing. On success with DuobaoPanel open, they start its effect and defer the reward popup and
 * item update through ScheduleMgr; without the panel, they apply items at once. On error, they
 * still apply any returned items and call resetEnableRequestCombine on an open panel.
 */
using UnityEngine;
using Net;
using Cfg;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 请求duoBao的对手列表
    public void RequestDuoBaoGetList(int _duobaoEntry, int _itemEntry)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_DUOBAO_GET_LIST);
        C2S_DuobaoGetList req = new C2S_DuobaoGetList();
        req.duobao_entry = _duobaoEntry;
        req.cost_item_entry = _itemEntry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_DUOBAO_GET_LIST, typeof(S2C_DuobaoGetList))]
    public void ReceiveDuoBaoGetList(Packet pak)
    {
        S2C_DuobaoGetList res = (S2C_DuobaoGetList)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            DuobaoListPanel dlp = Singleton<UIManager>.I.GetPanel<DuobaoListPanel>();
            // The first reply creates the list panel and hides DuobaoPanel with ShowPanel(false).
            // Later replies, while the list panel is open, only refill its list.
            if (null == dlp)
            {
                Singleton<UIManager>.I.CreatePanel<DuobaoListPanel>().InitList(res.players);
                Singleton<UIManager>.I.ShowPanel<DuobaoPanel>(false);
            }
            else
            {
                dlp.InitList(res.players);
            }
            
        }
    }
    #endregion

    #region 请求duoBao的对手
    /// <summary>
    /// fight_count defaults to 1, and the caller's value is sent unchanged.
    /// </summary>
    public void RequestDuoBaoFight(int _duobaoEntry, int _itemEntry, int _PlayerId, int _fightCount = 1)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_DUOBAO_FIGHT);
        C2S_DuobaoFight req = new C2S_DuobaoFight();
        req.duobao_entry = _duobaoEntry;
        req.cost_item_entry = _itemEntry;
        req.player_id = _PlayerId;
        req.fight_count = _fightCount;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_DUOBAO_FIGHT, typeof(S2C_DuobaoFight))]
    public void ReceiveDuoBaoFight(Packet pak)
    {
        S2C_DuobaoFight res = (S2C_DuobaoFight)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
            Singleton<PlayerModel>.I.Energy = res.energyinfo;

            // Exp, Level and Money are replaced by the server's absolute values rather than
            // increased.
            Singleton<PlayerModel>.I.Exp = res.exp;
            Singleton<PlayerModel>.I.Level = res.level;
            Singleton<PlayerModel>.I.Money = res.money;

            // Both duobao fields are overwritten as a whole from the reply.
            Singleton<PlayerModel>.I.DuoBaoRes = res.duobao;
            Singleton<PlayerModel>.I.DuoBaoData = res.duobao_event;
            
            DuobaoListPanel dlp = Singleton<UIManager>.I.GetPanel<DuobaoListPanel>();
            if (null != dlp)
            {
                // Drops are passed on only to an open list panel; with no panel, they are not
                // shown by this handler.
                dlp.UpdateAfterSocket(res.drops);
            }
        }
    }
    #endregion

    #region 请求 duobao 合成
    public void RequestDuoBaoCombine(int _duobaoEntry)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_DUOBAO_COMBINE);
            C2S_DuobaoCombine req = new C2S_DuobaoCombine();
            req.duobao_entry = _duobaoEntry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_DUOBAO_COMBINE, typeof(S2C_DuobaoCombine))]
    public void ReceiveDuoBaoCombine(Packet pak)
    {
        S2C_DuobaoCombine res = (S2C_DuobaoCombine)pak.PacketObject;
        // The panel is looked up before the error check because both branches use it.
        DuobaoPanel dp = Singleton<UIManager>.I.GetPanel<DuobaoPanel>();
        if (CheckErrorCode(res.errorCode, true))
        {
            // The item update and reward panel run only after the effect has started and only when
            // the treasure panel is open; without the panel the successful items are applied at
            // once.
            if (null != dp)
            {
                dp.PlayEffect();

                // The callback captures res and fetches DuobaoPanel again, because the panel may
                // have closed before the scheduled call runs.
                Singleton<ScheduleMgr>.I.schedule(1, delegate(int event_id) {
                    Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateGetItem(0, 0, res.items);
                    Singleton<PlayerModel>.I.UpdateItems(res.items);

                    DuobaoPanel dpAf = Singleton<UIManager>.I.GetPanel<DuobaoPanel>();
                    if (null != dpAf)
                    {
                        dpAf.UpdateCombineSocket();
                        // On success this is reached only if the panel still exists when the
                        // callback runs.
                        dpAf.resetEnableRequestCombine();
                    }
                });
            }
            else
            {
                // With no DuobaoPanel, the items are applied immediately and no reward popup is
                // shown.
                Singleton<PlayerModel>.I.UpdateItems(res.items);
            }
        }
        else
        {
            // Error replies can still carry items, and these are applied to the model; the combine
            // socket is redrawn only when the panel is open.
            if (res.items != null)
            {
                Singleton<PlayerModel>.I.UpdateItems(res.items);

                if (dp != null)
                {
                    dp.UpdateCombineSocket();
                }
            }
            if (dp != null)
            {
                // Runs on every error reply whenever the panel is open, whether or not items were
                // returned.
                dp.resetEnableRequestCombine();
            }
        }
    }
    #endregion

    #region 请求 duobao 自动合成
    public void RequestDuoBaoCombineAuto(int _duobaoEntry)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_DUOBAO_COMBINE_AUTO);
        C2S_DuobaoCombineAuto req = new C2S_DuobaoCombineAuto();
        req.duobao_entry = _duobaoEntry;
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region 请求 duobao 自动合成返回
    [PacketHandler(OpcodeType.S2C_DUOBAO_COMBINE_AUTO, typeof(S2C_DuobaoCombineAuto))]
    public void ReceiveDuoBaoCombineAuto(Packet pak)
    {
        S2C_DuobaoCombineAuto res = (S2C_DuobaoCombineAuto)pak.PacketObject;
        // Mirrors ReceiveDuoBaoCombine step for step, including the deferred callback and the
        // error branch.
        DuobaoPanel dp = Singleton<UIManager>.I.GetPanel<DuobaoPanel>();
        if (CheckErrorCode(res.errorCode, true))
        {
            if (null != dp)
            {
                dp.PlayEffect();

                // Same deferred step as the manual combine: the panel is fetched again inside the
                // callback.
                Singleton<ScheduleMgr>.I.schedule(1, delegate(int event_id)
                {
                    Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateGetItem(0, 0, res.items);
                    Singleton<PlayerModel>.I.UpdateItems(res.items);

                    DuobaoPanel dpAf = Singleton<UIManager>.I.GetPanel<DuobaoPanel>();
                    if (null != dpAf)
                    {
                        dpAf.UpdateCombineSocket();
                        dpAf.resetEnableRequestCombine();
                    }
                });
            }
            else
            {
                Singleton<PlayerModel>.I.UpdateItems(res.items);
            }
        }
        else
        {
            if (res.items != null)
            {
                Singleton<PlayerModel>.I.UpdateItems(res.items);

                if (dp != null)
                {
                    dp.UpdateCombineSocket();
                }
            }
            if (dp != null)
            {
                dp.resetEnableRequestCombine();
            }
        }
    }
    #endregion

    #region 使用 免战牌
    public void RequestDuoBaoUseMianZhan(int _itemEntry)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_DUOBAO_USE_MIANZHAN);
        C2S_DuobaoUseMianzhan req = new C2S_DuobaoUseMianzhan();
        req.item_entry = _itemEntry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_DUOBAO_USE_MIANZHAN, typeof(S2C_DuobaoUseMianzhan))]
    public void ReceiveDuoBaoUseMianZhan(Packet pak)
    {
        S2C_DuobaoUseMianzhan res = (S2C_DuobaoUseMianzhan)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            // The tip text is config word 342.
            TipsDlg.I.SetText(ConfigManager.I.GetWord(342));
            // The returned item is wrapped in a new ItemModel before it is stored.
            Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.item));
            Singleton<UIManager>.I.ClosePanel<DuobaoMianZhanPanel>();
            // Duobao state is replaced from the reply after the MianZhan panel closes.
            Singleton<PlayerModel>.I.DuoBaoData = res.duobao;
        }
    }
    #endregion

    #region 购买 免战牌
    public void RequestBuyMianzhanItem(int _buyType)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_BUY_MIANZHAN_ITEM);
        C2S_BuyMianzhanItem req = new C2S_BuyMianzhanItem();
        req.buy_type = _buyType;
        pak.PacketObject = req;
        Send(pak);
    }
    
    [PacketHandler(OpcodeType.S2C_BUY_MIANZHAN_ITEM, typeof(S2C_BuyMianzhanItem))]
    public void ReceiveBuyMianzhanItem(Packet pak)
    {
        S2C_BuyMianzhanItem res = (S2C_BuyMianzhanItem)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            // The diamond balance and the bought item come from the server; the purchase panel
            // redraws only if it is open.
            Singleton<PlayerModel>.I.Diamond = res.diamond;
            Singleton<PlayerModel>.I.UpdateItem(new ItemModel(res.item));
			DuobaoMianZhanPanel dpan = Singleton<UIManager>.I.GetPanel<DuobaoMianZhanPanel>();
			
			if (null != dpan)
			{
				dpan.UpdatePanel();
			}
        }
    }
    #endregion
}
