/*
 * Runs a three-tab arena screen: a challenge list, a ranking list and a shop. Each tab is filled
 * from server data passed in through UpdateData, UpdateRanders and UpdateShopItems. onStart wires
 * the buttons and caches the cooldown widgets. UpdateMyInfo caches the three grids that every list
 * builder and UpdatePage use, so UpdateData must have run before any tab switch. Switching tabs
 * stops running coroutines, empties all three grids and rebuilds only the chosen list, mostly one
 * row at a time. FixedUpdate polls the challenge cooldown against server time, and reward amounts
 * are computed locally from ArenaReward and drop-table config.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Cfg;
using Net;

public class ArenaPanel : UI_Panel
{
    /// <summary>
    /// Indexed by the Page enum value and sized by Page.Count, so it holds three slots; UpdatePage
    /// expects all three to be assigned.
    /// </summary>
    public GameObject[] PageObj = new GameObject[(int)Page.Count];      //子界面
    public GameObject EffectObj;
    public GameObject ArenaPerfab;                                      //界面的Item
    /// <summary>
    /// Instantiated once per row of the ranking list by InitRankerList.
    /// </summary>
    public GameObject RanderPerfab;                                      //界面的Item
    /// <summary>
    /// Instantiated once per shop row; each instance is itself the click target and carries its
    /// MallItem through GUIDataHolder.
    /// </summary>
    public GameObject ItemPerfab;

    /// <summary>
    /// CountObj and CdObj are toggled as a pair by FixedUpdate, so exactly one of them is visible
    /// after each refresh.
    /// </summary>
    private GameObject CountObj;
    private GameObject CdObj;
    private GameObject ClearCDBtn;
    public UILabel CDLabel;
    /// <summary>
    /// Filled only by InitItemList, and read by UpdateItemBuffer to find the live rows for a
    /// purchased mall entry.
    /// </summary>
    private List<GameObject> ItemBuffers = new List<GameObject>();//用于更新物品数量
    /// <summary>
    /// FixedUpdate feeds this timer fixedDeltaTime and redraws the cooldown only when Tick returns
    /// true, with 1f as its interval argument.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1f);

    /// <summary>
    /// The order must match the PageObj slots; Count is only the array size and is never shown as a
    /// page.
    /// </summary>
    private enum Page
    {
        Arena,
        Ranker,
        Shop,
        Count,
    }
    /// <summary>
    /// Starts as Arena, so a first click on the Arena tab is ignored; the initial arena list comes
    /// from UpdateData instead.
    /// </summary>
    private Page Curpage = Page.Arena;//当前页

    /// <summary>
    /// Background tints for ranked rows of rank 1, 2 and 3, applied in UpdataArenaPlayerData.
    /// </summary>
    private Color32 Top1Color = new Color32(244, 203, 103,255);
    private Color32 Top2Color = new Color32(126, 134, 220, 255);
    private Color32 Top3Color = new Color32(146, 196, 100, 255);

    //一次数据
    private Net.S2C_GetArenaList Data = null;
    /// <summary>
    /// Kept even while another tab is shown, so the ranking tab can be rebuilt from it when
    /// selected.
    /// </summary>
    private List<Net.ArenaPlayer> RankerData = null;
    /// <summary>
    /// UpdateItemBuffer writes new sell counts into these entries, so a rebuilt shop list shows the
    /// remaining stock.
    /// </summary>
    private List<Net.MallItem> ItemDatas = null;

    /// <summary>
    /// The grids are looked up in UpdateMyInfo, not onStart, and stay null until the first
    /// UpdateData.
    /// </summary>
    private UIGrid ArenaGrid = null;
    private UIGrid RankerGrid = null;
    private UIGrid ItemGrid = null;
    //刷新前三名改变数据的事件
    private static System.Action onTopThreeChanged;

    public override void onStart()
    {
        //返回
        GameObject Cancel = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(Cancel).onClick = OnClickCancel;

        //刷新排行
        UIEventListener.Get(transform.FindChild("Ranker/BtnRefresh").gameObject).onClick = OnRefrushRanker;

        //页面按钮
        UIEventListener.Get(transform.FindChild("Tab/Toggle1").gameObject).onClick = OnClickArenaPage;
        UIEventListener.Get(transform.FindChild("Tab/Toggle2").gameObject).onClick = OnCLickRanerPage;
        UIEventListener.Get(transform.FindChild("Tab/Toggle3").gameObject).onClick = OnClickShopPage;

        // FixedUpdate treats a null ClearCDBtn as a sign that these lookups have not happened yet.
        CdObj = transform.FindChild("Arena/CD").gameObject;
        CountObj = transform.FindChild("Arena/Count").gameObject;
        ClearCDBtn = transform.FindChild("Arena/CD/ClearBtn").gameObject;
        UIEventListener.Get(ClearCDBtn).onClick = OnClickClearCD;

        //隐藏上下行
        CommonFunc.I.ChangeMainUITop(false);
        //上部上下行中"体力"和"精力"切换。
        CommonFunc.I.ChangeTopLiTiOrJingLi(false);
        
		// The base start runs only after all buttons are wired and the top bar is switched.
		base.onStart();
    }

    /// <summary>
    /// Restores the stamina/energy toggle set in onStart; the main top bar is switched back in
    /// OnClickCancel.
    /// </summary>
    public override void OnClose()
    {
        CommonFunc.I.ChangeTopLiTiOrJingLi(true);
        base.OnClose();
    }

    /// <summary>
    /// Zeroing cd_expired makes the next FixedUpdate refresh see a non-positive remaining time and
    /// switch back to the count view. Data must already be set.
    /// </summary>
    public void ClearCD()
    {
        Data.cd_expired = 0;
        ClearCDBtn.SetActive(false);
        CDLabel.text = "-";
    }

    private void FixedUpdate()
    {
        if (ClearCDBtn == null) return;//还没显示界面
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (Data == null) return;//还未接收到数据
            // Remaining seconds, e.g. cd_expired 1000 and server time 880 give 120, which TimeSpan
            // turns into 2 minutes 0 seconds and the label shows "2:0", since seconds are not
            // zero-padded.
            int leftTime = Data.cd_expired - Singleton<TimeManager>.I.ServerStampTime;
            if (leftTime > 0)
            {
                TimeSpan ts = new TimeSpan(0, 0, leftTime);
                CDLabel.text = ts.Minutes + ":" + ts.Seconds;
                ClearCDBtn.SetActive(true);
                CountObj.SetActive(false);
                CdObj.SetActive(true);
            }
            else
            {
                ClearCDBtn.SetActive(false);
                CDLabel.text = "-";
                CountObj.SetActive(true);
                CdObj.SetActive(false);
            }
        }
        
    }

    private void UpdateCount()
    {
        // The daily cap of 10 matches the check in OnClickFight; DayLimit.arena counts challenges
        // used, so 3 used shows "7/10".
        CountObj.transform.FindChild("Label").GetComponent<UILabel>().text = (10 - Singleton<PlayerModel>.I.DayLimit.arena) + "/" + 10;
    }
    /// <summary>
    /// Besides filling the player's own rank, power and reward labels, this is where the three list
    /// grids are cached, so it must run before any list builder or UpdatePage.
    /// </summary>
    private void UpdateMyInfo()
    {

        GameObject MyInfo = transform.FindChild("Arena/MyInfo").gameObject;
        UILabel Rank = MyInfo.transform.FindChild("Rank/Label").GetComponent<UILabel>();
        UILabel BattlePoint = MyInfo.transform.FindChild("Power/Label").GetComponent<UILabel>();
        UILabel moneyLabel = MyInfo.transform.FindChild("Gift/1/Label").GetComponent<UILabel>();
        UILabel prestigeLabel = MyInfo.transform.FindChild("Gift/2/Label").GetComponent<UILabel>();
        UILabel stoneLabel = MyInfo.transform.FindChild("Gift/3/Label").GetComponent<UILabel>();
        UILabel diamondLabel = MyInfo.transform.FindChild("Gift/4/Label").GetComponent<UILabel>();
        
        RankerGrid = transform.FindChild("Ranker/Scroll View/Grid").GetComponent<UIGrid>();
        ArenaGrid = transform.FindChild("Arena/Scroll View/Grid").GetComponent<UIGrid>();
        ItemGrid = transform.FindChild("Shop/Scroll View/Grid").GetComponent<UIGrid>();

        Rank.text = Data.rank.ToString();
        BattlePoint.text = Singleton<PlayerModel>.I.GetBattlePoint().ToString();
        
        int level = Singleton<PlayerModel>.I.Level;
        int rank = Data.rank;
        // Rewards are computed for the player's own level and current rank with the same helpers
        // the ranking rows use.
        int money = getRankMoney(level, rank);
        int stone = getRankStone(level, rank);
        int presige = getRankPresige(level, rank);
        int diamond = getRankDiamond(rank);
        moneyLabel.text = money.ToString();
        stoneLabel.text = stone.ToString();
        prestigeLabel.text = presige.ToString();

        if (diamond <= 0)
        {
            MyInfo.transform.FindChild("Gift/4").gameObject.SetActive(false);
        }
        else
        {
            diamondLabel.text = diamond.ToString();
        }
    }

    //获取奖励数据，原因：服务器不传这些数据，货币数目。
    private int getRankMoney(int lev, int _Rank)
    {
        ArenaReward cfg_level = ConfigManager.I.getByEntry<ArenaReward>(lev);
        if (cfg_level == null)
        {
            //如果角色达到最大级别 还没有配置 就取最后一个值
            ArrayList list = ConfigManager.I.getList<ArenaReward>();
            cfg_level = ConfigManager.I.getByEntry<ArenaReward>(list.Count - 1);
        }
        // Computes floor(lev * level_ratio * mail_money_base / min(4, rank^0.12)), then rounds
        // down to hundreds by integer division. E.g. lev 10, ratio 1, base 500 at rank 300:
        // 300^0.12 is about 1.983, 5000 / 1.983 is about 2521, shown as 2500. Rank 1 gives divisor
        // 1, and the divisor caps at 4 only for very large ranks.
        return (Mathf.FloorToInt((lev * cfg_level.level_ratio * cfg_level.mail_money_base) / Mathf.Min(4, Mathf.Pow(_Rank, 0.12f))) / 100) * 100; 
    }
    private int getRankStone(int lev, int _Rank)
    {
        ArenaReward cfg_level = ConfigManager.I.getByEntry<ArenaReward>(lev);
        if (cfg_level == null)
        {
            //如果角色达到最大级别 还没有配置 就取最后一个值
            ArrayList list = ConfigManager.I.getList<ArenaReward>();
            cfg_level = ConfigManager.I.getByEntry<ArenaReward>(list.Count - 1);
        }
        // Same formula as money with mail_stone_base, including the rounding down to a multiple of
        // 100.
        return (Mathf.FloorToInt((lev * cfg_level.level_ratio * cfg_level.mail_stone_base) / Mathf.Min(4, Mathf.Pow(_Rank, 0.12f))) / 100) * 100;
    }
    private int getRankPresige(int lev, int _Rank)
    {
        ArenaReward cfg_level = ConfigManager.I.getByEntry<ArenaReward>(lev);
        if (cfg_level == null)
        {
            //如果角色达到最大级别 还没有配置 就取最后一个值
            ArrayList list = ConfigManager.I.getList<ArenaReward>();
            cfg_level = ConfigManager.I.getByEntry<ArenaReward>(list.Count - 1);
        }
        // Prestige has no level factor, so the level only selects the config row. E.g. base 1000
        // at rank 300: 1000 / 1.983 is about 504, shown as 500.
        return (Mathf.FloorToInt(cfg_level.mail_prestige_base / Mathf.Min(4, Mathf.Pow(_Rank, 0.12f))) / 100) * 100; 
    }

    /// <summary>
    /// Maps a rank to a drop-table entry in bands: 1, 2 and 3 each have their own, then 4–10,
    /// 11–100 and 101–300. For example rank 57 gives 50005.
    /// </summary>
    private int GetRankDropTable(int _rank)
    {
        // -1 is returned for ranks outside 1–300, including zero or negative ranks; callers test
        // for a positive entry.
        int DropEntry = -1;
        if (_rank == 1)
        {
            DropEntry = 50001;
        }
        else if (_rank == 2)
        {
            DropEntry = 50002;
        }
        else if (_rank == 3)
        {
            DropEntry = 50003;
        }
        else if (_rank >= 4 && _rank <= 10)
        {
            DropEntry = 50004;
        }
        else if (_rank >= 11 && _rank <= 100)
        {
            DropEntry = 50005;
        }
        else if (_rank >= 101 && _rank <= 300)
        {
            DropEntry = 50006;
        }
        return DropEntry;
    }

    /// <summary>
    /// Returns the dropCount of the first Diamond row in the rank's drop table, or 0 when there is
    /// none or the rank has no table. A 0 result hides the diamond slot.
    /// </summary>
    private int getRankDiamond(int _rank)
    {
        int DropEntry = GetRankDropTable(_rank);
        if (DropEntry > 0)
        {
            LiteList<DropTable> config = ConfigManager.I.GetDropTables(DropEntry);
            foreach (DropTable item in config)
            {
                if (item.dropType == DropType.Diamond)
                {
                    return item.dropCount;
                }
            }
        }
        return 0;
    }

    //道具
    private void getRankItemBox(int _rank, GameObject obj, UILabel label, UISprite icon)
    {
        int DropEntry = GetRankDropTable(_rank);
        if (DropEntry > 0)
        {
            LiteList<DropTable> config = ConfigManager.I.GetDropTables(DropEntry);
            //一个Item
            foreach (DropTable item in config)
            {
                if (item.dropType == DropType.Item)
                {
                    Cfg.Item id = ConfigManager.I.getByEntry<Cfg.Item>(item.itemEntry);
                    obj.SetActive(true);
                    label.text = item.ItemCount.ToString();
                    // No chip fragment object is passed for reward icons, unlike shop rows.
                    CommonFunc.I.SetItemIcon(icon, null, id);
                    return;
                }
            }
            obj.SetActive(false);
        }
    }


    /// <summary>
    /// 更新数据，插入第一个Item
    /// </summary>
    /// <param name="_data">Data.</param>
    public void UpdateData(Net.S2C_GetArenaList _data)
    {
        // Data is replaced first because UpdateCount, UpdateMyInfo and the list build below all
        // read it.
        Data = _data;
        //更新挑战次数
        UpdateCount();
        //更新顶上自己的信息
        UpdateMyInfo();

        //初始化界面
        StartCoroutine(InitArenaList(Data.players));
    }
    /// <summary>
    /// 更新前三名对战列表
    /// </summary>
    public void UpdateRanders(List<Net.ArenaPlayer> list)
    {
        // Always stored, but rebuilt on screen only when the ranking tab is visible; otherwise
        // OnCLickRanerPage builds it on entry.
        RankerData = list;
        if (Curpage == Page.Ranker)
        {
            // Halts any half-finished staggered build so two builds do not interleave rows;
            // InitRankerList empties the grid itself.
            StopAllCoroutines();
            StartCoroutine(InitRankerList(RankerData));
        }
    }

    /// <summary>
    /// 更新商店
    /// </summary>
    /// <param name="datas">Datas.</param>
    public void UpdateShopItems(List<Net.MallItem> datas)
    {
        // Only stored; the shop rows are created when the Shop tab is opened.
        ItemDatas = datas;
    }


    /// <summary>
    /// Empties the ranking grid and then adds one row per player, with rewards computed for that
    /// player's level and rank. The coroutine waits LIST_ITEM_INTERVAL after each row and
    /// repositions the grid every step, so rows appear one at a time.
    /// </summary>
    private IEnumerator InitRankerList(List<ArenaPlayer> _players)
    {
        CommonFunc.I.DeleteChildItem(RankerGrid.transform);
        foreach (var player in _players)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(RanderPerfab, RankerGrid.transform);
            GameObject btn = obj.transform.FindChild("View").gameObject;
            GUIDataHolder.setData(btn, player);//不受列表改变影响
            // Each row is a fresh instance, so adding the handler here attaches it once.
            UIEventListener.Get(btn).onClick += ClickViewRanker;

            UILabel moneyLabel = obj.transform.FindChild("Gift/1/Label").GetComponent<UILabel>();
            UILabel prestigeLabel = obj.transform.FindChild("Gift/2/Label").GetComponent<UILabel>();
            UILabel stoneLabel = obj.transform.FindChild("Gift/3/Label").GetComponent<UILabel>();
            UILabel diamondLabel = obj.transform.FindChild("Gift/4/Label").GetComponent<UILabel>();
            
            GameObject Obj5 = obj.transform.FindChild("Gift/5").gameObject;
            UILabel label5 = Obj5.transform.FindChild("Label").GetComponent<UILabel>();
            UISprite Icon5 = Obj5.transform.FindChild("Background").GetComponent<UISprite>();
            moneyLabel.text = getRankMoney(player.player.level, player.rank).ToString();
            stoneLabel.text = getRankStone(player.player.level, player.rank).ToString();
            prestigeLabel.text = getRankPresige(player.player.level, player.rank).ToString();
            int Getdiamond = getRankDiamond(player.rank);
            if (Getdiamond <= 0)
            {
                obj.transform.FindChild("Gift/4/").gameObject.SetActive(false);
            }
            else
            {
                diamondLabel.text = Getdiamond.ToString();;
            }
            getRankItemBox(player.rank,Obj5,label5,Icon5);
           
            // Passing true enables the top-three background and badge styling.
            UpdataArenaPlayerData(obj, player,true);
            CommonFunc.I.PlayListItemAnim(obj);
            RankerGrid.repositionNow = true;
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
    }

    /// <summary>
    /// 初始化竞技场列表
    /// </summary>
    /// <param name="_players">S.</param>
    private IEnumerator InitArenaList(List<ArenaPlayer> _players)
    {
        for (int i = 0; i < _players.Count; ++i)
        {
            ArenaPlayer player = _players[i];
            GameObject obj = CommonFunc.I.CreateNewObject(ArenaPerfab, ArenaGrid.transform);
            obj.name = "ArenaPerfab" + i;
            GameObject btn = obj.transform.FindChild("Fight").gameObject;
            GUIDataHolder.setData(btn, player);//不受列表改变影响
            UIEventListener.Get(btn).onClick += OnClickFight;

            GameObject ViewBtn = obj.transform.FindChild("View").gameObject;
            GUIDataHolder.setData(ViewBtn, player);//不受列表改变影响
            UIEventListener.Get(ViewBtn).onClick += ClickViewRanker;

            


            UpdataArenaPlayerData(obj, player,true);

            CommonFunc.I.PlayListItemAnim(obj);

        }
        ArenaGrid.repositionNow = true;
        yield return null;
    }

    /// <summary>
    /// After a purchase, refreshes prestige, records BuyCount as the new sold count for the
    /// matching entry and updates the count label on each live row for that entry. E.g. maxBuyCount
    /// 5 and BuyCount 2 show 3 remaining.
    /// </summary>
    public void UpdateItemBuffer(int MallEntry, int BuyCount)
    {
        //先更新自己的声望
        UpdatePrestige();
        if (ItemDatas == null)
        {
            Debug.LogWarning("Socket Error!");
            return;
        }
        // index ends as the position of the first item whose mall_entry matches MallEntry.
        int index = 0;
        //先删数据库里面的数据
        foreach (var item in ItemDatas)
        {
            if (MallEntry == item.mall_entry)
            {
                break;
            }
            index++;
        }
        ItemDatas[index].item_sell_count = BuyCount;
        // Only rows created by InitItemList are here, and each carries its MallItem through
        // GUIDataHolder.
        foreach (var item in ItemBuffers)
        {
            Net.MallItem data = (Net.MallItem)GUIDataHolder.getData(item);
            if (data.mall_entry == MallEntry)
            {
                Cfg.Mall cfg = ConfigManager.I.getByEntry<Cfg.Mall>(data.mall_entry);
                UpdateItemCount(item, cfg.maxBuyCount - BuyCount);
            }
        }
       
    }

    private IEnumerator InitItemList(List<Net.MallItem> _items)
    {
        // Cleared first so UpdateItemBuffer does not touch rows from an earlier build.
        ItemBuffers.Clear();
        int index = 0;
        foreach (var data in _items)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, ItemGrid.transform);
            obj.name = "MallItemPerfab" + index.ToString();
            GUIDataHolder.setData(obj, data);
            // Plain assignment replaces any earlier click handler on the row.
            UIEventListener.Get(obj).onClick = OnClickItem;
            UpdateItemData(obj, data);

            ItemBuffers.Add(obj); ;
            CommonFunc.I.PlayListItemAnim(obj);
            ItemGrid.repositionNow = true;
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
            index++;
        }
    }

    private void UpdateItemCount(GameObject obj, int _Count)
    {
        // Word 421 is used as a format string whose first placeholder gets the remaining count.
        obj.transform.FindChild("Count").GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(421), _Count);
    }

    //更新商店界面的数据
    private void UpdateItemData(GameObject obj, Net.MallItem Data)
    {
        Cfg.Mall cfg = ConfigManager.I.getByEntry<Cfg.Mall>(Data.mall_entry);
        Cfg.Item cfg_item = ConfigManager.I.getByEntry<Cfg.Item>(cfg.itemEntry);
        Cfg.Equipment cfg_equipment = ConfigManager.I.getByEntry<Cfg.Equipment>(cfg.equipEntry);
        Cfg.Weapon cfg_weapon = ConfigManager.I.getByEntry<Cfg.Weapon>(cfg.weaponEntry);

        if (cfg_item == null && cfg_equipment == null && cfg_weapon == null)
        {
            Debug.LogWarning("Mall Config is Null !entry " + cfg.itemEntry);
            return;
        }

        UILabel label1 = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel cost = obj.transform.FindChild("Cost").GetComponent<UILabel>();
        UILabel label2 = obj.transform.FindChild("Label1").GetComponent<UILabel>();
        UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        GameObject ChipFrag = obj.transform.FindChild("Chip").gameObject;
        
        UISprite QFrame = obj.transform.FindChild("QFrame").GetComponent<UISprite>();
        UISprite CostIcon = obj.transform.FindChild("CostIcon").GetComponent<UISprite>();
        UILabel country = obj.transform.FindChild("Have").GetComponent<UILabel>();

        country.text = cfg.itemNum.ToString();
        
        // Every shop row uses the same cost sprite, with the price from cost1Num.
        CostIcon.spriteName = "Small_Icon";
        cost.text = cfg.cost1Num.ToString();
        QFrame.gameObject.SetActive(true);

        if (cfg_item != null)
        {
            label1.text = cfg_item.name;
            label2.text = cfg_item.description;
            // Only plain items go through SetItemIcon with the chip marker; equipment and weapons
            // set the atlas and sprite directly.
            CommonFunc.I.SetItemIcon(icon, ChipFrag, cfg_item);
            CommonFunc.I.SetCubeFrameColor(QFrame, cfg_item.rarity, ObjectType.Item);
        }
        else if (cfg_equipment != null)
        {
            label1.text = cfg_equipment.name;
            label2.text = cfg_equipment.description;
            icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            icon.spriteName = cfg_equipment.icon;
            CommonFunc.I.SetCubeFrameColor(QFrame, cfg_equipment.starLv, ObjectType.Equip);
        }
        else if (cfg_weapon != null)
        {
            label1.text = cfg_weapon.name;
            label2.text = cfg_weapon.description;
            icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            icon.spriteName = cfg_weapon.icon;
            CommonFunc.I.SetCubeFrameColor(QFrame, cfg_weapon.starLv, ObjectType.Weapon);
        }
        // Remaining stock is maxBuyCount minus item_sell_count, the same value UpdateItemBuffer
        // writes after a purchase.
        UpdateItemCount(obj, cfg.maxBuyCount - Data.item_sell_count);
    }

    /// <summary>
    /// Shared by the arena and ranking rows. It fills the name, level, rank, power and the icon of
    /// the card in data.player.card. With Rank set, it also styles the row background and rank
    /// badge.
    /// </summary>
    private void UpdataArenaPlayerData(GameObject obj, ArenaPlayer data, bool Rank = false)
    {
        UILabel name = obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel Lv = obj.transform.FindChild("Lv/Label").GetComponent<UILabel>();
        UILabel rank = obj.transform.FindChild("Rank/Label").GetComponent<UILabel>();
        UILabel BattlePoint = obj.transform.FindChild("Power/Label").GetComponent<UILabel>();
        UISprite icon = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UISprite icon_frame = obj.transform.FindChild("Icon/Frame").GetComponent<UISprite>();
        
        //默认图标为卡组第一个卡牌
        icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
        if (data.player.card != null)
        {
            Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(data.player.card.card.entry);
            if (card != null)
            {
                icon.spriteName = card.icon;
                CommonFunc.I.SetCubeFrameColor(icon_frame, card.rarity, ObjectType.Card);
            }
        }
        name.text = CommonFunc.I.ProcessMaillStr(data.player.name);
        Lv.text = "Lv." + data.player.level;
        rank.text = data.rank.ToString();
        BattlePoint.text = data.player.battle_point.ToString();

        if (Rank)
        {
            UISprite EndImg = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
            UISprite RankImg = obj.transform.FindChild("Rank/Sprite").GetComponent<UISprite>();

            // Ranks 1 to 3 get the arena floor sprite in their own tint and badge; every other
            // rank gets the plain frame in white with the fourth badge.
            if (data.rank == 1)
            {
                EndImg.atlas = ResourceManager.I.LoadUIAtlas("FrameArena");
                EndImg.spriteName = "Jj_floor5";
                EndImg.color = Top1Color;
                RankImg.spriteName = "Jj_icon1";
            }
            else if (data.rank == 2)
            {
                EndImg.atlas = ResourceManager.I.LoadUIAtlas("FrameArena");
                EndImg.spriteName = "Jj_floor5";
                EndImg.color = Top2Color;

                RankImg.spriteName = "Jj_icon2";
            }
            else if (data.rank == 3)
            {
                EndImg.atlas = ResourceManager.I.LoadUIAtlas("FrameArena");
                EndImg.spriteName = "Jj_floor5";
                EndImg.color = Top3Color;
                RankImg.spriteName = "Jj_icon3";
            }
            else
            {
                EndImg.atlas = ResourceManager.I.LoadUIAtlas("Frame");
                EndImg.spriteName = "Ui_floor1";
                EndImg.color = Color.white;
                RankImg.spriteName = "Jj_icon4";
            }
        }
    }



    /// <summary>
    /// Coroutines are stopped before the grids are emptied, so no running builder keeps adding rows
    /// into a cleared grid. Callers then start the builder for the new page.
    /// </summary>
    private void UpdatePage(Page _page)
    {
        StopAllCoroutines();

        //的次序可能改变，所以之前记录的gameObject.transform.parent就是null
        CommonFunc.I.DeleteChildItem(RankerGrid.transform);
        CommonFunc.I.DeleteChildItem(ArenaGrid.transform);
        CommonFunc.I.DeleteChildItem(ItemGrid.transform);
        // Exactly one of the three page roots is left active.
        if (_page == Page.Arena)
        {
            PageObj[(int)Page.Arena].SetActive(true);
            PageObj[(int)Page.Ranker].SetActive(false);
            PageObj[(int)Page.Shop].SetActive(false);
        }
        else if (_page == Page.Ranker)
        {
            PageObj[(int)Page.Arena].SetActive(false);
            PageObj[(int)Page.Ranker].SetActive(true);
            PageObj[(int)Page.Shop].SetActive(false);
        }
        else if (_page == Page.Shop)
        {
            PageObj[(int)Page.Arena].SetActive(false);
            PageObj[(int)Page.Ranker].SetActive(false);
            PageObj[(int)Page.Shop].SetActive(true);
        }
    }

    /// <summary>
    /// Shows the player's prestige on the shop page; called when the shop opens and after each
    /// purchase update.
    /// </summary>
    public void UpdatePrestige()
    {
        UILabel label = transform.FindChild("Shop/Label").GetComponent<UILabel>();
        label.text = Singleton<PlayerModel>.I.UserInfo.mUserInfo.prestige.ToString();
    }

    #region 按钮Onlick事件
    private void OnClickArenaPage(GameObject obj)
    {
        // Re-clicking the current tab does nothing, which avoids a full rebuild.
        if (Curpage == Page.Arena)
        {
            return;
        }
        Curpage = Page.Arena;
        UpdatePage(Page.Arena);
        // Rebuilds from the last arena data kept by UpdateData.
        StartCoroutine(InitArenaList(Data.players));
    }
    private void OnCLickRanerPage(GameObject obj)
    {
        if (Curpage == Page.Ranker)
        {
            return;
        }
        Curpage = Page.Ranker;
        UpdatePage(Page.Ranker);
        StartCoroutine(InitRankerList(RankerData));
    }

    private void OnClickShopPage(GameObject obj)
    {
        if (Curpage == Page.Shop)
        {
            return;
        }
        Curpage = Page.Shop;
        // Prestige is refreshed as the shop opens.
        UpdatePrestige();
        UpdatePage(Page.Shop);
        StartCoroutine(InitItemList(ItemDatas));
    }
    /// <summary>
    /// Undoes both top-bar changes made in onStart, opens the PVP list panel and closes this one.
    /// </summary>
    private void OnClickCancel(GameObject obj)
    {
        //回复精力一行显示。
        CommonFunc.I.ChangeTopLiTiOrJingLi(true);
        CommonFunc.I.ChangeMainUITop(true);
        UIManager.I.CreatePanel<PVPListPanel>();
        UIManager.I.ClosePanel<ArenaPanel>();
    }

    /// <summary>
    /// 挑战
    /// </summary>
    /// <param name="obj"></param>
    private void OnClickFight(GameObject obj)
    {
        Net.ArenaPlayer player = (Net.ArenaPlayer)GUIDataHolder.getData(obj);

        if ((player.rank == 1 || player.rank == 2 || player.rank == 3))
        {
            if (Data.rank > 100)
            {
                TipsDlg.I.SetText(10753);
                return;
            }
        }

        if (Singleton<PlayerModel>.I.Energy.generateVal < 5)
        {
            CommonFunc.I.BuyJingLi();
            return;
        }
        //剩余挑战时间，请刷新。
        if (Data.cd_expired > Singleton<TimeManager>.I.ServerStampTime)
        {
            //提示：剩余挑战冷却时间
            TipsDlg.I.SetText(ConfigManager.I.GetError(30));
            return;
        }
        //挑战次数已用完，挑战次数会在明日自动刷新。

        if (Singleton<PlayerModel>.I.DayLimit.arena >= 10)
        {
            //提示：挑战次数已用完。
            TipsDlg.I.SetText(ConfigManager.I.GetError(29));
            return;
        }
        
        // The arena id is stored and auto battle is forced before BeginArena is called.
        Singleton<StageManager>.I.fight_arena_id = (int)player.arenaid;
        Singleton<PlayerModel>.I.IsAutoBattle = PlayerModel.AutoBattleType.Auto;
        //挑战开始
        Singleton<StageManager>.I.BeginArena(player.player, Cfg.QuestCategory.Arena, -1);
    }
    /// <summary>
    /// Shared by both lists; opens the info panel with the name, level and deck of the player
    /// stored on the clicked button.
    /// </summary>
    private void ClickViewRanker(GameObject obj)
    {
        Net.ArenaPlayer player = (Net.ArenaPlayer)GUIDataHolder.getData(obj);
        UIManager.I.CreatePanel<ArenaPlayerInfoPanel>().UpdateData(player.player.name, player.player.level, player.player.deck);
    }
    //商品列表点击购买
    private void OnClickItem(GameObject obj)
    {
        Net.MallItem data = (Net.MallItem)GUIDataHolder.getData(obj);
        Cfg.Mall cfg = ConfigManager.I.getByEntry<Cfg.Mall>(data.mall_entry);
        if (cfg.level != Data.rank && cfg.level > 0)
        {
            TipsDlg.I.SetText(10936);
            return;
        }
        
        MallItemBuyPanel panel = UIManager.I.CreatePanel<MallItemBuyPanel>();
        panel.UpdateMallItemData(data);
    }

    private void OnClickClearCD(GameObject obj)
    {
        // A cost of 0 opens no dialog. Otherwise word 277 is filled with the cost, and confirming
        // sends the clean-cooldown request.
        int diamondCost = Formula.I.GetArenaCDCost(Data.cd_expired);
        if (diamondCost == 0)
            return;
        //花费多少金币直接清除战斗cd
        string msg = string.Format(ConfigManager.I.GetWord(277), diamondCost);
        UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(msg, ()=>{
            Singleton<SocketMgr>.I.RequestCleanArenaCd();
        });

    }

    /// <summary>
    /// Sends the request for the top list only; nothing on the panel changes here.
    /// </summary>
    private void OnRefrushRanker(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestArenaTopList();
    }
    #endregion

}
