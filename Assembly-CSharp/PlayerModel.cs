using Equipment = Net.Equipment; using Pandora = Net.Pandora; using Expedition = Net.Expedition; using Weaken = Net.Weaken; using ShopCard = Net.ShopCard;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Cfg;
using Net;
using System.Collections.LiteCollections;

/// <summary>
/// To be used as a Singleton.
/// To access the Singleton, call PlayerModel.I.......
/// </summary>
public class PlayerModel: Singleton<PlayerModel> {

    #region public members

    [NonSerialized]
    [HideInInspector]
    public DayLimit DayLimit;
    /// <summary>
    /// Regeneration state for stamina; Tick advances it every call and the Stamina setter replaces
    /// it and restarts its clock.
    /// </summary>
    AutoGenerateInfo StaminaInfo;
    AutoGenerateInfo EnergyInfo;
    Player _player;

    /// <summary>
    /// Server timestamp from which the next stamina point is counted; autoGenerate moves it forward
    /// only when at least one point is credited.
    /// </summary>
    int StaminaLastTick;
    int EnergyLastTick;

    [NonSerialized]
    [HideInInspector]
    public LiteList<DeckModel> Decks = new LiteList<DeckModel> ();
    [NonSerialized]
    [HideInInspector]
    public LiteList<CardModel> Cards = new LiteList<CardModel> ();
    [NonSerialized]
    [HideInInspector]
    public LiteList<ItemModel> Items = new LiteList<ItemModel> ();
    [NonSerialized]
    [HideInInspector]
    public LiteList<WeaponModel> Weapons = new LiteList<WeaponModel> ();
    [NonSerialized]
    [HideInInspector]
    public List<MythWeapon> MythWeapons = new List<MythWeapon> ();
    [NonSerialized]
    [HideInInspector]
    public LiteList<EquipModel> Equips = new LiteList<EquipModel> ();
    [NonSerialized]
    [HideInInspector]
    public LiteList<TaskModel> DailyTasks = new LiteList<TaskModel> ();
    [NonSerialized]
    [HideInInspector]
    public LiteList<TaskModel> MainTasks = new LiteList<TaskModel> ();
    [NonSerialized]
    [HideInInspector]
    public List<Friend> AssistList = new List<Friend> ();

    /// <summary>
    /// Clears the transient caches first, then every owned-object and task list, so Init* and
    /// Update* calls that follow start from empty lists. Mails, guild data and quest info are not
    /// touched here.
    /// </summary>
    public void ResetGameData() {
        ResetTmpData ();
        Decks.Clear ();
        Cards.Clear ();
        Items.Clear ();
        Weapons.Clear ();
        Equips.Clear ();
        MythWeapons.Clear ();
        DailyTasks.Clear ();
        MainTasks.Clear ();
    }

    public QuestModel QuestInfo {//Main And Hard
        get;
        set;
    }

    public UserInfoModel UserInfo {
        get;
        set;
    }

    public TownModel TownInfo {
        get;
        set;
    }

    public TimeInfo mTimeInfo {
        get;
        set;
    }

    public loginReward mLoginReward {
        get;
        set;
    }

    public startServerReward mStartServerReward {
        get;
        set;
    }

    public onlineReward mOnlineReward {
        get;
        set;
    }

    public checkinReward mCheckinReward {
        get;
        set;
    }

    public levelReward mLevelReward {
        get;
        set;
    }

    [NonSerialized]
    [HideInInspector]
    public KeepOnline_Event KeepOnlineEvent;
    [NonSerialized]
    [HideInInspector]
    public List<Net.MythShopItem> MythShopEntries;
    [NonSerialized]
    [HideInInspector]
    public QuestShopEvent mQuestShopEvent;

    [NonSerialized]
    [HideInInspector]
    public Pandora PandoraData;
    [NonSerialized]
    [HideInInspector]
    public TieKuangEvent TieKuangData;
    [NonSerialized]
    [HideInInspector]
    public WenzhangEvent WenzhangData;
    [NonSerialized]
    [HideInInspector]
    public DuoBaoEvent DuoBaoData;
    [NonSerialized]
    [HideInInspector]
    public PreAdventureEvent AdventureEvent;
    [NonSerialized]
    [HideInInspector]
    public EatEvent EatEvent;
    [NonSerialized]
    [HideInInspector]
    public Mine_Event MineEvent;
    [NonSerialized]
    [HideInInspector]
    public TopLevel_Event TopLevelEvent;
    [NonSerialized]
    [HideInInspector]
    public AllLogin_Event AllLoginEvent;
    [NonSerialized]
    [HideInInspector]
    public Moonlight_Event MoonLightEvent;
    [NonSerialized]
    [HideInInspector]
    public Dorsavik_Event DorsaVikEvent;
    [NonSerialized]
    [HideInInspector]
    public Recovery_Event RecoveryEvent;
    [NonSerialized]
    [HideInInspector]
    public BloodFight_Event BloodFightEvent;
    bool newChatTip = false;
    public WorldBoss_Event mWorldBoss;


    /// <summary>
    /// Stored inside the user record, so UserInfo must be set before this is read or written.
    /// </summary>
    public int ServerTime {
        get { return UserInfo.mUserInfo.time; }
        set { UserInfo.mUserInfo.time = value; }
    }

    public bool afterFight {
        get;
        set;
    }

    public Player currentPlayer {
        get {
            return _player;
        }
        set {
            _player = value;
        }
    }

    public Player currentFriend {
        get;
        set;
    }

    public bool is_debug {
        get;
        set;
    }

    void Awake() {
        InitTempCache();
    }
    #endregion

    #region time
    bool notificationDirty = true;

    /// <summary>
    /// Called with the current server time. Each call credits any whole regeneration periods for
    /// stamina and energy, at 360 seconds per point, and stores the seconds left until the next
    /// point, or -1 when the pool is full.
    /// </summary>
    public void Tick(int serverTickTime) {
        //自动恢复体力需要时间
        if (Stamina != null) {
            StaminaNeedSecond = autoGenerate(serverTickTime,Stamina,ref StaminaLastTick,360);
            EnergyNeedSecond = autoGenerate(serverTickTime,Energy,ref EnergyLastTick,360);

            // Schedules one local notification for when stamina will be full. notificationDirty
            // makes sure this happens only once per Stamina assignment, not on every tick.
            if (notificationDirty && StaminaNeedSecond > 0)
            {
                // Seconds until full: the points still missing after the next one, times 360, plus
                // the time left on the point now regenerating. Example: max 100, current 95, 120 s
                // left gives (100 - 96) * 360 + 120 = 1560 s.
                int schedule = ((Stamina.max_generateVal - (Stamina.generateVal + 1)) * 360) + StaminaNeedSecond;
                notificationDirty = false;
                NotificationManager.I.schedule(1, schedule, ConfigManager.I.GetWord(11114));
            }
        }
    }

    public int StaminaNeedSecond {
        get;
        set;
    }

    public int EnergyNeedSecond {
        get;
        set;
    }

    #endregion

    #region 角色相关

    /// <summary>
    /// Credits whole periods of kGeneratorNeedSecond that have passed since lastTick, with the
    /// saved remainder added in, and returns the seconds left until the next point. Example:
    /// lastTick 1000, now 1800, remainder 50, period 360: (800 + 50) / 360 = 2 points, remainder
    /// becomes 130, lastTick becomes 1800, and the return is 360 - 130 = 230.
    /// </summary>
    int autoGenerate(int serverTickTime, AutoGenerateInfo genreator, ref int lastTick,int kGeneratorNeedSecond) {
        if (genreator.generateVal < genreator.max_generateVal) {
            int DeltaVal = (serverTickTime - lastTick + genreator.remainder) / kGeneratorNeedSecond;

            // When less than a full period has passed, nothing is stored, so the return value
            // shrinks on each call. Example: 1100 - 1000 + 50 = 150 gives 360 - 150 = 210.
            if (DeltaVal > 0) {
                // The leftover seconds are carried in the generator itself, so partial progress
                // survives the reset of lastTick below.
                genreator.remainder = (serverTickTime - lastTick + genreator.remainder) % kGeneratorNeedSecond;
                lastTick = serverTickTime;
                genreator.generateVal += DeltaVal;

                MainUI panel = UIManager.I.GetPanel<MainUI>();
                if (panel != null)
                    panel.UpdatePhysical();
            }

            return kGeneratorNeedSecond - (serverTickTime - lastTick + genreator.remainder);
        } else {
            // A full pool reports -1, and Tick uses that to skip the notification.
            return -1;
        }

    }

    public int Exp {
        get { return UserInfo.mUserInfo.exp; }
        set { UserInfo.mUserInfo.exp = value; }
    }

    public int VipExp {
        get { return UserInfo.mUserInfo.vip_exp; }
        // Assigns an absolute VIP experience value and refreshes the VIP display on MainUI if that
        // panel is open.
        set {
            UserInfo.mUserInfo.vip_exp = value;
            var panel = UIManager.I.GetPanel<MainUI>();
            if (panel != null) {
                panel.UpdateVIP();
            }
        }
    }

    public string Name {
        get {
            // The raw name goes through GetMaskWord before it is returned, so callers get the
            // masked form rather than the stored string.
            return ConfigManager.I.GetMaskWord(UserInfo.mUserInfo.name);
        }
    }

    public int Level {
        get {
            return UserInfo.mUserInfo.level;
        }
        // Only a rise in level runs the level-up effects: a delayed level-up panel, a town feature
        // check, and BralezaBI and PayMgr callbacks. Equal or lower values are just stored. The
        // MainUI rank display is refreshed in both cases.
        set {
            // Returns without storing anything while the user record or the managers are not set
            // up yet, for example during startup.
            if (UserInfo == null || UIManager.I == null || PlayerModel.I == null) {
                return;
            }
            if (value - UserInfo.mUserInfo.level > 0) {
                int OldLev = UserInfo.mUserInfo.level;
                UserInfo.mUserInfo.level = value;

                // The stamina cap is read before any new stamina data arrives, so the level-up
                // panel can show the old cap next to the new one.
                int OldMaxTili = PlayerModel.I.Stamina.max_generateVal;

                // The panel opens 1.5 seconds later, and the lambda captures the old level and old
                // cap from this call.
                ScheduleMgr.I.schedule(1.5f, (int event_id) => {
                    UIManager.I.CreatePanel<PlayerLevUpPanel>().UpdateData(OldLev, OldMaxTili);
                });


                // Asks the town scene to recheck which features the new level unlocks, but only
                // when an object named "Func" carrying TownSceneCtrl is in the scene.
                GameObject func = GameObject.Find("Func");
                if (func != null && func.GetComponent<TownSceneCtrl>() != null) {
                    func.GetComponent<TownSceneCtrl>().CheckOpenFunc();
                }

                BralezaBI.I.PlayerLevelup(value);
                PayMgr.I.onLevelup(UserInfo.mUserInfo.playerid);
            } else {
                UserInfo.mUserInfo.level = value;
            }

            var panel = UIManager.I.GetPanel<MainUI>();

            if (panel != null) {
                panel.UpdateRank();
            }
        }
    }

    public AutoGenerateInfo Stamina {
        get {
            return StaminaInfo;
        }
        // Assigning new stamina data restarts the regeneration clock at the current server time
        // and sets notificationDirty, so the next Tick schedules a new full-stamina notification.
        set {
            StaminaLastTick = TimeManager.I.ServerStampTime;
            StaminaInfo = value;
            MainUI mainPanel = UIManager.I.GetPanel<MainUI>();
            if(null != mainPanel)
            {
                mainPanel.UpdatePhysical();
            }
            notificationDirty = true;
        }
    }

    public AutoGenerateInfo Energy {
        get {
            return EnergyInfo;
        }
        // Same as the Stamina setter, except that it does not set notificationDirty, so energy
        // changes never reschedule the notification.
        set {
            EnergyLastTick = TimeManager.I.ServerStampTime;
            EnergyInfo = value;
            MainUI mainPanel = UIManager.I.GetPanel<MainUI>();
            if (null != mainPanel)
            {
                mainPanel.UpdatePhysical();
            }
        }
    }

    /// <summary>
    /// Returns the experience needed for the next VIP level, looked up by entry number. At the top
    /// level the entry is clamped to the list size. Example: with 10 VIP rows, level 3 reads entry
    /// 4 and level 10 reads entry 10. Returns 0 if no row exists.
    /// </summary>
    public int NextVIPExp {
        get {
            ArrayList vipList = ConfigManager.I.getList<VIP>();
            int nextLevel = VIPLevel + 1;
            if (nextLevel > vipList.Count)
                nextLevel = vipList.Count;
            VIP viptable = ConfigManager.I.getByEntry<VIP>(nextLevel);
            if (viptable == null)
                return 0;
            else
                return viptable.exp;
        }
    }

    /// <summary>
    /// Derived on every read from the stored VIP experience and the VIP config table. Returns 0
    /// before the user record is loaded.
    /// </summary>
    public int VIPLevel {
        get {
            if (UserInfo.mUserInfo == null)
                return 0;
            else
                return GetVIPLevel (UserInfo.mUserInfo.vip_exp);
        }
    }
    #endregion

    #region 数值
    /// <summary>
    /// Applies a server reward snapshot. Each currency field is assigned the value from the
    /// message, not added to the current one, so the message must carry totals. Setters with side
    /// effects run too: Level may open the level-up panel, and BuildPoint refreshes the guild
    /// panel. The diamond value is passed to BralezaBI.I.Economy together with the source tag
    /// before anything else is applied.
    /// </summary>
    public void UpdateReward(DropReward _data, string source) {
        BralezaBI.I.Economy(_data.diamond, source);

        Diamond = _data.diamond;
        Money = _data.money;
        Stone = _data.stone;
        Exp = _data.exp;
        VipExp = _data.vip_exp;
        Level = _data.level;
        Dust = _data.dust;
        Conquer = _data.conquer;
        BuildPoint = _data.buildpoint;
        UpdateEquipments (_data.equips);
        UpdateItems (_data.items);
        UpdateFullWeapons (_data.weapons);
        UpdateFullCards (_data.cards);
    }

    public int CurTitleEntry {
        get;
        set;
    }

    /// <summary>
    /// Maps VIP experience to a level with the VIP config list. At or above the last row's
    /// threshold, the last row's level is returned at once. Otherwise the last row in list order
    /// whose exp is reached wins. Example: thresholds 0, 100, 500 and 250 exp give the row with
    /// threshold 100. Returns 0 when no threshold is reached.
    /// </summary>
    public int GetVIPLevel(int VipExp) {

        ArrayList vipList = ConfigManager.I.getList<VIP> ();

        VIP viptable = null;
        int iVipCurExp = VipExp;
        var lastItem = vipList[vipList.Count-1] as VIP;
        if(iVipCurExp >= lastItem.exp)
        {
            return lastItem.level;
        }
        foreach (VIP item in vipList) {
            if (iVipCurExp >= item.exp) {
                viptable = item;
            }
        }
        if (viptable != null)
            return viptable.level;
        else
            return 0;
    }

    /// <summary>
    /// Passing -1 means the player's current VIP level. When no row matches, a warning is logged
    /// and config entry 1 is returned, so callers get a row whenever entry 1 exists.
    /// </summary>
    public VIPRight GetVipRight(int _viplevel = -1) {
        ArrayList vipList = ConfigManager.I.getList<VIPRight>();
        int vipLevel = 0;
        if (_viplevel == -1) {
            vipLevel = VIPLevel;
        } else {
            vipLevel = _viplevel;
        }

        foreach (VIPRight item in vipList) {
            if (item.level == vipLevel)
                return item;

        }
        Debug.LogWarning ("VIPRight Cfg Error! Vip lev is " + vipLevel);
        return  ConfigManager.I.getByEntry<VIPRight> (1);
    }

    /// <summary>
    /// Collects every VIPRight row for the current VIP level; the list is empty if there are none.
    /// </summary>
    public List<VIPRight> GetVipRightList() {
        ArrayList vipList = ConfigManager.I.getList<VIPRight>();
        List<VIPRight> VipCfgs = new List<VIPRight> ();
        foreach (VIPRight item in vipList) {
            if (item.level == VIPLevel)
                VipCfgs.Add (item);

        }
        return VipCfgs;

    }

    /// <summary>
    /// Writes the level directly, without the level-up effects or UI refresh of the Level setter.
    /// </summary>
    public void UpdateLevel(int _val) {
        UserInfo.mUserInfo.level = _val;
    }

    public void UpdateExp(int _val) {
        UserInfo.mUserInfo.exp = _val;
    }

    /// <summary>
    /// A raw pass-through to the user record; unlike Money and Diamond, nothing on screen is
    /// refreshed.
    /// </summary>
    public long Dust {
        get { return UserInfo.mUserInfo.dust; }
        set { UserInfo.mUserInfo.dust = value; }
    }

    /// <summary>
    /// Assigns the total and refreshes the currency display on MainUI when that panel is open.
    /// </summary>
    public long Money {
        get { return UserInfo.mUserInfo.money; }
        set {
            UserInfo.mUserInfo.money = value;
            MainUI mainPanel = UIManager.I.GetPanel<MainUI>();
            if (null != mainPanel)
            {
                mainPanel.UpdateMoney();
            }
        }
    }

    /// <summary>
    /// Adds to the stored money without refreshing any UI, unlike the Money setter.
    /// </summary>
    public void AddMoney(int _val) {
        UserInfo.mUserInfo.money += _val;
    }
        
    public int Lucky {
        get { return UserInfo.mUserInfo.lucky; }
        set { UserInfo.mUserInfo.lucky = value;}
    }

    public int DuoBaoRes {
        get { return UserInfo.mUserInfo.duobao; }
        set { UserInfo.mUserInfo.duobao = value;}
    }

    public long Stone {
        get { return UserInfo.mUserInfo.stone; }
        set { UserInfo.mUserInfo.stone = value; }
    }

    public void AddStone(int _val) {
        UserInfo.mUserInfo.stone += _val;
    }
        
    /// <summary>
    /// Shares MainUI.UpdateMoney with Money, so one call refreshes both currency displays.
    /// </summary>
    public int Diamond {
        get { return UserInfo.mUserInfo.diamond; }
        set { 
            UserInfo.mUserInfo.diamond = value;
            MainUI mainPanel = UIManager.I.GetPanel<MainUI>();
            if (null != mainPanel)
            {
                mainPanel.UpdateMoney();
            }
        }
    }

    public int Prestige {
        get { return UserInfo.mUserInfo.prestige; }
        set { UserInfo.mUserInfo.prestige = value; }
    }

    public int Conquer {
        get { return UserInfo.mUserInfo.conquer; }
        set {UserInfo.mUserInfo.conquer = value;}
    }

    /// <summary>
    /// Adds to the stored diamonds without refreshing any UI.
    /// </summary>
    public void AddDiamond(int _val) {
        UserInfo.mUserInfo.diamond += _val;
    }

    #endregion
    #region for indicator
    /// <summary>
    /// Returns the value captured by the last GetOldBattlePointData call, or 0 if it has never been
    /// called.
    /// </summary>
    public int OldBattlePoint {
        get {
            return mOldBattlePoint;
        }
    }

    /// <summary>
    /// Captures the current deck's battle point, so a later GetBattlePoint can be compared with it
    /// to show a change.
    /// </summary>
    public int GetOldBattlePointData() {
        mOldBattlePoint = GetBattlePoint ();

        return mOldBattlePoint;
    }

    /// <summary>
    /// Sums BattlePoint over the non-null cards in currentDeck. Returns 0 when no deck exists.
    /// </summary>
    public int GetBattlePoint() {
        int BattlePoint = 0;
        if (currentDeck == null) {
            return 0;
        }
        foreach (CardModel item in currentDeck.CardList) {
            if (item != null)
                BattlePoint += item.BattlePoint;

        }
        return BattlePoint;
    }

    int mOldBattlePoint = 0;
    #endregion
    #region 内购
    public FirstBuyEvent FirstBuy {
        get;
        set;
    }

    public CostDiamondEvent CostDiamond {
        get;
        set;
    }

    public AllBuyEvent AllBuy {
        get;
        set;
    }

    public SingleBuyEvent SingleBuy {
        get;
        set;
    }

    public MonthCardEvent mMonthCardEvent {
        get;
        set;
    }

    public TurnTableEvent mTurnTable {
        get;
        set;
    }

    public SevenDayEvent mSevenDay {
        get;
        set;
    }
    #endregion
    #region 公会
    [NonSerialized]
    [HideInInspector]
    public List<ShopItem> GuildAdvanceItems = new List<ShopItem> ();
    [NonSerialized]
    [HideInInspector]
    public List<ShopItem> GuildNormalItems = new List<ShopItem> ();

    public Net.Guild guildInfo {
        get;
        set;
    }

    public GuildBossInfo guildBossInfo {
        get;
        set;
    }

    /// <summary>
    /// Write-only. Stores the value on the player's own guild member record and refreshes
    /// GuildMainPanel when it is open. It does nothing when the player has no guild record.
    /// </summary>
    public int BuildPoint {
        set {
            UpdateBuildPoint (value);
            var panel = UIManager.I.GetPanel<GuildMainPanel> ();
            if (panel != null) {
                panel.UpdateData ();
            }
        }
    }

    public void UpdateBuildPoint(int _newData) {
        GuildMember member = GetMyGuildMemberInfo ();
        if (member != null) {
            member.buildpoint = _newData;
        }
    }

    /// <summary>
    /// Reads build points from the player's own guild member record; returns 0 when the player is
    /// not in a loaded guild.
    /// </summary>
    public int GetGuildPoint() {
        GuildMember member = GetMyGuildMemberInfo ();
        if (member == null)
            return 0;
        else
            return member.buildpoint;
    }

    /// <summary>
    /// Replaces both shop lists with the lists passed in; they are not copied.
    /// </summary>
    public void UpdateGuildShop(List<ShopItem> _AdvanceList, List<ShopItem> _NormalList) {
        GuildAdvanceItems = _AdvanceList;
        GuildNormalItems = _NormalList;
    }
        
    /// <summary>
    /// Finds the player's own member entry by comparing player ids. Returns null when no guild is
    /// loaded or the player is not listed.
    /// </summary>
    public GuildMember GetMyGuildMemberInfo() {
        if (guildInfo == null)
            return null;
        foreach (GuildMember item in guildInfo.members) {
            if (item.player.playerid == UserInfo.mUserInfo.playerid) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// True only when the player's own member entry has job 0 or 2. guildInfo must be loaded, since
    /// it is read here without a null check.
    /// </summary>
    public bool isHaveGuildLimits() {

        foreach (GuildMember item in guildInfo.members) {
            if (item.player.playerid == UserInfo.mUserInfo.playerid) {
                if (item.job == 0 || item.job == 2) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the first member with job 0; isHaveGuildLimits treats that same job value as having
    /// rights.
    /// </summary>
    public GuildMember GetGuildLeader() {
        foreach (GuildMember item in guildInfo.members) {
            if (item.job == 0) {
                return item;
            }
        }
        return null;
    }

    public GuildMember GetGuildMember(int PlayerId) {
        foreach (GuildMember item in guildInfo.members) {
            if (item.player.playerid == PlayerId) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Scans the whole member list and removes the last entry with the matching id, logging a
    /// warning when none is found.
    /// </summary>
    public void DeleteGuildMember(int _playerId) {
        GuildMember del = null;
        foreach (GuildMember item in guildInfo.members) {
            if (item.player.playerid == _playerId) {
                del = item;
            }
        }
        if (del != null)
            guildInfo.members.Remove (del);
        else
            Debug.LogWarning ("ID:" + _playerId + " is not Exist!!");
    }

    /// <summary>
    /// Comparison for sorting members by the battle point of their card, highest first (member2
    /// minus member1). Each call builds two CardModel objects to get the values.
    /// </summary>
    static int SortGuildMemberByBattlePoint(GuildMember member1, GuildMember member2){
        CardModel info1 = new CardModel (member1.player.card);
        CardModel info2 = new CardModel (member2.player.card);
        return info2.BattlePoint-info1.BattlePoint;
    }
    //取到工会助战卡牌
    public GuildMember GetTopGuildMember() {

        // Picks the member whose id equals the guild's donate_player_id; returns null when no one
        // matches.
        foreach (GuildMember item in guildInfo.members) {
            if (item.player.playerid == guildInfo.donate_player_id) {
                return item;
            }
        }
        return null;
    }
    #endregion
    #region 卡片相关

    /// <summary>
    /// Checks whether a card's group bonus applies. Each of the four conditions holds on its own
    /// when the group leaves it unset (value 0 or less). The weapon condition needs the card's
    /// weapon entry to be one of the weapons configured for the group's originalId. Each member
    /// condition needs a card with that entry in the current deck, or, when cardSlot is 0 or more,
    /// in any partner deck. All four must hold.
    /// </summary>
    public bool CheckCardGroup(CardModel curCard, CardGroup group, int cardSlot) {
        bool WeaponCheck = false;
        bool Card1Check = false;
        bool Card2Check = false;
        bool Card3Check = false;
        if (group.originalId > 0) {
            LiteList<Cfg.Weapon> AllWeaponList = ConfigManager.I.getWeaponByOriginal(group.originalId);
            for (int i = 0; i < AllWeaponList.Count; i++) {
                Cfg.Weapon wpitem = AllWeaponList [i];
                if (wpitem.entry == curCard.WeaponEntry) {
                    WeaponCheck = true;
                }
            }
        } else {
            WeaponCheck = true;
        }
        if (group.member1cardEntry > 0) {
            bool IsInPartner = false;
            // A negative cardSlot turns off the partner-deck check, so only the current deck
            // counts.
            if (cardSlot >= 0) {
                IsInPartner = CardIsInPartner (group.member1cardEntry, cardSlot);
            }
            Card1Check = CardIsInDeck (group.member1cardEntry) || IsInPartner;
        } else {
            Card1Check = true;
        }
        if (group.member2cardEntry > 0) {
            bool IsInPartner = false;
            if (cardSlot >= 0) {
                IsInPartner = CardIsInPartner (group.member2cardEntry, cardSlot);
            }
            Card2Check = CardIsInDeck (group.member2cardEntry) || IsInPartner;
        } else {
            Card2Check = true;
        }
        if (group.member3cardEntry > 0) {
            bool IsInPartner = false;
            if (cardSlot >= 0) {
                IsInPartner = CardIsInPartner (group.member3cardEntry, cardSlot);
            }
            Card3Check = CardIsInDeck (group.member3cardEntry) || IsInPartner;
        } else {
            Card3Check = true;
        }

        if (!WeaponCheck || !Card1Check || !Card2Check || !Card3Check) {
            return false;
        } else {
            return true;
        }
    }

    /// <summary>
    /// Stores the weapon id on the first card with that id and hands the card the matching
    /// WeaponModel. If the id is not in Weapons, GetWeaponById returns null and that null is passed
    /// on. Logs a warning when no card matches.
    /// </summary>
    public void UpdateCardWeapon(int Cardid, int WeaponId) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel item = Cards[i];
            if (item.NetCard.cardid == Cardid) {
                item.NetCard.weaponid = WeaponId;
                item.ChangeWeapon (GetWeaponById (WeaponId));
                return;
            }
        }
        Debug.LogWarning ("Card Weapon Is Error,Card id & WeaponId is " + Cardid + "   &  " + WeaponId);
    }

    public CardModel GetCardById(int id) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel item = Cards[i];
            if (item.NetCard.cardid == id) {
                return item;
            }
        }
        return null;
    }

    public CardModel GetCardByEntry(int entry) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel item = Cards[i];
            // Matches by config entry, so with several copies of one card the first in list order
            // is returned.
            if (item.CfgCard.entry == entry) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// A shop purchase can carry a card, a weapon and an item together; each part present is merged
    /// into the local lists on its own.
    /// </summary>
    public void UpdateShopCard(ShopCard card) {
        if (card.card != null)
            UpdateFullCard (card.card);
        if (card.weapon != null)
            UpdateFullWeapon (card.weapon);
        if(card.item != null)
            UpdateItem(new ItemModel(card.item));
    }

    /// <summary>
    /// Merges the card's equipment first, then its weapon, then the card itself.
    /// </summary>
    public void UpdateFullCard(CardFull _fullData) {
        foreach (Equipment item in _fullData.equips) {
            UpdateEquipment (item);
        }
        UpdateFullWeapon (_fullData.weapon);
        UpdateCard (_fullData);
    }

    /// <summary>
    /// A null list is ignored here, while UpdateFullWeapons has no such check.
    /// </summary>
    public void UpdateFullCards(List<CardFull> _fullDatas) {
        if (_fullDatas == null)
            return;
        foreach (CardFull item in _fullDatas) {
            UpdateFullCard (item);
        }
    }

    /// <summary>
    /// Removes the first card with the given id; nothing happens when the id is not found.
    /// </summary>
    public void DeleteCard(int _cardid) {
        CardModel del = null;
        for (int i = 0; i < Cards.Count; i++) {
            CardModel model = Cards[i];
            if (model.NetCard.cardid == _cardid) {
                del = model;
                break;
            }
        }
        if (del != null) {
            Cards.Remove(del);
        }
    }

    /// <summary>
    /// Inserts or refreshes one card. Records with an id of 0 or less are ignored. An existing card
    /// keeps the same CardModel object and only gets new server data and a new Setup(true), so
    /// references to it held by decks and the UI stay valid.
    /// </summary>
    void UpdateCard(CardFull netCardFull) {
        if (netCardFull == null) {
            return;
        }
        Net.Card _netcard = netCardFull.card;
        selveVanCard _moneCard = netCardFull.mofuncard;

        if (_netcard.cardid <= 0) {
            return;
        }

        CardModel model = GetCardById(_netcard.cardid);
        if (model == null) {
            CardModel data = new CardModel(netCardFull);
            Cards.Add(data);
        } else {
            // The loop finds the position of the card GetCardById already found, so the indexer
            // below writes to that same object.
            int index = 0;
            for (int i = 0; i < Cards.Count; i++) {
                CardModel item = Cards[i];
                if (item.NetCard.cardid == _netcard.cardid) {
                    break ;
                }
                index++;
            }
            Cards[index].FullData = netCardFull;
            Cards[index].NetCard = _netcard;
            Cards[index].NetSelveVanCard = _moneCard;
            Cards[index].Setup(true);
        }
    }
    #endregion
    #region 任务相关
    /// <summary>
    /// Builds a TaskModel for every daily task in config whose required level the player has
    /// reached, and copies finish state and times from the matching server record. Tasks the server
    /// did not send keep TaskModel's defaults. The list is appended to, not cleared; ResetGameData
    /// clears it.
    /// </summary>
    public void UpdateDailyTaskInfo(List<TaskInfo> tasks) {
        foreach (Cfg.Task cfgTask in  ConfigManager.I.getList<Cfg.Task>()) {
            if (cfgTask.taskGroupType == Cfg.TaskGroupType.TGT_DAILY && cfgTask.playerLevel <= UserInfo.mUserInfo.level) {
                TaskModel model = new TaskModel(cfgTask.entry);
                foreach (TaskInfo netTask in tasks ) {
                    if (netTask.task_entry == model.task_entry) {
                        model.isFinish = netTask.is_finish;
                        model.times = netTask.times;
                        break;
                    }
                }
                DailyTasks.Add(model);
            }
        }
    }

    /// <summary>
    /// Same as UpdateDailyTaskInfo, but for main-line tasks and the MainTasks list.
    /// </summary>
    public void UpdateMainTaskInfo(List<TaskInfo> tasks) {
        foreach (Cfg.Task cfgTask in  ConfigManager.I.getList<Cfg.Task>()) {
            if (cfgTask.taskGroupType == Cfg.TaskGroupType.TGT_MAIN && cfgTask.playerLevel <= UserInfo.mUserInfo.level) {
                TaskModel model = new TaskModel(cfgTask.entry);
                foreach (TaskInfo netTask in tasks ) {
                    if (netTask.task_entry == model.task_entry) {
                        model.isFinish = netTask.is_finish;
                        model.times = netTask.times;
                        break;
                    }
                }
                MainTasks.Add(model);
            }
        }
    }
    #endregion
    #region 装备相关
    /// <summary>
    /// Replaces every equipment model with new ones built from the full server list.
    /// </summary>
    public void InitEquips(List<Equipment> fullDatas) {
        Equips.Clear();
        foreach (Equipment item in fullDatas) {
            Equips.Add(new EquipModel(item));
        }
    }

    /// <summary>
    /// Removes each listed id that is found and logs a warning for each id that is not.
    /// </summary>
    public void DeleteEquips(List<int> _list) {
        foreach (int item in _list) {
            EquipModel del = GetEquipment(item);
            if (del != null)
                Equips.Remove(del);
            else
                Debug.LogWarning(" Error . Id Is" + item);
        }
    }

    /// <summary>
    /// Looks up the model by id and removes it when an equipment with the same id is in Equips;
    /// otherwise it logs a warning.
    /// </summary>
    public void DelEquipment(int id) {
        EquipModel mfind = GetEquipment(id);
        EquipModel curdata = null;
        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (item.NetEquip.equip_id == mfind.NetEquip.equip_id) {
                curdata = mfind;
            }
        }
        if (curdata != null)
            Equips.Remove(curdata);
        else
            Debug.LogWarning("Data is null!");
    }

    /// <summary>
    /// Removes the passed model object itself after confirming that an equipment with the same id
    /// is in the list.
    /// </summary>
    public void DelEquipment(EquipModel equ) {
        EquipModel curdata = null;
        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (item.NetEquip.equip_id == equ.NetEquip.equip_id) {
                curdata = equ;
            }
        }
        if (curdata != null)
            Equips.Remove(curdata);
        else
            Debug.LogWarning("Data is null!");
    }

    /// <summary>
    /// Inserts or refreshes by equip_id. A match is updated in place and Setup is called again, so
    /// references held by cards stay valid. Null input is ignored.
    /// </summary>
    public void UpdateEquipment(Equipment _data) {
        if (_data == null) {
            return;
        }
        bool isExit = false;

        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (item.NetEquip.equip_id == _data.equip_id) {
                isExit = true;
                item.NetEquip = _data;
                item.Setup();
            }
        }
        if (!isExit) {
            Equips.Add(new EquipModel(_data));
		}
		 
    }

    /// <summary>
    /// Skips records with an id of 0 or less before merging each remaining one.
    /// </summary>
    public void UpdateEquipments(List<Equipment> _datas) {
        foreach (Equipment item in _datas) {
            if (item.equip_id <= 0)
                continue;
            UpdateEquipment(item);
        }
    }

    /// <summary>
    /// True when any card other than _ExceptCard lists this equipment id. Passing the card being
    /// edited lets its own equipment count as free.
    /// </summary>
    public bool EquipAreUsed(EquipModel _data, CardModel _ExceptCard = null) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel itemCard = Cards[i];
            if (_ExceptCard != null && _ExceptCard.NetCard.cardid == itemCard.NetCard.cardid)
                continue;
            foreach (int item in itemCard.NetCard.equips_id) {
                if (item == _data.NetEquip.equip_id) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the id of the first card holding the equipment, or 0 when no card holds it.
    /// </summary>
    public int GetEquipUsedCardId(EquipModel _data) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel itemCard = Cards[i];

            foreach (int item in itemCard.NetCard.equips_id) {
                if (item == _data.NetEquip.equip_id) {
                    return itemCard.NetCard.cardid;
                }
            }
        }
        return 0;
    }

    public CardModel GetEquipCard(int EquipID) {
        for (int i = 0; i < PlayerModel.I.Cards.Count; i++) {
            CardModel curCard = PlayerModel.I.Cards[i];
            foreach (int item in curCard.NetCard.equips_id) {
                if (item == EquipID) {
                    return curCard;
                }
            }
        }
        return null;
    }

    public EquipModel GetEquipment(int EquipID) {
        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (item.NetEquip.equip_id == EquipID) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Counts equipment with the given config entry. When Equiped is true, items worn by any card
    /// are left out, so the count is of free copies only. exceptData is always left out. Example:
    /// three copies, one worn, Equiped true gives 2.
    /// </summary>
    public int GetEquipCntByEntry(int Entry, bool Equiped = true, EquipModel exceptData = null) {
        int Ret = 0;
        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (Equiped) {
                if (EquipAreUsed (item, null))
                    continue;
            }
            if (exceptData != null) {
                if (exceptData.NetEquip.equip_id == item.NetEquip.equip_id) {
                    continue;
                }
            }
            if (item.CfgEquip.entry == Entry) {
                Ret += 1;
            }
        }
        return Ret;
    }

    /// <summary>
    /// Same filters as GetEquipCntByEntry, but returns the first matching model instead of a count.
    /// </summary>
    public EquipModel GetEquipmentByEntry(int Entry, bool Equiped = true, EquipModel exceptData = null) {
        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (Equiped) {
                if (EquipAreUsed (item, null))
                    continue;
            }
            if (exceptData != null) {
                if (exceptData.NetEquip.equip_id == item.NetEquip.equip_id) {
                    continue;
                }
            }
            if (item.CfgEquip.entry == Entry) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Replaces the card's server id list and its EquipmentList from _EquipIds, then recalculates
    /// the card. The card must exist, since it is used without a null check. Ids not in Equips
    /// reach ChangeEquipment as null.
    /// </summary>
    public void ChangeCardEquipment(int _cardId, List<int> _EquipIds) {
        CardModel card = GetCardById(_cardId);
        card.NetCard.equips_id.Clear();
        _EquipIds.ForEach(obj=>card.NetCard.equips_id.Add(obj));

        card.EquipmentList.Clear();
        foreach (int item in _EquipIds) {
            card.ChangeEquipment(GetEquipment(item));
        }
        card.RefrushData();
    }

    /// <summary>
    /// Clears both the id list and the model list before recalculating, so the card ends up with no
    /// equipment.
    /// </summary>
    public void UnLoadCardEquipment(int _cardId) {
        CardModel card = GetCardById(_cardId);
        card.NetCard.equips_id.Clear();
        card.EquipmentList.Clear();
        card.RefrushData();
    }
        
    /// <summary>
    /// True when a free piece of the given type exists that auto-equip may use. Items without
    /// canAutoEquip and items worn by other cards are skipped.
    /// </summary>
    public bool HaveEquipmentbyType(EquipmentType _type, CardModel _ExceptCard = null) {
        for (int i = 0; i < Equips.Count; i++) {
            EquipModel item = Equips[i];
            if (!item.CfgEquip.canAutoEquip) {
                continue;
            }
            if (EquipAreUsed(item, _ExceptCard))
                continue;
            if (item.CfgEquip.equipmentType == _type) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Overwrites the equipment's refactor entries by position, starting at 0, then calls Setup
    /// again. The equipment must exist and already hold at least as many refactor entries as
    /// newData, because indexed assignment does not add entries.
    /// </summary>
    public void UpdateEquipRefactor(int EquId, List<EquipRefactor> newData) {
        EquipModel model = GetEquipment(EquId);
        int index = 0;
        foreach (EquipRefactor item in newData) {
            model.NetEquip.refactors [index] = item;
            index++;
        }
        model.Setup();
    }

    #endregion
    #region 武器相关
    /// <summary>
    /// Returns the first card whose weaponid equals id, or null.
    /// </summary>
    public CardModel GetEquWeaponCard(int id) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel item = Cards[i];
            if (item.NetCard.weaponid == id) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// True when any card other than _ExceptCard has this weapon equipped.
    /// </summary>
    public bool WeaponsAreUsed(WeaponModel _data, CardModel _ExceptCard = null) {
        for (int i = 0; i < Cards.Count; i++) {
            CardModel item = Cards[i];
            if (_ExceptCard != null && _ExceptCard.NetCard.cardid == item.NetCard.cardid)
                continue;
            if (item.NetCard.weaponid == _data.NetWeapon.weaponid) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Inserts or replaces the myth record by weaponid. The index counts up until the first match,
    /// so the replacement lands on that entry.
    /// </summary>
    public void UpdateWeaponMyth(MythWeapon _mythWeapon) {
        int index = 0;
        bool isExist = false;
        foreach (MythWeapon item in MythWeapons) {
            if (item.weaponid == _mythWeapon.weaponid) {
                isExist = true;
                break;
            }
            index++;
        }
        if (!isExist) {
            MythWeapons.Add(_mythWeapon);
        } else {
            MythWeapons [index] = _mythWeapon;
        }
    }

    public WeaponModel GetWeaponById(int id) {
        foreach (WeaponModel item in Weapons) {
            if (item.NetWeapon.weaponid == id) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Counts weapons with the given config entry. ExcpetData is always left out, and when Equiped
    /// is true, weapons equipped on any card are left out as well.
    /// </summary>
    public int GetWeaponNumByEntry(int _entry, WeaponModel ExcpetData = null, bool Equiped = true) {
        if (Weapons == null)
            return 0;
        int ItemNum = 0;
        for (int i = 0; i < Weapons.Count; i++) {
            WeaponModel item = Weapons [i];
            if (ExcpetData != null && ExcpetData.NetWeapon.weaponid == item.NetWeapon.weaponid)
                continue;
            if (Equiped) {
                if (WeaponsAreUsed (item))
                    continue;
            }
            if (item.CfgWeapon.entry == _entry)
                ItemNum++;
        }
        return ItemNum;
    }

    /// <summary>
    /// Rebuilds Weapons and MythWeapons in the same pass, so both lists follow the order of the
    /// server list.
    /// </summary>
    public void InitWeapons(List<FullWeapon> fullDatas) {
        Weapons.Clear();
        MythWeapons.Clear();
        foreach (FullWeapon item in fullDatas) {
            MythWeapons.Add(item.mythWeapon);
            Weapons.Add(new WeaponModel(item.weapon));
        }
    }

    public MythWeapon GetWeaponMyth(int _weaponId) {

        foreach (MythWeapon item in MythWeapons) {
            if (item.weaponid == _weaponId) {
                return item;
            }
        }
        return null;
    }

    public void DeleteWeapons(List<int> _list) {
        foreach (int item in _list) {
            WeaponModel del = GetWeaponById(item);
            if (del != null)
                Weapons.Remove(del);
            else
                Debug.LogWarning("DeleteWeapons is Error . Id Is" + item);
        }
    }

    public void UpdateWeapon(Net.Weapon _data) {
        if (_data == null) {
            return;
        }
        bool isExist = false;

        foreach (WeaponModel item in Weapons) {
            if (item.NetWeapon.weaponid == _data.weaponid) {
                isExist = true;
                item.NetWeapon = _data;
                item.Setup();
            }
        }
        if (!isExist) {
            Weapons.Add(new WeaponModel(_data));
        }
    }

    /// <summary>
    /// Adds a new model for each weapon with a positive id, without checking for an existing one.
    /// UpdateWeapon is the method that inserts or refreshes.
    /// </summary>
    public void UpdateWeapons(List<Net.Weapon> _weaponList) {
        AddWeapons(_weaponList);
    }

    public void AddWeapons(List<Net.Weapon> _weaponList) {
        foreach (Net.Weapon item in _weaponList) {
            if (item.weaponid <= 0)
                continue;
            Weapons.Add(new WeaponModel(item));
        }
    }

    public void AddWeapon(WeaponModel _data) {
        Weapons.Add(_data);
    }

    /// <summary>
    /// A null record is ignored. Otherwise the weapon and its myth data are merged by weapon id.
    /// </summary>
    public void UpdateFullWeapon(FullWeapon _fullData) {
        if (_fullData == null)
            return;
        UpdateWeapon(_fullData.weapon);
        UpdateWeaponMyth(_fullData.mythWeapon);
    }

    public void UpdateFullWeapons(List<FullWeapon> _fullDatas) {
        foreach (FullWeapon item in _fullDatas) {
            UpdateFullWeapon(item);
        }
    }
    #endregion
    #region 道具相关
    public Cfg.CrystalType GemBagType;

    /// <summary>
    /// Finds an owned item whose config links to the given weapon entry; items with no config are
    /// skipped.
    /// </summary>
    public ItemModel GetItemWeaponChip(int Entry) {
        for (int i = 0; i < Items.Count; i++) {
            ItemModel item = Items[i];
            if ((item.CfgItem != null) && (item.CfgItem.weaponEntry == Entry)) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Searches the item config table, not the owned items, so it finds the chip item definition
    /// even when none is owned.
    /// </summary>
    public Cfg.Item GetCfgWeaponChip(int Entry) {
        foreach (Cfg.Item item in ConfigManager.I.getList<Cfg.Item>()) {
            if (item.weaponEntry == Entry) {
                return item;
            }
        }
        return null;
    }

    public Cfg.Item GetCfgCardChip(int CardEntry) {
        foreach (Cfg.Item item in ConfigManager.I.getList<Cfg.Item>()) {
            if (item.cardEntry == CardEntry) {
                return item;
            }
        }
        return null;
    }

    public ItemModel GetItemCardChip(int CardEntry) {
        foreach (ItemModel item in Items) {
            if (item.CfgItem != null && item.CfgItem.cardEntry == CardEntry) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// An item id of 0 or less marks a deletion. DelItem then matches by config entry, since there
    /// is no id to match. Every other record is merged with UpdateItem.
    /// </summary>
    public void UpdateItems(List<Net.Item> _itemList) {
        foreach (Net.Item item in _itemList) {
            if (item.itemid <= 0) {//删除
                DelItem(new ItemModel(item));
                continue;
            }
            UpdateItem(new ItemModel(item));
        }
    }

    /// <summary>
    /// Clears first, so the list matches the server list exactly.
    /// </summary>
    public void InitItemList(List<Net.Item> _itemList) {
        Items.Clear();
        UpdateItems(_itemList);
    }

    public ItemModel GetItemByEntry(int Entry) {
        for (int i=0; i<Items.Count;i ++){
            ItemModel item = Items[i];
            if (item.CfgItem == null) {
                Debug.LogWarning("Cfg Item Is Not Exist! " + item.NetItem.item_entry);
                return null;
            }
            if (Entry == item.CfgItem.entry) {
                return item;
            }
        }
        return null;
    }

    public ItemModel GetItemById(int id) {
        foreach (ItemModel item in Items) {
            if (id == item.NetItem.itemid) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Matches by item id when the given id is positive, otherwise by config entry. The last match
    /// in list order is removed, and a warning is logged when none is found.
    /// </summary>
    void DelItem(ItemModel _data) {
        ItemModel del = null;
        for (int i = 0; i < Items.Count; i++) {
            ItemModel item = Items[i];
            if (_data.NetItem.itemid > 0) {
                if (_data.NetItem.itemid == item.NetItem.itemid) {
                    del = item;
                }
            } else {
                if (_data.CfgItem != null && _data.CfgItem.entry == item.CfgItem.entry) {
                    del = item;
                }
            }
        }
        if (del != null)
            Items.Remove(del);
        else
            Debug.LogWarning("Data is null!");
    }

    /// <summary>
    /// Adds the incoming count to an existing stack with the same id; a new id is appended as a new
    /// item.
    /// </summary>
    public void AddItem(Net.Item _data) {
        ItemModel adddata = new ItemModel(_data);
        bool isExit = false;
        for (int i = 0; i < Items.Count; i++) {
            ItemModel item = Items[i];
            if (adddata.NetItem.itemid == item.NetItem.itemid) {
                item.NetItem.count += adddata.NetItem.count;
                isExit = true;
            }
        }
        if (!isExit) {
            Items.Add(adddata);
        }
    }
	/// <summary>
	/// Sets an absolute count, unlike AddItem. A count of 0 deletes the item instead of storing an
	/// empty stack.
	/// </summary>
	public void UpdateItem(ItemModel _data) {
		bool isExit = false;
		if (_data.NetItem.count == 0) {
			DelItem (_data);
			return;
		}
		for (int i = 0; i < Items.Count; i++) {
			ItemModel item = Items [i];
			if (_data.NetItem.itemid == item.NetItem.itemid) {
				item.NetItem.count = _data.NetItem.count;
				isExit = true;
			}
		}
		if (!isExit) {
			Items.Add(_data);
		}
	}
    /// <summary>
    /// True as soon as one owned item is configured as a crystal.
    /// </summary>
    public bool HaveGem() {
        foreach(ItemModel item in Items)
        {
            if (item.CfgItem != null)
            {
                if(item.CfgItem.itemType == ItemType.IT_CRYSTAL)
                    return true;
            }
        }
        return false;
    }
    #endregion
    #region 战场相关
    public DeckModel battleDeck {
        get;
        set;
    }

    public CardModel battleCardModel {
        get;
        set;
    }

    /// <summary>
    /// Camera follow distance: 1.6 for each living, active teammate in the battle deck other than
    /// the player being controlled. Example: 4 slots, one dead and one controlled, gives 2 * 1.6 =
    /// 3.2. Returns 0 without a battle deck.
    /// </summary>
    public float getMaxDistanceForFlollowCamera() {
        if (battleDeck == null) {
            return 0.0f;
        }
        else {
            float pos = 0.0f;
            for (int i = 0; i < battleDeck.CardList.Count; i++) {
                if (battleDeck.CardList[i] == null || battleDeck.CardList[i].IsDead)
                    continue;
                var player = battleDeck.CardList [i].player;
                // Cards without a spawned character, or whose character is still in the candidate
                // state, are not in the field, so they add no distance.
                if (player == null || player.StateContext.CurrentState is CharacterStateCandidate) {
                    continue;
                }
                if (player == currentPlayer) {
                    continue;
                }
                pos += 1.6f;
            }
            return pos;
        }
    }
    #endregion
    #region 卡组
    [NonSerialized]
    [HideInInspector]
    public List<CardPartner> PartnerDecks = new List<CardPartner> ();

    //卡牌是否在助战卡组中
    public bool IsInPartnerSlot(int CardId) {
        if (PartnerDecks == null)
            return false;

        foreach (CardPartner item in PartnerDecks) {
            if (item.cardid == CardId) {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Maps a partner slot number to the owned card placed there; returns null when the slot is
    /// empty or the card is not owned.
    /// </summary>
    public CardModel GetPartnerSlotCard(int Slot) {
        if (PartnerDecks == null)
            return null;

        foreach (CardPartner item in PartnerDecks) {
            if (item.slot == Slot) {
                return GetCardById (item.cardid);
            }
        }
        return null;
    }

    //取玩家当前卡组
    public DeckModel currentDeck {
        // Reads the chosen deck index from SaveDataManager. An index outside 0 to Count-1 is reset
        // to 0 and saved back. Example: deckNo 5 with 3 decks selects deck 0 and stores 0.
        get {
            if (Decks == null || Decks.Count == 0) {
                return null;
            }
            int deckNo = SaveDataManager.I.deckNo;
            if (deckNo < 0 || deckNo >= Decks.Count) {
                SaveDataManager.I.deckNo = deckNo = 0;
            }
            return Decks [deckNo];
        }
    }

    /// <summary>
    /// The index counts empty slots too, so it matches the card's position in CardList. A card that
    /// is not found also gives 0, the same as the first slot.
    /// </summary>
    public int GetDeckCardSlot(CardModel data) {
        int index = 0;
        foreach (CardModel item in currentDeck.CardList) {
            if (item == null) {
                index++;
                continue;
            }
            if (item.NetCard.cardid == data.NetCard.cardid) {
                return index;
            } else {
                index++;
            }
        }
        return 0;
    }

    //卡牌是否在助战卡组中
    public bool CardIsInPartner(int _CardEntry, int _cardSlot = -1) {
        foreach (CardPartner item in PartnerDecks) {
            if (item == null) {
                continue;
            }
            CardModel card = GetCardById (item.cardid);
            if (card != null && card.CfgCard.entry == _CardEntry) {
                return true;
            }
        }
        return false;
    }

    //卡牌是否在当前卡组中
    public bool CardIsInDeck(int _CardEntry) {
        foreach (CardModel item in currentDeck.CardList) {
            if (item == null) {
                continue;
            }
            if (item.CfgCard.entry == _CardEntry) {
                return true;
            }
        }
        return false;
    }

    //取第几组卡组
    public DeckModel GetDeckByIndex(int index) {
        if (Decks.Count == 0)
            return null;
        if (index < 0 || index >= Decks.Count) {
            Debug.LogWarning("Index Error " + index);
            return Decks[0];
        }
        else
            return Decks[index];
    }
    /// <summary>
    /// 设置单独的卡组
    /// </summary>
    /// <param name="DeckId">卡组Id.</param>
    /// <param name="Slot">卡组位置</param>
    /// <param name="CardId">卡牌ID</param>
    public void SetSingleDeck(int DeckId, int Slot, int CardId) {
        int index = 0;
        for (int i = 0; i < Decks.Count; i++) {
            DeckModel item = Decks[i];
            if (item.deckId == DeckId) {
                break;
            }
            index++;
        }
        // A slot inside the current list size is overwritten and the card is linked back to its
        // deck; a larger slot appends the card at the end instead.
        if (Decks[index].CardList.Count > Slot) {
            CardModel _card = GetCardById (CardId);
            if (_card != null) {
                _card.myDeck = Decks [index];
            }
            Decks [index].CardList [Slot] = _card;
        } else {
            Decks[index].CardList.Add(GetCardById(CardId));
        }

        // Mirrors the change into the server-shaped deck record, which has fields only for slots 0
        // to 3.
        if (Slot == 0) {
            Decks[index].mDeck.slot1 = CardId;
        } else if (Slot == 1) {
            Decks[index].mDeck.slot2 = CardId;
        } else if (Slot == 2) {
            Decks[index].mDeck.slot3 = CardId;
        } else if (Slot == 3) {
            Decks[index].mDeck.slot4 = CardId;
        } 
        // Fires the deck's change callback after both the model list and the server record hold
        // the new card.
        Decks[index].onDeckChanged();
    }

    public void SetDeck(Deck _deck) {
        int index = 0;
        for (int i = 0; i < Decks.Count; i++) {
            DeckModel item = Decks[i];
            if (item.deckId == _deck.deckid) {
                break;
            }
            index++;
        }
        // Replaces the DeckModel at the matching position with a new one built from the server
        // deck.
        Decks[index] = new DeckModel (_deck);
    }

    public void InitDecksInfo(List<Deck> _DeckList) {
        Decks.Clear();
        foreach (Deck item in _DeckList) {
            DeckModel adddeck = new DeckModel(item);
            Decks.Add(adddeck);
        }
    }
    #endregion

    /// <summary>
    /// Plays the Celebrate action on every living, active character in the battle deck; it does
    /// nothing without a battle deck.
    /// </summary>
    public void PlayCelebrate() {
        if (battleDeck == null) {
            return;
        }else {
            for (int i = 0; i < battleDeck.CardList.Count; i++) {
                if (battleDeck.CardList[i] == null || battleDeck.CardList[i].IsDead)
                    continue;
                var player = battleDeck.CardList [i].player;
                if (player == null || player.StateContext.CurrentState is CharacterStateCandidate) {
                    continue;
                }
                if (player.IsDead()) {
                    continue;
                }
                player.PlayActionPath ("Celebrate", false);
            }
        }
    }

    //检查指定章节和类型有无通关,有的话获取相应三个宝箱的领取情况
    public Net.Quest GetQuest(int QuestEntry ,QuestCategory _type) {
        // Looks in the normal or hard list by category and returns null for other categories or
        // when the entry has not been reached.
        if (_type == QuestCategory.QC_NORMAL) {
            foreach (Net.Quest item in QuestInfo.QuestList) {
                if (item.questentry == QuestEntry) {
                    return item;
                }
            }
        } else if (_type == QuestCategory.QC_HARD) {
            foreach (Net.Quest item in QuestInfo.HardQuestList) {
                if (item.questentry == QuestEntry) {
                    return item;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Inserts or replaces a chapter's chest state by location_entry in the normal or hard list,
    /// chosen by IsHard.
    /// </summary>
    public void UpdateBoxState(QuestBox _data, bool IsHard) {
        int index = 0;
        bool IsExit = false;
        if (IsHard) {
            foreach (QuestBox item in QuestInfo.HardQuestBoxList) {
                if (item.location_entry == _data.location_entry) {
                    IsExit = true;
                    break;
                }
                index++;
            }
            if (IsExit) {
                QuestInfo.HardQuestBoxList [index] = _data;
            } else {
                QuestInfo.HardQuestBoxList.Add (_data);
            }
        } else {
            foreach (QuestBox item in QuestInfo.QuestBoxList) {
                if (item.location_entry == _data.location_entry) {
                    IsExit = true;
                    break;
                }
                index++;
            }
            if (IsExit) {
                QuestInfo.QuestBoxList [index] = _data;
            } else {
                QuestInfo.QuestBoxList.Add (_data);
            }
        }
    }

    /// <summary>
    /// Copies the three chest flags of the matching location. Everything falls back to false when
    /// the location or category is not found, so the out parameters are always set.
    /// </summary>
    public void GetQuestBoxState(int _locationEntry, out bool _State1, out bool _State2, out bool _State3, QuestCategory _type) {
        if (_type == QuestCategory.QC_HARD) {
            foreach (QuestBox item in QuestInfo.HardQuestBoxList) {
                if (item.location_entry == _locationEntry) {
                    _State1 = item.state1;
                    _State2 = item.state2;
                    _State3 = item.state3;
                    return;
                }
            }
        } else if (_type == QuestCategory.QC_NORMAL) {
            foreach (QuestBox item in QuestInfo.QuestBoxList) {
                if (item.location_entry == _locationEntry) {
                    _State1 = item.state1;
                    _State2 = item.state2;
                    _State3 = item.state3;
                    return;
                }
            }
        }
        _State1 = false;
        _State2 = false;
        _State3 = false;
    }

    //武将删除
    public void DestoryAssist(int playerId) {
        Friend del = null;
        foreach (Friend item in AssistList) {
            if (item.playerid == playerId) {
                del = item;
                break;
            }
        }
        if (del != null) {
            AssistList.Remove (del);
        } else {
            Debug.LogWarning ("Remove Assist is null id is " + playerId);
        }
    }

    //更新解锁章节
    public void UpdateNewQuest(int _newEntry) {
        // Records a newly unlocked quest in the list for mQuestCategory and sets the UI flags for
        // newly opened content. The location and area checks run before the quest is added, so
        // they compare against quests unlocked earlier. A missing config row in those checks
        // returns early and leaves the rest undone.
        Cfg.Quest QuestCfg = ConfigManager.I.getByEntry<Cfg.Quest>(_newEntry);
        if (QuestCfg == null) {
            return;
        }

        bool IsExit = true;
        bool IsAreaExit = true;
        List<Net.Quest> QuestList = new List<Net.Quest> ();
        if (mQuestCategory == QuestCategory.QC_NORMAL) {
            QuestList = QuestInfo.QuestList;
        } else if (mQuestCategory == QuestCategory.QC_HARD) {
            QuestList = QuestInfo.HardQuestList;
        }
        foreach (Net.Quest item in QuestList) {
            Cfg.Quest questCfg = ConfigManager.I.getByEntry<Cfg.Quest> (item.questentry);
            if (questCfg == null) {
                return;
            }
            // Any earlier quest in the same location means the location was already open.
            if (questCfg.locationEntry == QuestCfg.locationEntry) {
                IsExit = false;
                break;
            }
        }

        // Reset here so a flag set by an earlier call does not leak into this one; the early
        // returns above happen before this reset.
        NewOpenLocation = false;

        if (IsExit) {
            CurLocationEntry = QuestCfg.locationEntry;
            NewOpenLocation = true;
        }

        //判断area是否解锁的
        Cfg.Location _locaCfg = ConfigManager.I.getByEntry<Cfg.Location> (QuestCfg.locationEntry);

        NewOpenArea = false;

        if (_locaCfg != null) {
            foreach (Net.Quest item in QuestList) {
                Cfg.Quest questCfg = ConfigManager.I.getByEntry<Cfg.Quest> (item.questentry);
                if (questCfg == null) {
                    return;
                }
                Cfg.Location locationCfg = ConfigManager.I.getByEntry<Cfg.Location> (questCfg.locationEntry);
                if (locationCfg == null) {
                    return;
                }
                // Any earlier quest whose location is in the same area means the area was already
                // open.
                if (locationCfg.areaEntry == _locaCfg.areaEntry) {
                    IsAreaExit = false;
                    break;
                }
            }

            if (IsAreaExit) {
                NewOpenArea = true;
            }
        }

        //必须先初始化
        NewOpenQuestEntry = -1;

        // A new quest starts with three false star flags, the shape GetQuestStar expects.
        Net.Quest mquest = new Net.Quest ();
        mquest.questentry = _newEntry;
        mquest.status.Add (false);
        mquest.status.Add (false);
        mquest.status.Add (false);

        int index = 0;
        if (mQuestCategory == QuestCategory.QC_NORMAL) {
            foreach (Net.Quest item in QuestInfo.QuestList) {
                // An entry that is already in the list leaves NewOpenQuestEntry at -1 and adds
                // nothing.
                if (item.questentry == _newEntry) {
                    return;
                }
                index++;
            }
            NewOpenQuestEntry = mquest.questentry;
            QuestInfo.QuestList.Add (mquest);
            // Sorted again after the append so the last element is still the furthest quest, which
            // GetQuestState and InitQuestInfo depend on.
            QuestInfo.QuestList.Sort (QuestModel.Comparison);
        } else if (mQuestCategory == QuestCategory.QC_HARD) {
            foreach (Net.Quest item in QuestInfo.HardQuestList) {
                if (item.questentry == _newEntry) {
                    return;
                }
                index++;
            }
            NewOpenQuestEntry = mquest.questentry;
            QuestInfo.HardQuestList.Add (mquest);
            QuestInfo.HardQuestList.Sort (QuestModel.Comparison);
        }
    }

    /// <summary>
    /// Makes a copy of the server quest with its first three star flags and dayTimes. The input
    /// must carry at least three status values. It is inserted into or replaces an entry in the
    /// list for mQuestCategory. Only an insert sorts, since a replacement keeps its place.
    /// </summary>
    public void UpdateQuest(Net.Quest Data) {
        Net.Quest mdata = new Net.Quest ();
        mdata.questentry = Data.questentry;
        mdata.status.Add (Data.status [0]);
        mdata.status.Add (Data.status [1]);
        mdata.status.Add (Data.status [2]);
        mdata.dayTimes = Data.dayTimes;
        int index = 0;
        bool IsExit = true;
        if (mQuestCategory == QuestCategory.QC_NORMAL) {
            foreach (Net.Quest item in QuestInfo.QuestList) {
                if (item.questentry == Data.questentry) {
                    IsExit = false;
                    break;
                }
                index++;
            }
            if (IsExit) {
                QuestInfo.QuestList.Add (mdata);
                QuestInfo.QuestList.Sort(QuestModel.Comparison);
            } else {
                QuestInfo.QuestList [index] = mdata;
            }
        } else if (mQuestCategory == QuestCategory.QC_HARD) {
            foreach (Net.Quest item in QuestInfo.HardQuestList) {
                if (item.questentry == Data.questentry) {
                    IsExit = false;
                    break;
                }
                index++;
            }
            if (IsExit) {
                QuestInfo.HardQuestList.Add (mdata);
                QuestInfo.HardQuestList.Sort(QuestModel.Comparison);
            } else {
                QuestInfo.HardQuestList [index] = mdata;
            }
        }
    }

    /// <summary>
    /// Keeps the server message's lists themselves, not copies, and sorts them in place. The last
    /// normal quest then sets the current location and area shown on the map.
    /// </summary>
    public void InitQuestInfo(Net.S2C_GetQuest _data) {
        QuestInfo = new QuestModel ();
        QuestInfo.QuestList = _data.quests;
        QuestInfo.QuestBoxList = _data.questboxes;
        QuestInfo.HardQuestList = _data.hardquests;
        QuestInfo.HardQuestBoxList = _data.hard_questboxes;
        QuestInfo.QuestList.Sort(QuestModel.Comparison);
        QuestInfo.HardQuestList.Sort(QuestModel.Comparison);
        //更新当前章节.将最后一个关卡即最大关卡作为当前展示章节
        if (QuestInfo.QuestList.Count >= 1) {
            Net.Quest _quest = QuestInfo.QuestList [QuestInfo.QuestList.Count - 1];
            Cfg.Quest QuestCfg = ConfigManager.I.getByEntry<Cfg.Quest>(_quest.questentry);

            if (QuestCfg != null) {
                CurLocationEntry = QuestCfg.locationEntry;

                Cfg.Location location = ConfigManager.I.getByEntry<Cfg.Location>(CurLocationEntry);
                if (location != null)
                    CurAreaEntry = location.areaEntry;
            }
        }
    }

    /// <summary>
    /// Compares config entries with the last quest in the matching list. An equal entry is Passing,
    /// a lower entry is Pass, and a higher one stays Lock. Example: last quest 1005 makes 1003 Pass
    /// and 1007 Lock. A config whose category differs from the requested one is Lock.
    /// </summary>
    public QuestState GetQuestState(Cfg.Quest _cfg, Cfg.QuestCategory _type) {
        QuestState Ret = QuestState.Lock;
        if(_type == QuestCategory.QC_NORMAL){
			if (_cfg.catetory == QuestCategory.QC_HARD) {//容错
				return QuestState.Lock;
			}
            int lastQuest = QuestInfo.QuestList [QuestInfo.QuestList.Count - 1].questentry;
            if (lastQuest == _cfg.entry) {
                return QuestState.Passing;
            } else if (lastQuest > _cfg.entry) {
                return QuestState.Pass;
            }
        } else if (_type == QuestCategory.QC_HARD) {//容错
			if (_cfg.catetory == QuestCategory.QC_NORMAL) {
				return QuestState.Lock;
			}
            if (QuestInfo.HardQuestList.Count == 0) {
                return QuestState.Lock;
            }

            int lastQuest = QuestInfo.HardQuestList [QuestInfo.HardQuestList.Count - 1].questentry;
            if (lastQuest == _cfg.entry) {
                return QuestState.Passing;
            } else if (lastQuest > _cfg.entry) {
                return QuestState.Pass;
            }
        }
        return Ret;
    }

    /// <summary>
    /// Counts earned stars as the true flags among the first three status values of each quest.
    /// Example: two quests with flags (T,T,F) and (T,F,F) give 3. Returns 0 when quest data is not
    /// loaded.
    /// </summary>
    public int GetQuestStar(Cfg.QuestCategory _type) {
        int Sum = 0;
        if (QuestInfo == null) {
            return 0;
        }
        if (_type == QuestCategory.QC_HARD) {
            if (QuestInfo.HardQuestList == null) {
                return 0;
            }
            foreach (Net.Quest item in QuestInfo.HardQuestList) {
                if (item.status[0])
                    Sum++;
                if (item.status[1])
                    Sum++;
                if (item.status[2])
                    Sum++;
            }
        } else if (_type == QuestCategory.QC_NORMAL) {
            if (QuestInfo.QuestList == null) {
                return 0;
            }
            foreach (Net.Quest item in QuestInfo.QuestList) {
                if (item.status[0])
                    Sum++;
                if (item.status[1])
                    Sum++;
                if (item.status[2])
                    Sum++;
            }
        }
        return Sum;
    }

    /// <summary>
    /// True when the card id appears in any keep-online slot; null slots and id lists are skipped.
    /// </summary>
    public bool CardIsInKeepOnlineSlot(int CardId) {
        if (KeepOnlineEvent == null)
            return false;
        if (KeepOnlineEvent.keeponlies == null)
            return false;
        foreach (KeepOnlineSlot item in KeepOnlineEvent.keeponlies) {
            if (item == null) {
                continue;
            }
            if (item.cardids == null) {
                continue;
            }
            foreach (int TempId in item.cardids) {
                if (CardId == TempId) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Despite the parameter name, it matches the slot's location_entry.
    /// </summary>
    public KeepOnlineSlot GetKeepOnlineSlot(int AreaEntry) {
        if (KeepOnlineEvent == null)
            return null;
        if (KeepOnlineEvent.keeponlies == null)
            return null;
        foreach (KeepOnlineSlot item in KeepOnlineEvent.keeponlies) {
            if (item == null) {
                continue;
            }
            if (item.location_entry == AreaEntry) {
                return item;
            }
        }
        return null;
    }
    #region 远征
    public List<Expedition> mExpeditions {
        get;
        set;
    }

    /// <summary>
    /// Inserts or replaces an expedition record by entry. mExpeditions must have been assigned
    /// first.
    /// </summary>
    public void UpdateExpedtion(Expedition newData) {
        int index = 0;
        bool isExit = false;
        foreach (Expedition item in mExpeditions) {
            if (item.entry == newData.entry) {
                isExit = true;
                break;
            }
            index++;
        }
        if (isExit) {
            mExpeditions [index] = newData;
        } else {
            mExpeditions.Add (newData);
        }
    }

    public Expedition GetExpeditionData(int _entry) {
        foreach (Expedition item in mExpeditions) {
            if (item.entry == _entry) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// False both for an expedition that is not finished and for one not in the list.
    /// </summary>
    public bool GetExpeditionPass(int _entry) {
        foreach (Expedition item in mExpeditions) {
            if (item.entry == _entry) {
				if (item.is_finish) {
					return true;
				}
				return false;
            }
        }
		return false;
    }

	/// <summary>
	/// Returns the stored expiredTime, or 0 for an unknown entry.
	/// </summary>
	public int GetExpeditionTime(int _entry) {
		foreach (Expedition item in mExpeditions) {
			if (item.entry == _entry) {
				return item.expiredTime;
			}
		}
		return 0;
	}
    #endregion
    #region 武神录
    public Weaken mWeaken {
        get;
        set;
    }

    public int mGroupPvPBuffAdd {
        get;
        set;
    }

    public int mGroupPvPBuffTimes {
        get;
        set;
    }

    public int[] WeakenSubAnim = new int[3];
    #endregion

    #region 兑换商店

    /// <summary>
    /// Replaces the shop item that has the same mythshop_entry as newdata.
    /// </summary>
    public void UpdateMythShopItem(MythShopItem newdata) {
        int index = 0;
        foreach (MythShopItem item in MythShopEntries) {
            if (item.mythshop_entry == newdata.mythshop_entry)
                break;
            index++;
        }
        MythShopEntries[index] = newdata;
    }

    public MythShopItem GetMythShopItem(int _entry) {
        foreach (MythShopItem item in MythShopEntries) {
            if (item.mythshop_entry == _entry) {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// Same replacement as UpdateMythShopItem, but in the quest shop list; it does nothing while
    /// that event is not loaded.
    /// </summary>
    public void UpdateQuestMythShopItem(MythShopItem newdata) {
        if (mQuestShopEvent == null)
            return;
        int index = 0;
        foreach (MythShopItem item in mQuestShopEvent.shoplist) {
            if (item.mythshop_entry == newdata.mythshop_entry)
                break;
            index++;
        }
        mQuestShopEvent.shoplist[index] = newdata;
    }

    public MythShopItem GetQuestMythShopItem(int _entry) {
        if (mQuestShopEvent == null)
            return null;
        foreach (MythShopItem item in mQuestShopEvent.shoplist) {
            if (item.mythshop_entry == _entry) {
                return item;
            }
        }
        return null;
    }
    #endregion

    #region 天劫
    //判断是否有未领取的天劫奖励
    public bool RecoverySlotAllPick() {
        // True when no event is loaded or every slot has been taken; false as soon as one slot has
        // not been taken.
        if (RecoveryEvent == null)
            return true;
        foreach (RecoverySlot item in RecoveryEvent.recoveries) {
            if (!item.is_taken) {
                return false;
            }
        }
        return true;
    }

    public RecoverySlot GetRecoverySlot(int entry) {
        if (RecoveryEvent == null)
            return null;
        foreach (RecoverySlot item in RecoveryEvent.recoveries) {
            if (item.entry == entry) {
                return item;
            }
        }
        return null;
    }
    #endregion

    #region 血战拳皇
    /// <summary>
    /// Defaults to true; the member that reads it does not appear in this class.
    /// </summary>
    public bool InitBloodFromDeck = true;
    public int[] BloodDeck = new int[4];

    /// <summary>
    /// hp stays -1 and tiredness 0 for a card with no slot record. When several slots share the id,
    /// the last one wins. BloodFightEvent must be loaded.
    /// </summary>
    public void GetBloodCardSlotData(int cardid, out int hp, out int tired) {
        hp = -1;//默认满血
        tired = 0;
        foreach (BloodCardSlot item in BloodFightEvent.cardslots) {
            if (item.card_id == cardid) {
                hp = item.hp;
                tired = item.pilao;
            }
        }
    }
    #endregion

    #region 邮件
    [NonSerialized]
    [HideInInspector]
    List<Net.Mail> MailList = new List<Net.Mail>();

    public List<Net.Mail> Mails {
        get {
            return MailList;
        }
    }

    /// <summary>
    /// Highest mail id held, or 0 with no mail.
    /// </summary>
    public int MaxMailId {
        get {
            int MaxId = 0;
            foreach (Net.Mail item in MailList) {
                if (item.mailid > MaxId) {
                    MaxId = item.mailid;
                }
            }
            return MaxId; 
        }
    }

    /// <summary>
    /// Replaces the mail that has the same id as newData.
    /// </summary>
    public void UpdateMail(Net.Mail newData) {
        int index = 0;
        foreach (Net.Mail item in MailList) {
            if (item.mailid == newData.mailid) {
                break;
            }
            index++;
        }
        MailList [index] = newData;
    }

    /// <summary>
    /// Ignores mail whose id is already held and logs a warning, so each id appears once.
    /// </summary>
    public void AddMail(Net.Mail _newData) {
        foreach (Net.Mail item in MailList) {
            if (item.mailid == _newData.mailid) {
                Debug.LogWarning ("Mail Is Exist!!");
                return;
            }
        }
        MailList.Add (_newData);
    }

    /// <summary>
    /// The matches are collected first and removed in a second loop, since removing from MailList
    /// inside its own foreach would throw.
    /// </summary>
    public void DeleteMailsData(List<int> ids) {
        List<Net.Mail> mdels = new List<Net.Mail> ();
        foreach (Net.Mail item in MailList) {
            if (ids.Contains (item.mailid)) {
                mdels.Add (item);
            }
        }
        foreach (Net.Mail item in mdels) {
            MailList.Remove (item);
        }
    }
    #endregion

    #region 聊天
    public List<ChatMsg> WorldChatMsg = new List<ChatMsg> ();
    public List<ChatMsg> PrivateChatMsg = new List<ChatMsg> ();
    public List<ChatMsg> GuildChatMsg = new List<ChatMsg> ();

    /// <summary>
    /// Taken from Formula once when the model is created.
    /// </summary>
    int MaxChatCount = Formula.MaxChatCount;

    public List<long> PrivateMsgCache = new List<long> ();
    public List<long> GuildMsgCache = new List<long> ();

    //是否有未读msg消息.外面检测消息是否有更新，通过这个判断
    public bool NewChatTip{
        // Pushes the flag to the chat dot on MainUI when that panel is open.
        set {
            newChatTip = value;
            MainUI mainui = UIManager.I.GetPanel<MainUI>();
            if (mainui != null)
                mainui.UpdateChatDot(newChatTip);
        }
        get {
            return newChatTip;
        }
    }

    /// <summary>
    /// Chat types other than world, private and guild are ignored.
    /// </summary>
    public void ClearChatMsg(ChatType _type) {
        if (_type == ChatType.CT_WORLD) {
            WorldChatMsg.Clear();
        } else if (_type == ChatType.CT_PRIVATE) {
            PrivateChatMsg.Clear();
        } else if (_type == ChatType.CT_GUILD) {
            GuildChatMsg.Clear();
        }
    }

    /// <summary>
    /// Orders messages by msg_id, oldest first.
    /// </summary>
    static int SortChat(ChatMsg data1, ChatMsg data2) {
        return data1.msg_id - data2.msg_id;
    }

    public bool ChatIsExist(ChatMsg Data, List<ChatMsg> _CachaData) {
        foreach (ChatMsg item in _CachaData) {
            if (item.msg_id == Data.msg_id) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Skips null and already-held messages by msg_id, then appends and sorts by id, so late
    /// arrivals end up in id order.
    /// </summary>
    void UdpateChatData(ChatMsg _NewData, List<ChatMsg> _CachaData) {
        if (_NewData == null) {
            return;
        }
        if (ChatIsExist(_NewData, _CachaData)) {
            return;
        }
        _CachaData.Add(_NewData);
        _CachaData.Sort(SortChat);
        //需要进行检测。当数量超过总数时，清空之后的
        if (_CachaData.Count > MaxChatCount) {
            int DelTaCount = _CachaData.Count - MaxChatCount;
            for (int i = 0; i < DelTaCount; i++) {
                _CachaData.RemoveAt(i);
            }
        }
    }

    /// <summary>
    /// Sets the unread flag for every message, then routes by msg_type: 0 to world, 1 to guild, 2
    /// to private. Other types are not stored anywhere.
    /// </summary>
    public void UpdateChatMessage(ChatMsg _newMsg) {
        NewChatTip = true;
        if (_newMsg.msg_type == 0) {
            UdpateChatData(_newMsg, WorldChatMsg);
        } else if (_newMsg.msg_type == 2) {
            UdpateChatData(_newMsg, PrivateChatMsg);
        } else if (_newMsg.msg_type == 1) {
            UdpateChatData(_newMsg, GuildChatMsg);
        }
    }
    #endregion
    #region 玩家天赋
    public int TalentGroup = -1;
    public List<TalentModel> Talents = new List<TalentModel> ();

    /// <summary>
    /// IsExist stays true only when no talent has the entry; in that case a new model is added, and
    /// otherwise the found model is updated in place.
    /// </summary>
    public void UpdateTalent(PlayerTalent data) {
        int index = 0;
        bool IsExist = true;
        foreach (TalentModel item in Talents) {
            if (item.playerTalent.entry == data.entry) {
                IsExist = false;
                break;
            }
            index++;
        }
        if (IsExist) {
            TalentModel model = new TalentModel ();
            model.SetTalent (data);
            Talents.Add (model);
        } else {
            Talents [index].SetTalent (data);
        }
    }

    /// <summary>
    /// Returns the server talent record inside the matching model, or null.
    /// </summary>
    public PlayerTalent GetPlayerTalent(int _entry) {
        foreach (TalentModel item in Talents) {
            if (item.playerTalent.entry == _entry) {
                return item.playerTalent;
            }
        }
        return null;
    }
    #endregion

    public Net.Tower_Rush TowerData {
        get;
        set;
    }

    /// <summary>
    /// 外部通过PurchasedIds获取道具是否已经被购买过
    /// </summary>
    public List<int> PurchasedIds = new List<int> ();//首次下订单成功后将productid写入到此处。充值界面刷新后，会取服务器下发的充值时间充值id作为服务器下发的rechargeLog。清掉此处的数据

    #region 排行榜
    public int myBattlePoint;
    public int myBattlePointRank;
    public int myQuestStar;
    public int myQuestStarRank;
    public int myGuildRank;
    public List<ChartBattlePointPlayer> ChartBattlePointPlayerCache = new List<ChartBattlePointPlayer> ();
    public List<ChartPlayer> ChartPlayerStarCache = new List<ChartPlayer> ();
    public List<ChartGuild> ChartGuildCache = new List<ChartGuild> ();
    public Dictionary<int, List<ChartPlayer>> ChartRangePlayerCache = new Dictionary<int, List<ChartPlayer>> ();
    #endregion

    #region 查询玩家详情相关
    public Dictionary<int, Friend> QueryPlayerDetailCache = new Dictionary<int, Friend> ();//塔和武将详情
    public Dictionary<int ,QuestRecord> QuestQueryRecordCache = new Dictionary<int, QuestRecord> ();//关卡详情对应 
    #endregion

    #region 广播

    public LiteList<BroadMessage> LoopBroadMsg = new LiteList<BroadMessage>();
    public Queue<broad_message> ImmediateBroadMsg = new Queue<broad_message>();
    #endregion

    #region 小镇相关
    public List<Friend> town_players = new List<Friend> ();
    public S2C_GetTownPlayer TownPlayerData = new S2C_GetTownPlayer ();
    #endregion


    #region 切换场景相关
    /// <summary>
    /// Wraps the server record in a new UserInfoModel, replacing the previous one. A tutorial_id
    /// other than -1 starts the tutorial at that step.
    /// </summary>
    public void UpdateUserInfo(UserInfo _info) {
        UserInfo = new UserInfoModel();
        UserInfo.mUserInfo = _info;
        if (_info.tutorial_id != -1)
            TutorialManager.I.Setup(_info.tutorial_id);
    }

    /// <summary>
    /// Clears local game data before sending requests for talents, weapons, quests, events, user
    /// info and town players.
    /// </summary>
    public void RequestAllInfo() {
		ResetGameData ();
        SocketMgr.I.RequestTalentGetList();
        SocketMgr.I.RequestGetWeapon();
        SocketMgr.I.RequestGetQuest();
        SocketMgr.I.RequestGetEventInfo();
        SocketMgr.I.RequestGetUserInfo();

        SocketMgr.I.RequestGetTownPlayer();
    }
    #endregion

    #region 武者镜代码
    /// <summary>
    /// 缓存阵容功能数据 副本>编辑阵容>换阵容，如果没进行阵容操作直接退出编辑界面，操作还原到副本界面
    /// 1.在副本界面对卡组进行操作，缓存current数据
    /// 2.每次加入编辑组，进行检测到卡牌是否可以使用。
    /// 3.每次从编辑界面返回现在界面，还原mEdit数据
    /// 4.从编辑界面，进入换卡界面，跳出，需要刷新
    /// </summary>
    List<CardModel> mEditorTeamCache = new List<CardModel> ();
    public List<CardModel> EditorTeamCache {
        set {
            mEditorTeamCache = value;
        }
    }

    /// <summary>
    /// Drops cached cards that are no longer in Cards, for example after a card is deleted, and
    /// returns the internal list itself, not a copy. Null entries are skipped when checking but
    /// left in the list.
    /// </summary>
    public List<CardModel> GetEditorTeamCache() {
        List<CardModel> Ret = new List<CardModel>();
        //检测mEditorTeamCache是否能使用
        foreach (CardModel item in mEditorTeamCache) {
            if (item == null)
                continue;
            if (!Cards.Contains(item)) {
                Ret.Add(item);
            }
        }
        //移除重复缓存的内容
        foreach (CardModel item in Ret) {
            mEditorTeamCache.Remove(item);
        }

        return mEditorTeamCache;
    }

    #region 副本数据

    /// <summary>
    /// Sets every per-session UI flag and selection to its starting value. Called from Awake, so it
    /// runs once when the singleton component starts.
    /// </summary>
    private void InitTempCache()
    {
        OpenMailPanel = false;
        PlayMapCloud = true;
        mythQuestWeaponID = 0;
        mCurExpeditionEntry = 1;
        CurAreaEntry = 1;

        // -1 means no location is selected yet; InitQuestInfo and UpdateNewQuest set a real one.
        CurLocationEntry = -1;

        mQuestCategory = QuestCategory.QC_NORMAL;
        mCurQuestEntry = 1;
        // -1 means no new quest to open; UpdateNewQuest sets a real entry only when it adds a
        // quest.
        NewOpenQuestEntry = -1;
        mCurTieKuangEntry = 0;
        mCurWenZhangEntry = 0;
        DuobaoEntry = 0;
        DuobaoItemEntry = 0;
        NewOpenLocation = false;
        NewOpenArea = false;
        PromptDot = null;

        ShowArenaRankerChange = false;
        InitShowRechargePanel = false;//是否检测自动打开充值界面
        ShowArenaGetDiamond = 0;//打开时自动检测当前场景是达到名次。如果达到则展示对应钻石奖励界面
        RotAreaSceneVal = 999f;//初始化为超出范围值。方便进行更新与检测
        ShowMythShopRefreshTips = true;
        InitShowMainTaskPanel = true;
        TownCameraPlayed = false;
        mEditorTeamCache.Clear();
        ShowTaiTanElite = false;
    }

    public bool ShowTaiTanElite{
        get;
        set;
    }

    public bool ShowMythShopRefreshTips {
        get;
        set;
    }

    #region 界面相关
    public bool InitShowRechargePanel {
        get;
        set;
    }

    public bool InitShowMainTaskPanel {
        get;
        set;
    }

    public float RotAreaSceneVal {
        get;
        set; 
    }

    public bool NewOpenLocation {
        get;
        set;
    }

    public bool NewOpenArea {
        get;
        set;
    }

    public int NewOpenQuestEntry { // 打开该关卡
        get;
        set;
    }

    public bool PlayMapCloud {
        get;
        set;
    }

    public int mythQuestWeaponID {
        get;
        set;
    }

    public int mCurExpeditionEntry {
        get;
        set;
    }

    public int mCurTieKuangEntry {
        get;
        set;
    }

    public int mCurWenZhangEntry {
        get;
        set;
    }

    public int CurAreaEntry {
        get;
        set;
    }

    public int CurLocationEntry {
        get;
        set;
    }

    Cfg.Quest _curQuestCfg;
    int _curQuestEntry;

    public Cfg.Quest curQuestCfg {
        get {
            return _curQuestCfg;
        }
    }


    public Cfg.QuestCategory mQuestCategory {
        get;
        set;
    }

    /// <summary>
    /// Setting the entry also looks up and caches the quest config, so curQuestCfg always belongs
    /// to the last value set; it is null when the config has no such entry.
    /// </summary>
    public int mCurQuestEntry {
        get{
            return _curQuestEntry;
        }
        set {
            _curQuestEntry = value;
            _curQuestCfg = ConfigManager.I.getByEntry<Cfg.Quest>(_curQuestEntry);
        }
    }

    public int mCurWeaponPage {
        get;
        set;
    }

    public int mCurEquipPage {
        get;
        set;
    }


    public int mCurEquipChipPage {
        get;
        set;
    }

    public int mCurCardPage {
        get;
        set;
    }

    public bool OpenMailPanel {
        get;
        set;
    }
    #endregion

    #region 竞技场相关

    public int DuobaoEntry {
        get;
        set;
    }

    public int DuobaoItemEntry {
        get;
        set;
    }

    //主界面打开时同名字服务器数据，判断充值屏蔽功能
    public bool EnableRecharge {
        get;
        set;
    }

    //主界面打开时根据排名评定对应竞技场改变信息界面
    public bool ShowArenaRankerChange {
        get;
        set;
    }

    //打开时根据当前排名自动检测是否有钻石可领取，有的话弹出领取界面
    public int ShowArenaGetDiamond {
        get;
        set;
    }

    public int ArenaRanker {
        get;
        set;

    }
    #endregion

    public bool TownCameraPlayed {
        get;
        set;
    }

    #endregion


    /// <summary>
    /// Clears caches and one-shot UI flags but leaves owned items, decks and progress alone.
    /// ResetGameData calls it before clearing those.
    /// </summary>
    public void ResetTmpData() {
        OpenMailPanel = false;
        ChartBattlePointPlayerCache.Clear ();
        ChartPlayerStarCache.Clear ();
        ChartGuildCache.Clear ();
        ChartRangePlayerCache.Clear ();
        QueryPlayerDetailCache.Clear ();
        QuestQueryRecordCache.Clear ();
        PromptDot = null;
        ShowArenaRankerChange = false;
        LoopBroadMsg.Clear ();
        ImmediateBroadMsg.Clear ();
        PrivateMsgCache.Clear ();
        GuildMsgCache.Clear ();
        mEditorTeamCache.Clear ();
        ShowTaiTanElite = false;
        // Set through the property so the chat dot on MainUI is hidden too.
        NewChatTip = false;
    }

    #endregion

    #region 战斗中处理数据
    /// <summary>
    /// 战斗数据
    /// </summary>
    public int BattleGetMoney {
        get;
        set;
    }

    public int BattleGetStone {
        get;
        set;
    }

    public int BattleGetItem {
        get;
        set;
    }

    AutoBattleType _isAutoBattle = AutoBattleType.Manual;

    /// <summary>
    /// True for both SimAuto and Auto.
    /// </summary>
    public bool isAutoOrSimAuto { //是否正在自动战斗中
        get {
            return _isAutoBattle != AutoBattleType.Manual;
        }
    }

    /// <summary>
    /// Applies the stored mode to the character being controlled. Going back to Manual also clears
    /// its target so it stops chasing the one picked by auto mode.
    /// </summary>
    public void UpdateAutoBattle() {
        if (currentPlayer != null) {
            currentPlayer.SetAutoFight (_isAutoBattle);
            if (_isAutoBattle == AutoBattleType.Manual) {
                currentPlayer.TargetObject = null;
            }
        }
    }

    /// <summary>
    /// The setter only stores the mode; UpdateAutoBattle must be called for the character to pick
    /// it up.
    /// </summary>
    public AutoBattleType IsAutoBattle {
        get {
            return _isAutoBattle;
        }
        set {
            _isAutoBattle = value;
        }
    }

    /// <summary>
    /// Clears per-battle loot counters and kill and enter tallies so each battle starts from zero.
    /// </summary>
    public void ResetBattleTmpData() {
        BattleGetMoney = 0;
        BattleGetStone = 0;
        BattleGetItem = 0;
        NewChatTip = false;
        monsterKillCountMap.Clear ();
        monseterDeadIdList.Clear ();
        breakboxKillCountMap.Clear ();
        touchKillCountMap.Clear ();
        monsterEnterCountMap.Clear ();
    }

    public List<int> monseterDeadIdList = new List<int> ();
    public Dictionary<int,int> monsterKillCountMap = new Dictionary<int, int>();
    public Dictionary<int,int> breakboxKillCountMap = new Dictionary<int, int>();
    public Dictionary<int,int> touchKillCountMap = new Dictionary<int, int>();
    public Dictionary<int,int> monsterEnterCountMap = new Dictionary<int, int>();
    #endregion

    #region 新系统
    #region 功能屏蔽操作

    PromptDot mpromptDot = null;

    public PromptDot PromptDot {
        get{ 
            return mpromptDot;
        }
        // Every assignment, including null from the reset methods, makes CommonFunc recheck the
        // town icon dots.
        set {
            mpromptDot = value;
            CommonFunc.I.CheckTownIconDot ();
        }
    }

    public bool NewPrivateChat {
        get {
            if (PromptDot == null)
                return false;
            return getPromptMask(PromptType.PT_PRIVATE);
        }
    }

    public bool NewFriend {
        get {
            if (PromptDot == null)
                return false;
            return getPromptMask(PromptType.PT_FRIEND);
        }
    }

    public bool NewMail {
        get {
            if (PromptDot == null)
                return false;
            return getPromptMask(PromptType.PT_MAIL);
        }
    }

    /// <summary>
    /// True when either the quest or the task prompt bit is set.
    /// </summary>
    public bool CanPickTask {
        get {
            if (PromptDot == null)
                return false;
            if (getPromptMask(PromptType.PT_QUEST) || getPromptMask(PromptType.PT_TASK)) {
                return true;
            }
            return false;
        }
    }

    public bool ChatMessage {
        get { 
            if (PromptDot == null)
                return false;
            return getPromptMask(PromptType.PT_PRIVATE);
        }
    }

    /// <summary>
    /// Each PromptType value is tested as a bit mask against prompt_options. Example: with options
    /// 6, a type whose value is 4 gives 6 &amp; 4 = 4, which is not 0, so true.
    /// </summary>
    public bool getPromptMask(PromptType type) {
        if (PromptDot == null) {
            return false;
        }
        return (PromptDot.prompt_options & (int)type) != 0;
    }

    /// <summary>
    /// True when a card chip has enough copies to combine into a card the player does not own yet.
    /// </summary>
    public bool NewCardChipMix() {
        foreach (ItemModel item in Items) {
            if (item.CfgItem != null && item.CfgItem.itemType == ItemType.IT_CARD_CHIP) {
                CardModel cardData = PlayerModel.I.GetCardByEntry (item.CfgItem.cardEntry);
                if (cardData == null && item.NetItem.count >= item.CfgItem.ChipNum) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True when any equipment chip stack meets its config's ChipNum.
    /// </summary>
    public bool NewEquipChipMix() {
        foreach (ItemModel item in Items) {
            if (item.CfgItem != null && item.CfgItem.itemType == ItemType.IT_EQUIP_CHIP) {
                if (item.NetItem.count >= item.CfgItem.ChipNum) {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// True when any weapon chip stack meets its config's ChipNum.
    /// </summary>
    public bool NewWeaponChipMix() {
        for (int i = 0; i < Items.Count; i++) {
            ItemModel item = Items [i];
            if (item.CfgItem != null && item.CfgItem.itemType == ItemType.IT_WEAPON_CHIP) {
                if (item.NetItem.count >= item.CfgItem.ChipNum) {
                    return true;
                }
            }
        }
        return false;
    }
    #endregion
    #endregion

    /// <summary>
    /// Normal is another name for Manual and has the same value 0.
    /// </summary>
    public enum AutoBattleType {
        Manual = 0,
        SimAuto = 1,
        Auto = 2,
        Normal = Manual,
    }
}
