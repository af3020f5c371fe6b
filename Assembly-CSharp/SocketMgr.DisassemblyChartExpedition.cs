/*
 * Sends client requests and handles the server's replies for adventure picks, broadcast messages,
 * town players, resource recovery, titles, weapon, card and equipment disassembly, card reset,
 * charts, player detail lookups, gift codes, card partners, event info and expedition results.
 * Each Request method fills a Net request object, wraps it in a Packet under the matching opcode
 * and passes it to Send. Each reply arrives at the method tagged with PacketHandler for the S2C
 * opcode, which casts PacketObject to the declared reply type. Most handlers act only when
 * CheckErrorCode accepts the reply's errorCode; they then write into the shared PlayerModel
 * singleton and refresh any UIManager panels or scene objects that are open. Several handlers find
 * the gain shown in a RewardPanel by subtracting the local PlayerModel total from the server's new
 * total, so that subtraction must come before the model is overwritten.
 */
using Net;
using UnityEngine;
using System;
using System.Collections.Generic;
public partial class SocketMgr : Singleton<SocketMgr> {
	
	//记录冒险抽卡
	public void RequestEnentAdventurePick(int _Entry)
    {
        // Only the adventure entry is sent; the reply handler below adds that entry to the list of
        // taken entries.
        Packet pak = new Packet(Net.OpcodeType.C2S_EventAdventurePick);
        Net.C2S_EventAdventurePick req = new Net.C2S_EventAdventurePick();
        req.adventure_entry = _Entry;
        pak.PacketObject = req;
        Send(pak);
    }

    /// <summary>
    /// The attribute routes S2C_EventAdventurePick replies here, and its type argument matches the
    /// cast on PacketObject in the first line of the body.
    /// </summary>
    [PacketHandler(Net.OpcodeType.S2C_EventAdventurePick, typeof(Net.S2C_EventAdventurePick))]
    public void ReceiveEventAdventurePick(Packet pak)
    {
        Net.S2C_EventAdventurePick down = (Net.S2C_EventAdventurePick)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // The entry is appended to taken_entris with no duplicate check, so the list grows by
            // one for each accepted reply. AdventureEvent must already be set, which
            // ReceiveGetEventInfo does.
            Singleton<PlayerModel>.I.AdventureEvent.taken_entris.Add(down.adventure_entry);

            // The gain is the server total minus the local total, read before the local value is
            // replaced. For example, local 500 and server 800 show 300 in the reward panel;
            // swapping this line with the next would always show 0.
            long money_add = down.money - Singleton<PlayerModel>.I.Money;
            Singleton<PlayerModel>.I.Money = down.money;

            // The reward panel shows the returned items before UpdateItems applies those same
            // items to the model.
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateGetItem(money_add, 0, down.items);
            Singleton<PlayerModel>.I.UpdateItems(down.items);

            // Open panels are only refreshed here: GetPanel is used rather than CreatePanel, and
            // the null checks skip any panel that is not returned.
            EventAdventurePanel panel_1 = Singleton<UIManager>.I.GetPanel<EventAdventurePanel>();
            if (panel_1 != null)
            {
                panel_1.UpdateSocket();
            }

            TownUI panel_2 = Singleton<UIManager>.I.GetPanel<TownUI>();
            if (panel_2 != null)
            {
                panel_2.UpdateEventAdventure();
                panel_2.CheckIconDot();
            }
        }
    }

    //获取云游信息
    public void RequestGetBroadMessage()
    {
        // The request carries no fields, so which broadcast messages come back depends only on the
        // server's reply.
        Packet pak = new Packet(Net.OpcodeType.C2S_GetBroadMessage);
        Net.C2S_GetBroadMessage req = new Net.C2S_GetBroadMessage();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_GetBroadMessage, typeof(Net.S2C_GetBroadMessage))]
    public void ReceiveBroadMessage(Packet pak)
    {
        Net.S2C_GetBroadMessage down = (Net.S2C_GetBroadMessage)pak.PacketObject;

        // A null messages list is skipped, which leaves the queue as it was.
        if (CheckErrorCode(down.errorCode) && down.messages != null)
        {
            foreach (var info in down.messages)
            {
                // Messages are enqueued in the order the server sent them, after any entries
                // already waiting in ImmediateBroadMsg.
                Singleton<PlayerModel>.I.ImmediateBroadMsg.Enqueue(info);
            }
        }
    }

    //请求或城镇中的真实玩家信息
    public void RequestGetTownPlayer()
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_GetTownPlayer);
        Net.C2S_GetTownPlayer req = new Net.C2S_GetTownPlayer();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_GetTownPlayer, typeof(Net.S2C_GetTownPlayer))]
    public void ReceiveGetTownPlayer(Packet pak)
    {
        Net.S2C_GetTownPlayer down = (Net.S2C_GetTownPlayer)pak.PacketObject;

        // A reply whose town_players is null is ignored as a whole, so TownPlayerData also keeps
        // its earlier value.
        if (CheckErrorCode(down.errorCode) && down.town_players != null)
        {
            // Both the player list and the whole reply object are stored, and the scene reads them
            // through PlayerModel.
            Singleton<PlayerModel>.I.town_players = down.town_players;
            Singleton<PlayerModel>.I.TownPlayerData = down;

            // The scene object is looked up by the name Func. If it is missing or has no
            // TownSceneCtrl, the model is still updated but no town players are created.
            GameObject parentObj = GameObject.Find("Func");
            if (parentObj != null && parentObj.GetComponent<TownSceneCtrl>() != null)
            {
                // Players are created first, and then the rank display is updated from the same
                // model data.
                parentObj.GetComponent<TownSceneCtrl>().CreateTownPlayer();
                parentObj.GetComponent<TownSceneCtrl>().UpdateTownRank();
            }
        }
    }

    //开始资源找回
    public void RequestRecoveryStart(int _entry, bool _isFree)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_RecoveryStart);
        Net.C2S_RecoveryStart req = new Net.C2S_RecoveryStart();
        req.entry = _entry;
        // _isFree is sent as given. The reply carries the diamond total that results, whichever
        // choice was made.
        req.is_free = _isFree;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_RecoveryStart, typeof(Net.S2C_RecoveryStart))]
    public void ReceiveRecoveryStart(Packet pak)
    {
        Net.S2C_RecoveryStart down = (Net.S2C_RecoveryStart)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // Gold and stone gains are found before the totals are overwritten. Diamond is
            // overwritten with no delta, so a diamond change never appears in the reward panel.
            long gold_add = down.money - Singleton<PlayerModel>.I.Money;
            long stone_add = down.stone - Singleton<PlayerModel>.I.Stone;

            Singleton<PlayerModel>.I.Diamond = down.diamond;
            Singleton<PlayerModel>.I.Money = down.money;
            Singleton<PlayerModel>.I.Stone = down.stone;
            // With no item, the panel gets null for the item list. Otherwise the single returned
            // item is wrapped in a one-element list, because UpdateAllData takes a list.
            if (down.item == null)
            {
                Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateAllData(gold_add, 0, stone_add, 0, 0, null, null, null);
            }
            else
            {
                List<Net.Item> newItems = new List<Net.Item>();
                newItems.Add(down.item);
                Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateAllData(gold_add, 0, stone_add, 0, 0, null, null, newItems);
                // The model receives the item only after the reward panel has been filled with it.
                Singleton<PlayerModel>.I.UpdateItem(new ItemModel(down.item));
            }

            // A null recovery from the server closes the find-back panel. A non-null one refreshes
            // that panel only if it is open.
            Singleton<PlayerModel>.I.RecoveryEvent = down.recovery;
            if (Singleton<PlayerModel>.I.RecoveryEvent == null)
            {
                Singleton<UIManager>.I.ClosePanel<ResFindBackPanel>();
            }
            else
            {
                ResFindBackPanel panel_2 = Singleton<UIManager>.I.GetPanel<ResFindBackPanel>();
                if (panel_2 != null)
                {
                    panel_2.UpdatePanel();
                }
            }
            // The town UI rebuilds its recovery entry in both cases. This happens after
            // RecoveryEvent has been assigned, so it sees the new value.
            TownUI panel_1 = Singleton<UIManager>.I.GetPanel<TownUI>();
            if (panel_1 != null)
            {
                panel_1.InitResFind();
            }
        }
    }


    //称号获得列表
    public void RequestTitleGetList() {
        Packet pak = new Packet (Net.OpcodeType.C2S_TitleGetList);
        Net.C2S_TitleGetList req = new Net.C2S_TitleGetList ();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_TitleGetList, typeof(Net.S2C_TitleGetList))]
    public void ReceiveTitleGetList(Packet pak) {
        Net.S2C_TitleGetList down = (Net.S2C_TitleGetList)pak.PacketObject;

        if (CheckErrorCode(down.errorCode)) {
            // The current title is saved in the model, and each accepted reply creates a
            // TitlePanel with the full list of title entries.
            Singleton<PlayerModel>.I.CurTitleEntry = down.current_title_entry;
            Singleton<UIManager>.I.CreatePanel<TitlePanel>().InitData(down.title_entries);
        }
    }

    //请求设置称号
    public void RequestSetCurrentTitle(int _entry) {
        Packet pak = new Packet (Net.OpcodeType.C2S_TitleSetCurrentTitle);
        Net.C2S_TitleSetCurrentTitle req = new Net.C2S_TitleSetCurrentTitle ();
        req.current_title_entry = _entry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_TitleSetCurrentTitle, typeof(Net.S2C_TitleSetCurrentTitle))]
    public void ReceiveSetCurrentTitle(Packet pak) {
        Net.S2C_TitleSetCurrentTitle down = (Net.S2C_TitleSetCurrentTitle)pak.PacketObject;

        if (CheckErrorCode(down.errorCode)) {
            // The model takes the entry confirmed by the server, not the value passed to
            // RequestSetCurrentTitle.
            Singleton<PlayerModel>.I.CurTitleEntry = down.current_title_entry;
            TitlePanel panel = Singleton<UIManager>.I.GetPanel<TitlePanel>();
            if (panel != null)
            {
                panel.UpdateCache();
            }

            // Find runs a second time inside the branch. A missing Func object or TownSceneCtrl
            // skips only the in-scene title update; the model and TitlePanel are already updated.
            if(GameObject.Find("Func")!=null)
            {
                TownSceneCtrl ctrl = GameObject.Find("Func").GetComponent<TownSceneCtrl>();
                if(ctrl!=null)
                {
                    ctrl.UpdateMyTitle();
                }
            }
        }
    }

    //武器精铸
    public void RequestWeaponDisassembly(List<int> _weaponids, bool UseDiamond)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeaponDisassembly);
        Net.C2S_WeaponDisassembly req = new Net.C2S_WeaponDisassembly();
        // The ids are copied into the request's own list. _weaponids must not be null, because
        // foreach over null throws, and the card request is the only one here that checks for
        // null.
        foreach (int _id in _weaponids)
        {
            req.weaponids.Add(_id);
        }
        req.use_diamond = UseDiamond;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_WeaponDisassembly, typeof(Net.S2C_WeaponDisassembly))]
    public void ReceiveWeaponDisassembly(Packet pak)
    {
        Net.S2C_WeaponDisassembly down = (Net.S2C_WeaponDisassembly)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // PromptDot is replaced with the server's value on every accepted disassembly reply.
            Singleton<PlayerModel>.I.PromptDot = down.prompt_dot;
            // Both deltas are taken before the totals are overwritten. For example, local dust 40
            // and server dust 100 give dust_add 60.
            long dust_add = down.dust - Singleton<PlayerModel>.I.Dust;
            long money_add = down.money - Singleton<PlayerModel>.I.Money;

            Singleton<PlayerModel>.I.Diamond = down.diamond;
            Singleton<PlayerModel>.I.Dust = down.dust;
            Singleton<PlayerModel>.I.Money = down.money;

            // The weapons removed are the ids listed in the reply, not the ids that were sent in
            // the request.
            Singleton<PlayerModel>.I.DeleteWeapons(down.weaponids);

            // The DropReward is assembled here only to fill the reward panel. The model receives
            // the items and weapons through the separate Update calls below.
            Net.DropReward reward = new Net.DropReward();
            reward.money_add = money_add;
            reward.dust_add = dust_add;
            // add_items and add_weapons are iterated without null checks, so the reply must carry
            // both lists, even if they are empty.
            foreach (Net.Item aItem in down.add_items)
            {
                reward.items.Add(aItem);
            }
            foreach (Net.FullWeapon aWeapon in down.add_weapons)
            {
                reward.weapons.Add(aWeapon);
            }

            // The shop panel's effect is switched off while the reward panel is shown. ActionOk
            // switches it back on, and the captured gui is checked for null again when that
            // callback runs.
            MythShopPanel gui = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
            if (gui != null)
            {
                gui.ShowEffect(false);
            }
            RewardPanel p = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
            p.UpdateReward(reward);
            // Assigning ActionOk replaces any callback already set on this RewardPanel instance.
            p.ActionOk = () => { if (gui != null) gui.ShowEffect(true); };
            Singleton<PlayerModel>.I.UpdateItems(down.add_items);
            Singleton<PlayerModel>.I.UpdateFullWeapons(down.add_weapons);

            if (gui != null)
            {
                // The shop panel is refreshed last, after weapons and items have reached the
                // model, so it reads the updated inventory.
                gui.UpdateDisassemblyReceiveSocket();
            }
        }
    }

    //卡片分解
    public void RequesCardDisassembly(List<int> _cardIds, List<int> _ItemIds)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_CardDisassembly);
        Net.C2S_CardDisassembly req = new Net.C2S_CardDisassembly();
        // Either list may be null and then adds no ids, so a request can carry only cards, only
        // items, or neither.
        if (_cardIds != null)
        {
            _cardIds.ForEach(obj => {
                req.cardids.Add(obj);
            });
        }
        if (_ItemIds != null)
        {
            _ItemIds.ForEach(obj => {
                req.itemids.Add(obj);
            });
        }
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_CardDisassembly, typeof(Net.S2C_CardDisassembly))]
    public void ReceiveCardDisassembly(Packet pak)
    {
        Net.S2C_CardDisassembly down = (Net.S2C_CardDisassembly)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // As in the weapon handler, the dust and stone deltas come from the local totals
            // before these two assignments.
            Singleton<PlayerModel>.I.PromptDot = down.prompt_dot;
            long dust_add = down.dust - Singleton<PlayerModel>.I.Dust;
            long stone_add = down.stone - Singleton<PlayerModel>.I.Stone;

            Singleton<PlayerModel>.I.Dust = down.dust;
            Singleton<PlayerModel>.I.Stone = down.stone;

            // Cards are deleted one id at a time. chip_items may be null, and in that case no
            // items are updated.
            foreach (int aCardId in down.remove_card_ids)
            {
                Singleton<PlayerModel>.I.DeleteCard(aCardId);
            }

            if (down.chip_items != null)
            {
                foreach (Net.Item anItem in down.chip_items)
                {
                    Singleton<PlayerModel>.I.UpdateItem(new ItemModel(anItem));
                }
            }

            // The reward shows only dust and stone. The chip items go into the model but are not
            // added to the panel's item list.
            Net.DropReward reward = new Net.DropReward();
            reward.dust_add = dust_add;
            reward.stone_add = stone_add;
            MythShopPanel gui = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
            if (gui != null)
            {
                gui.ShowEffect(false);
            }
            RewardPanel p = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
            p.UpdateReward(reward);
            p.ActionOk = () => { if (gui != null) gui.ShowEffect(true); };
            if (gui != null)
            {
                gui.UpdateDisassemblyReceiveSocket();
            }
        }
    }

    //装备分解
    public void RequesEquipDisassembly(List<int> _ids, bool useDiamond)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_EquipmentDisassembly);
        Net.C2S_EquipmentDisassembly req = new Net.C2S_EquipmentDisassembly();
        // _ids is used with no null check, so callers must pass a list, even if it is empty.
        _ids.ForEach(obj => {
            req.equipids.Add(obj);
        });
        req.use_diamond = useDiamond;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_EquipmentDisassembly, typeof(Net.S2C_EquipmentDisassembly))]
    public void ReceiveEquipDisassembly(Packet pak)
    {
        Net.S2C_EquipmentDisassembly down = (Net.S2C_EquipmentDisassembly)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = down.prompt_dot;
            long dust_add = down.dust - Singleton<PlayerModel>.I.Dust;
            // Money and dust gains are derived here. Diamond is overwritten below with no delta,
            // as in the weapon handler.
            long money_add = down.money - Singleton<PlayerModel>.I.Money;

            Singleton<PlayerModel>.I.Diamond = down.diamond;
            Singleton<PlayerModel>.I.Dust = down.dust;
            Singleton<PlayerModel>.I.Money = down.money;

            // The equipment removed is taken from the reply's equids list, not from the ids that
            // were sent.
            Singleton<PlayerModel>.I.DeleteEquips(down.equids);

            Net.DropReward reward = new Net.DropReward();
            reward.dust_add = dust_add;
            reward.money_add = money_add;
            // add_items and add_equips must both be non-null lists for these loops and for the
            // Update calls below.
            foreach (Net.Item aItem in down.add_items)
            {
                reward.items.Add(aItem);
            }
            foreach (Net.Equipment aEquip in down.add_equips)
            {
                reward.equips.Add(aEquip);
            }
            MythShopPanel gui = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
            if (gui != null)
            {
                gui.ShowEffect(false);
            }
            RewardPanel p = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
            p.UpdateReward(reward);
            p.ActionOk = () => { if (gui != null) gui.ShowEffect(true); };
            Singleton<PlayerModel>.I.UpdateItems(down.add_items);
            Singleton<PlayerModel>.I.UpdateEquipments(down.add_equips);

            if (gui != null)
            {
                gui.UpdateDisassemblyReceiveSocket();
            }
        }
    }
    //卡片重置
    public void RequestCardReset(int _cardid, bool _isFree)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_CardReset);
        Net.C2S_CardReset req = new Net.C2S_CardReset();
        // is_free and cardid are the only inputs; the new card state comes back whole in the
        // reply.
        req.is_free = _isFree;
        req.cardid = _cardid;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_CardReset, typeof(Net.S2C_CardReset))]
    public void ReceiveCardReset(Packet pak)
    {
        Net.S2C_CardReset down = (Net.S2C_CardReset)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // The stone gain is computed before Stone is overwritten. For example, 10 local and 25
            // from the server shows 15.
            long stone_add = down.stone - Singleton<PlayerModel>.I.Stone;

            Singleton<PlayerModel>.I.Stone = down.stone;
            // Economy receives the new diamond total while PlayerModel.Diamond still holds the old
            // value, because the model is overwritten on the next line.
            Singleton<BralezaBI>.I.Economy(down.diamond, "cardreset");
            Singleton<PlayerModel>.I.Diamond = down.diamond;
            // The card is replaced with the full card object from the reply.
            Singleton<PlayerModel>.I.UpdateFullCard(down.card);

            Net.DropReward reward = new Net.DropReward();
            // down.items must be a non-null list: it is copied into the reward here and applied to
            // the model below.
            down.items.ForEach(obj=> {
                reward.items.Add(obj);
            });
            reward.stone_add = stone_add;

            MythShopPanel gui = Singleton<UIManager>.I.GetPanel<MythShopPanel>();
            if (gui != null)
            {
                gui.ShowEffect(false);
            }
            RewardPanel p = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
            p.UpdateReward(reward);
            p.ActionOk = () => { if (gui != null) gui.ShowEffect(true); };
            Singleton<PlayerModel>.I.UpdateItems(down.items);

            if (gui != null)
            {
                gui.UpdateDisassemblyReceiveSocket();
            }
        }
    }

    //排行榜
    public void RequestChartBattlePointTopList()
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_ChartBattlePointTopList);
        Net.C2S_ChartBattlePointTopList req = new Net.C2S_ChartBattlePointTopList();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_ChartBattlePointTopList, typeof(Net.S2C_ChartBattlePointTopList))]
    public void ReceiveChartBattlePointTopList(Packet pak)
    {
        Net.S2C_ChartBattlePointTopList down = (Net.S2C_ChartBattlePointTopList)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // The chart list is cached before the panel is created, so the new RankingPanel can
            // read it from the model.
            Singleton<PlayerModel>.I.ChartBattlePointPlayerCache = down.chart_players;
            Singleton<UIManager>.I.CreatePanel<RankingPanel>();
        }
    }

    //请求排行榜列表
    public void RequestChartGetList(Net.ChartType _type, int _levRange = 0)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_ChartGetList);
        Net.C2S_ChartGetList req = new Net.C2S_ChartGetList();
        req.chart_type = _type;
        // level_range is set only for level charts. For any other chart type, _levRange is ignored
        // and the field is left unset.
        if (_type == Net.ChartType.ChartLevel)
        {
            req.level_range = _levRange;
        }
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_ChartGetList, typeof(Net.S2C_ChartGetList))]
    public void ReceiveChartGetList(Packet pak)
    {
        Net.S2C_ChartGetList down = (Net.S2C_ChartGetList)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            if (down.chart_type == Net.ChartType.ChartLevel)
            {
                // Each level range is cached once. A second reply for the same range keeps the
                // first list and logs a warning, while the battle point values below are still
                // overwritten.
                if (!Singleton<PlayerModel>.I.ChartRangePlayerCache.ContainsKey(down.level_range))
                {
                    Singleton<PlayerModel>.I.ChartRangePlayerCache.Add(down.level_range, down.players);
                }
                else
                {
                    Debug.LogWarning("State Error!");
                }
                Singleton<PlayerModel>.I.myBattlePoint = down.my_battle_point;
                Singleton<PlayerModel>.I.myBattlePointRank = down.my_battle_point_rank;
            }
            else if (down.chart_type == Net.ChartType.ChartClearInv)
            {
                // Star and guild charts replace their cache on every reply, unlike the level
                // chart, which adds per range.
                Singleton<PlayerModel>.I.ChartPlayerStarCache = down.players;
                Singleton<PlayerModel>.I.myQuestStar = down.my_quest_star;
                Singleton<PlayerModel>.I.myQuestStarRank = down.my_quest_star_rank;
            }
            else if (down.chart_type == Net.ChartType.ChartFactionStranth)
            {
                Singleton<PlayerModel>.I.ChartGuildCache = down.guilds;
                Singleton<PlayerModel>.I.myGuildRank = down.my_guild_rank;
            }
            // A level chart refreshes only the range that arrived. Every other chart type,
            // including types not matched above, triggers a full UpdatePanel.
            RankingPanel panel = Singleton<UIManager>.I.GetPanel<RankingPanel>();
            if (panel != null)
            {
                if (down.chart_type == Net.ChartType.ChartLevel)
                {
                    panel.UpdateLevRangePanel(down.level_range);
                }
                else
                {
                    panel.UpdatePanel();
                }
            }
        }
    }

    //请求玩家详细信息
    public void RequestQueryPlayerDetail(int _id)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_QueryPlayerDetail);
        Net.C2S_QueryPlayerDetail req = new Net.C2S_QueryPlayerDetail();
        req.playerid = _id;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_QueryPlayerDetail, typeof(Net.S2C_QueryPlayerDetail))]
    public void ReceiveQueryPlayerDetail(Packet pak)
    {
        Net.S2C_QueryPlayerDetail down = (Net.S2C_QueryPlayerDetail)pak.PacketObject;

        if (CheckErrorCode(down.errorCode))
        {
            // Details are cached by playerid the first time they arrive. Later replies do not
            // replace the cached entry, but the fresh down.player is still used for the panels
            // below.
            if (!Singleton<PlayerModel>.I.QueryPlayerDetailCache.ContainsKey(down.player.playerid))
            {
                Singleton<PlayerModel>.I.QueryPlayerDetailCache.Add(down.player.playerid, down.player);
            }
            PlayerOperatePanel panel_2 = Singleton<UIManager>.I.GetPanel<PlayerOperatePanel>();
            if (panel_2 != null)
            {
                // CurClickType decides the follow-up: ArenaFight opens a deck preview, and Chat
                // closes the ranking panel and opens a private chat. Any other type only closes
                // the operate panel.
                if (panel_2.CurClickType == PlayerOperatePanel.ClickType.ArenaFight)
                {
                    Singleton<UIManager>.I.CreatePanel<ArenaPlayerInfoPanel>().UpdateData(down.player.name, down.player.level, down.player.deck);
                }
                else if (panel_2.CurClickType == PlayerOperatePanel.ClickType.Chat)
                {
                    Singleton<UIManager>.I.ClosePanel<RankingPanel>();
                    Singleton<UIManager>.I.CreatePanel<ChatPanel>().OpenPrivate(down.player);
                }
                Singleton<UIManager>.I.ClosePanel<PlayerOperatePanel>();
            }
        }
    }


    //使用礼品码
    public void RequestUseGiftCode(string code) {
        Packet pak = new Packet (Net.OpcodeType.C2S_UseGiftCode);
        Net.C2S_UseGiftCode req = new Net.C2S_UseGiftCode ();
        // The code string is sent unchanged; no trimming or validation happens on this side.
        req.giftcode = code;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_UseGiftCode, typeof(Net.S2C_UseGiftCode))]
    public void ReceiveUseGiftCode(Packet pak) {
        Net.S2C_UseGiftCode down = (Net.S2C_UseGiftCode)pak.PacketObject;

        if (CheckErrorCode(down.errorCode)) {
            // The reward is shown first and then applied to the model, under the usegiftcode tag.
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(down.reward);
            Singleton<PlayerModel>.I.UpdateReward(down.reward, "usegiftcode");
        }
    }

    //请求组卡
    public void RequestCardPartner(int _id, int _slot) {
        Packet pak = new Packet (Net.OpcodeType.C2S_CardPartner);
        Net.C2S_CardPartner req = new Net.C2S_CardPartner ();
        req.card_id = _id;
        req.slot = _slot;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_CardPartner, typeof(Net.S2C_CardPartner))]
    public void ReceiveCardPartner(Packet pak) {
        Net.S2C_CardPartner down = (Net.S2C_CardPartner)pak.PacketObject;

        if (CheckErrorCode(down.errorCode)) {
            // The whole partner deck list is replaced, and then resetPartner runs on the current
            // deck so that it matches the new list.
            Singleton<PlayerModel>.I.PartnerDecks = down.partners;
            Singleton<PlayerModel>.I.currentDeck.resetPartner();
            TeamPanel panel_1 = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (panel_1 != null)
            {
                panel_1.UpdateEquipAndWeapon();
            }
            PartnerEditorPanel panel_2 = Singleton<UIManager>.I.GetPanel<PartnerEditorPanel>();
            if (panel_2 != null)
            {
                panel_2.UpdateSocketSlot();
            }
        }
    }

    //消息：network【 获取事件信息 C2S_GetEventInfo】
    //发送
    public void RequestGetEventInfo()
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_GetEventInfo);
        Net.C2S_GetEventInfo req = new Net.C2S_GetEventInfo();
        pak.PacketObject = req;
        Send(pak);
    }
    //接收
    [PacketHandler(Net.OpcodeType.S2C_GetEventInfo, typeof(Net.S2C_GetEventInfo))]
    public void ReceiveGetEventInfo(Packet pak)
    {
        Net.S2C_GetEventInfo down = (Net.S2C_GetEventInfo)pak.PacketObject;
        // Nothing is assigned when the reply is rejected, so every event field keeps its earlier
        // value.
        if (CheckErrorCode(down.errorCode))
        {
            //更新数据
            Singleton<PlayerModel>.I.mExpeditions = down.expeditions;
            Singleton<PlayerModel>.I.mWeaken = down.weaken;
            Singleton<PlayerModel>.I.PandoraData = down.pandora;
            Singleton<PlayerModel>.I.TieKuangData = down.tiekuang;
            Singleton<PlayerModel>.I.WenzhangData = down.wenzhang;
            Singleton<PlayerModel>.I.DuoBaoData = down.duobao;
            // ReceiveEventAdventurePick appends to this object's taken_entris, so it expects a
            // non-null adventure to have been stored here first.
            Singleton<PlayerModel>.I.AdventureEvent = down.adventure;
            Singleton<PlayerModel>.I.EatEvent = down.eat;
            Singleton<PlayerModel>.I.mMonthCardEvent = down.month_card;
            Singleton<PlayerModel>.I.FirstBuy = down.first_buy;
            Singleton<PlayerModel>.I.AllBuy = down.all_buy;
            Singleton<PlayerModel>.I.SingleBuy = down.single_buy;
            Singleton<PlayerModel>.I.CostDiamond = down.cost_diamond;
            Singleton<PlayerModel>.I.mTurnTable = down.turn_table;
            Singleton<PlayerModel>.I.mSevenDay = down.seven_day;
            Singleton<PlayerModel>.I.mQuestShopEvent = down.quest_shop;
            Singleton<PlayerModel>.I.TowerData = down.tower_rush;
            Singleton<PlayerModel>.I.MineEvent = down.mine_event;
            Singleton<PlayerModel>.I.TopLevelEvent = down.toplevel_event;
            Singleton<PlayerModel>.I.AllLoginEvent = down.all_login;
            Singleton<PlayerModel>.I.DorsaVikEvent = down.dorsavik;
            Singleton<PlayerModel>.I.KeepOnlineEvent = down.keeponline;
            // RecoveryEvent is also replaced by ReceiveRecoveryStart, so whichever reply arrives
            // last wins.
            Singleton<PlayerModel>.I.RecoveryEvent = down.recovery;
            Singleton<PlayerModel>.I.MoonLightEvent = down.moon_light;
            Singleton<PlayerModel>.I.BloodFightEvent = down.bloodfight;
        }
    }


    //D_O 联机副本完成 client --> server
    public void RequestExpeditionAfterQuest(int _expeditionEntry, bool win, CombatResult result = null)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_ExpeditionAfterQuest);
        Net.C2S_ExpeditionAfterQuest req = new Net.C2S_ExpeditionAfterQuest();
        req.expedition_entry = _expeditionEntry;
        req.result = win;
        // result is optional. Without it, clien_drop is left unset and only the entry and the win
        // flag are sent.
        if (result != null)
        {
            req.clien_drop = result.GenerateRequestData();
        }
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_ExpeditionAfterQuest, typeof(Net.S2C_ExpeditionAfterQuest))]
    public void ReceiveExpeditionAfterQuest(Packet pak)
    {
        Net.S2C_ExpeditionAfterQuest down = (Net.S2C_ExpeditionAfterQuest)pak.PacketObject;
        // A rejected reply takes the else branch, which calls BattleFinished with null, so the
        // battle is closed even without server data.
        if (CheckErrorCode(down.errorCode, false))
        {
            // PromptDot, the expedition and stamina are updated on both wins and losses.
            Singleton<PlayerModel>.I.PromptDot = down.prompt_dot;
            Singleton<PlayerModel>.I.UpdateExpedtion(down.expedition);
            Singleton<PlayerModel>.I.Stamina = down.staminainfo;

            // Only a win closes BattleUI and shows the result panel. A loss updates the model and
            // shows nothing here.
            if (down.result)
            {
                Singleton<UIManager>.I.ClosePanel<BattleUI>();
                BattleResultPanel cp_2 = Singleton<UIManager>.I.CreatePanel<BattleResultPanel>();
                if (null != cp_2)
                {
                    // Each gain diamond value is reduced to a flag: any value above zero is passed
                    // as true, and zero or less as false.
                    cp_2.UpdateExpedtion(
                        down.reward,
                        down.gain1_diamond > 0,
                        down.gain2_diamond > 0,
                        down.gain3_diamond > 0
                        );
                }
                // The reward is applied to the model after the result panel is filled, under the
                // expedition tag.
                Singleton<PlayerModel>.I.UpdateReward(down.reward, "expedition");
            }
        }
        else
        {
            CommonFunc.I.BattleFinished(null);
        }
    }

    //D_O 领取联机副本累积奖励 client --> server
    public void RequestExpeditionTakenReward(List<int> _entries)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_ExpeditionTakenReward);
        Net.C2S_ExpeditionTakenReward req = new Net.C2S_ExpeditionTakenReward();
        // The entries are copied one by one, and _entries must not be null.
        foreach (int _e in _entries)
        {
            req.entries.Add(_e);
        }
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_ExpeditionTakenReward, typeof(Net.S2C_ExpeditionTakenReward))]
    public void ReceiveExpeditionTakenReward(Packet pak)
    {
        Net.S2C_ExpeditionTakenReward down = (Net.S2C_ExpeditionTakenReward)pak.PacketObject;
        if (CheckErrorCode(down.errorCode))
        {
            // Each returned expedition is merged through UpdateExpedtion, not assigned as a whole
            // list.
            foreach (var info in down.expeditions)
            {
                Singleton<PlayerModel>.I.UpdateExpedtion(info);
            }
            Singleton<PlayerModel>.I.PromptDot = down.prompt_dot;

            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(down.reward);
            Singleton<PlayerModel>.I.UpdateReward(down.reward, "expedition_taken");
            ExpeditionPanel panel_1 = Singleton<UIManager>.I.GetPanel<ExpeditionPanel>();
            if (panel_1 != null)
            {
                // The expedition panel is reset only if it is open, after the rewards and
                // expeditions are in the model.
                panel_1.ResetPanel();
            }
        }
    }
    //D_X 强敌挑战 client --> server
    public void RequestWeakenAfterQuest(int _QuestEntry, CombatResult result)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeakenAfterQuest);
        Net.C2S_WeakenAfterQuest req = new Net.C2S_WeakenAfterQuest();
        req.quest_entry = _QuestEntry;
        // result is required here: GenerateRequestData is called with no null check, unlike the
        // expedition request.
        req.clien_drop = result.GenerateRequestData();
        pak.PacketObject = req;
        Send(pak);
    }
}
