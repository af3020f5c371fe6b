/*
 * Drives the town screen's HUD. Start caches child objects from the panel hierarchy, wires click
 * handlers, sets the red dots and shows or hides each event button from PlayerModel data. Visible
 * event buttons are laid out in a row by a shared counter, so each Update/Init method must run
 * before that button's position is set. FixedUpdate refreshes the online-reward countdown once per
 * second and swaps that button's handler between preview and claim. ShowGroupBtn animates the
 * collapsible group menu, and most clicks either open a panel through UIManager or send a request
 * through SocketMgr.
 */
using Cfg;
using Cutscene;
using Net;
using System;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using UnityEngine;

public class TownUI : UI_Panel
{

    /// <summary>
    /// Cached in Start before UpdateQuestShop runs, which toggles it and binds its click.
    /// </summary>
    private GameObject QuestShopBtn;       

  
    
    private GameObject EventAdventureObj;   // 隐藏按钮


    private GameObject FristReChargeObj;   //首冲

    private GameObject TomorrowPickObj;    // 送琥珀币

    private GameObject OnlineBtn;          // 在线礼包
    private GameObject ResFindBackObj;

    private UILabel onlineLabel;           // 在线时间
    /// <summary>
    /// True while the group menu is expanded. ShowGroupBtn writes it, and OnClickGroups reads it to
    /// decide which way to toggle.
    /// </summary>
    private bool ShowGroups = false;
    private GameObject GroupsHObj;         // 菜单朝向
    private bool ObjMoving = false;        // 菜单移动中
    
    private GameObject FuncTag;            // 折叠标签
    private GameObject TaskDot;            // 任务红点
    private GameObject ActivityDot;        // 活动红点
    private GameObject GroupMenuObj;       // 菜单红点
    private GameObject MailDot;            // 邮箱红点
    private GameObject FriendDot;          // 好友红点

    private GameObject EventAdventureDot;  // 英雄图鉴领取奖励红点
    private GameObject SmithDot;           // 铁匠芯片可合成红点
    private GameObject FirstRechargeDot;   // 首充红点
    private UILabel ChatMsgLabel;
    private GameObject TopObj;
    private GameObject BottomObj;
    /// <summary>
    /// Limits UpdateTips to one refresh per second. It is advanced by Time.fixedDeltaTime on each
    /// FixedUpdate.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1f);

    private GameObject GuildWarObj;
    private GameObject GuildBossObj;
    // Use this for initialization
    void Start()
    {
        // The guild tips are cached and bound first. UpdateGuildTips at the end of Start decides
        // whether they show.
        GuildWarObj = transform.FindChild("GuildTip/War").gameObject;
        GuildBossObj = transform.FindChild("GuildTip/Boss").gameObject;
        UIEventListener.Get(GuildWarObj).onClick = OnClickGuildWarTip;
        UIEventListener.Get(GuildBossObj).onClick = OnClickGuildBossTip;
        this.TopObj = transform.FindChild("Top").gameObject;
        this.BottomObj = transform.FindChild("Bottom").gameObject;
        this.TaskDot = TopObj.transform.FindChild("Task/Dot").gameObject;
        this.ActivityDot = TopObj.transform.FindChild("Activity/Dot").gameObject;
        this.GroupMenuObj = transform.FindChild("GroupsBtn/Dot").gameObject;
        this.MailDot = TopObj.transform.FindChild("Mail/Dot").gameObject;
        this.FriendDot = transform.FindChild("GroupsH/Root/Friends/Dot").gameObject;
        this.EventAdventureDot = TopObj.transform.FindChild("EventAdventure/PickTag").gameObject;
        this.SmithDot = BottomObj.transform.FindChild("Smith/Dot").gameObject;
        this.QuestShopBtn = TopObj.transform.FindChild("QuestShop").gameObject;
        this.FirstRechargeDot = TopObj.transform.FindChild("FirstRecharge/Dot").gameObject;

        // Must run after the dot objects above are cached, because it calls SetActive on them.
        CheckIconDot();

        UIEventListener.Get(transform.FindChild("GroupsBtn").gameObject).onClick = OnClickGroups;
        this.GroupsHObj = transform.FindChild("GroupsH/Root").gameObject;
        this.FuncTag = transform.FindChild("GroupsBtn/tag").gameObject;
        UIEventListener.Get(GroupsHObj.transform.FindChild("Friends").gameObject).onClick = OnClickFriends;
        UIEventListener.Get(GroupsHObj.transform.FindChild("Title").gameObject).onClick = OnClickTitle;
        UIEventListener.Get(GroupsHObj.transform.FindChild("Set").gameObject).onClick = OnClickSetting;
        GameObject topListObj = GroupsHObj.transform.FindChild("TopList").gameObject;
        // Sandbox accounts hide the ranking entry, although its click handler is still bound
        // below.
        if (Singleton<PlayerModel>.I.UserInfo.mUserInfo.sandbox == true)
        {
            topListObj.SetActive(false);
        }
        UIEventListener.Get(topListObj).onClick = OnClickTopList;

        GameObject giftCode = GroupsHObj.transform.FindChild("GiftCode").gameObject;
        // The same sandbox rule hides the gift-code entry.
        if (Singleton<PlayerModel>.I.UserInfo.mUserInfo.sandbox == true)
        {
            giftCode.SetActive(false);
        }
        UIEventListener.Get(GroupsHObj.transform.FindChild("GiftCode").gameObject).onClick = OnClickGiftCode;

        UIEventListener.Get(TopObj.transform.FindChild("Mail").gameObject).onClick = OnClickMail;
        UIEventListener.Get(TopObj.transform.FindChild("Task").gameObject).onClick = OnClickTask;
        UIEventListener.Get(TopObj.transform.FindChild("Activity").gameObject).onClick = OnClickActivity;

        GameObject freePick = TopObj.transform.FindChild("FreePick").gameObject;
        // The free-pick button appears only on the two platform types tested here. Elsewhere it is
        // hidden and gets no handler.
        if (Singleton<PayMgr>.I.payment.getPlatfromType() == PlatformType.PT_ANDROID_COOLPAD || Singleton<PayMgr>.I.payment.getPlatfromType() == PlatformType.PT_ANDROID_BAIDU)
        {
            freePick.SetActive(true);
            UIEventListener.Get(freePick).onClick = OnClickFreePick;
        }
        else
        {
            freePick.SetActive(false);
        }

        // Row layout for visible event buttons: each one that shows is placed at x = con * Offset,
        // y = OffsetY, and then con advances. Example: with the quest shop hidden but first
        // recharge, online reward and resource find visible, they land at x = 0, 105 and 210.
        int OffsetY = -110;
        int con = 0;
        int Offset = 105;

        // TomorrowPick and EventAdventure are refreshed here, but their results do not take a slot
        // in the row.
        if (UpdateTomorrowPick())
        {

        }
        if (UpdateQuestShop())
        {
            QuestShopBtn.transform.localPosition = new Vector3(con * Offset, OffsetY, 0f);
            con++;
        }

        if (this.UpdateEventAdventure())
        {
        }
        // Each Update/Init call assigns the object field that is positioned next, so the position
        // line must follow the call.
        if (this.UpdateFirstReCharge())
        {
            FristReChargeObj.transform.localPosition = new Vector3(con * Offset, OffsetY, 0f);
            con++;
        }


        if (this.InitOnlineReward())
        {
            OnlineBtn.transform.localPosition = new Vector3(con * Offset, OffsetY, 0f);
            con++;
        }
        if (this.InitResFind())
        {
            ResFindBackObj.transform.localPosition = new Vector3(con * Offset, OffsetY, 0f);
            con++;
        }


        // 底部按钮
        UIEventListener.Get(BottomObj.transform.FindChild("Bag").gameObject).onClick = OnClickBag;
        UIEventListener.Get(BottomObj.transform.FindChild("CardBag").gameObject).onClick = OnClickHeroBag;
        UIEventListener.Get(BottomObj.transform.FindChild("Smith").gameObject).onClick = OnClickSmithy;
        UIEventListener.Get(BottomObj.transform.FindChild("Talent").gameObject).onClick = OnClickTalent;
        UIEventListener.Get(BottomObj.transform.FindChild("Strengthen").gameObject).onClick = OnClickStrengthen;
        // When CommonFunc reports that the screen cannot be clicked yet, the town panel is hidden
        // through UIManager right after setup.
        if (CommonFunc.I.CanClickAtBegin() == false)
        {
            Singleton<UIManager>.I.ShowPanel<TownUI>(false);
        }

        UpdateGuildTips();
    }


    /// <summary>
    /// Shows the quest shop button only while PlayerModel holds a quest shop event. Returns whether
    /// it is visible, so Start can give it a slot.
    /// </summary>
    private bool UpdateQuestShop()
    {
        bool Has = false;
        if (Singleton<PlayerModel>.I.mQuestShopEvent != null)
        {
            Has = true;
            QuestShopBtn.SetActive(true);
            UIEventListener.Get(QuestShopBtn).onClick = OnClickQuestShop;
        }
        else
        {
            QuestShopBtn.SetActive(false);
            Has = false;
        }

        return Has;
    }



    /// <summary>
    /// Hides the button when there is no adventure event, or when the count of taken entries
    /// reaches the number of configured Adventure rows. Otherwise the icon and label come from the
    /// first config, in list order, whose open level is above the player's level, so the next
    /// unlock is shown with its own text.
    /// </summary>
    public bool UpdateEventAdventure()
    {
        EventAdventureObj = TopObj.transform.FindChild("EventAdventure").gameObject; ;

        if (Singleton<PlayerModel>.I.AdventureEvent == null)
        {
            EventAdventureObj.SetActive(false);
            return false;
        }
        if (Singleton<PlayerModel>.I.AdventureEvent.taken_entris.Count >= ConfigManager.I.getList<Cfg.Adventure>().Count)
        {
            EventAdventureObj.SetActive(false);
            return false;
        }
        EventAdventureObj.SetActive(true);
        UIEventListener.Get(EventAdventureObj).onClick = OnClickEventAdventure;

        // 设置icon
        UISprite sprite = EventAdventureObj.transform.FindChild("Background").GetComponent<UISprite>();
        UILabel label = EventAdventureObj.transform.FindChild("Label").GetComponent<UILabel>();
        bool isInOpen = false;
        foreach (Cfg.Adventure iconData in ConfigManager.I.getList<Cfg.Adventure>())
        {
            if (Singleton<PlayerModel>.I.Level < ConfigManager.I.GetOpenLevelbyType(iconData.openLevelType))
            {
                isInOpen = true;
                sprite.spriteName = CommonFunc.I.GetEventIcon(iconData.openLevelType);
                label.text = iconData.text;
                break;
            }
        }

        // When every config is already unlocked, the first unlocked, untaken entry is shown with
        // word 603 instead. If none matches, the sprite and label keep their current values.
        if (!isInOpen)
        {
            foreach (Cfg.Adventure iconData in ConfigManager.I.getList<Cfg.Adventure>())
            {
                if (Singleton<PlayerModel>.I.Level >= ConfigManager.I.GetOpenLevelbyType(iconData.openLevelType) && !Singleton<PlayerModel>.I.AdventureEvent.taken_entris.Contains(iconData.entry))
                {
                    sprite.spriteName = CommonFunc.I.GetEventIcon(iconData.openLevelType);
                    label.text = ConfigManager.I.GetWord(603);
                    break;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Visible only when a first-buy record exists, its item is untaken and the VIP open level is
    /// reached. The click handler is bound before the level check, even when the button ends up
    /// hidden.
    /// </summary>
    public bool UpdateFirstReCharge()
    {
        FristReChargeObj = TopObj.transform.FindChild("FirstRecharge").gameObject; ;
        bool Has = false;
        if (Singleton<PlayerModel>.I.FirstBuy == null)
        {
            Has = false;
            FristReChargeObj.SetActive(false);
            return Has;
        }
        if (Singleton<PlayerModel>.I.FirstBuy.is_item_taken == true)
        {
            FristReChargeObj.SetActive(false);
            Has = false;
            return Has;
        }

        UIEventListener.Get(FristReChargeObj).onClick = OnClickFirstBuy;
        if (CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.OpenLevel_VIP) == false)
        {
            FristReChargeObj.SetActive(false);
            Has = false;
        }
        else
        {
            Has = true;
            FristReChargeObj.SetActive(true);
        }


        return Has;
    }


    /// <summary>
    /// Hidden when there is no login reward or when the tomorrow entry is already in taken_list.
    /// Once current_day reaches ClientDefine.TomorrowDay the label switches to word 831 and pulses;
    /// before that it shows word 830.
    /// </summary>
    public bool UpdateTomorrowPick()
    {
        bool Has = false;
        TomorrowPickObj = TopObj.transform.FindChild("TomorrowPick").gameObject;

        if (Singleton<PlayerModel>.I.mLoginReward == null)
        {
            Has = false;
            TomorrowPickObj.SetActive(false);
        }
        else if (Singleton<PlayerModel>.I.mLoginReward.taken_list.Contains(ClientDefine.TomorrowDay_Entry))
        {
            Has = false;
            TomorrowPickObj.SetActive(false);
        }
        else
        {
            Has = true;
            TomorrowPickObj.SetActive(true);
            UILabel label = TomorrowPickObj.transform.FindChild("Label").GetComponent<UILabel>();
            if (Singleton<PlayerModel>.I.mLoginReward.current_day >= ClientDefine.TomorrowDay)
            {
                label.text = ConfigManager.I.GetWord(831);
                LabelScaleTip(label.gameObject);
            }
            else
            {
                label.text = ConfigManager.I.GetWord(830);

            }
            UIEventListener.Get(TomorrowPickObj).onClick = OnClickTomorrowPick;
        }
        return Has;
    }

    /// <summary>
    /// Starts a 0.7 s scale tween to 1.2 in ping-pong style, so the object keeps pulsing between
    /// its starting scale and 1.2.
    /// </summary>
    private void LabelScaleTip(GameObject Obj)
    {
        TweenScale _tween = TweenScale.Begin(Obj, 0.7f, new Vector3(1.2f, 1.2f, 1.2f));
        _tween.style = UITweener.Style.PingPong;
    }



    /// <summary>
    /// Shows the resource-find button only while a recovery event exists and RecoverySlotAllPick
    /// returns false.
    /// </summary>
    public  bool InitResFind()
    {
        this.ResFindBackObj = TopObj.transform.FindChild("ResFind").gameObject;

        if (Singleton<PlayerModel>.I.RecoveryEvent == null)
        {
            ResFindBackObj.SetActive(false);
            return false;
        }
        if (Singleton<PlayerModel>.I.RecoverySlotAllPick())
        {
            ResFindBackObj.SetActive(false);
            return false;
        }

        ResFindBackObj.SetActive(true);
        UIEventListener.Get(ResFindBackObj).onClick = OnClickResFind;
        return true;
    }


    /// <summary>
    /// Caches OnlineBtn and onlineLabel on every call so UpdateTips can use them. When an online
    /// reward exists, the button shows and gets the handler that matches its countdown.
    /// </summary>
    private bool InitOnlineReward()
    {
        OnlineBtn = TopObj.transform.FindChild("OnlineReward").gameObject;
        onlineLabel = OnlineBtn.transform.FindChild("Label").GetComponent<UILabel>();
        bool Has = false;
        if (Singleton<PlayerModel>.I.mOnlineReward == null)
        {
            OnlineBtn.SetActive(false);
            Has = false;
        }
        else
        {
            OnlineBtn.SetActive(true);
            Has = true;
            UpdateOnlineRewardBtn(OnlineBtn);
        }
        return Has;
    }
    private void UpdateOnlineRewardBtn(GameObject obj)
    {
        // Before expiry a click previews the reward drops, and once ServerStampTime reaches
        // expired a click claims the reward. For example, expired 1000 and server time 990 give 10
        // > 0, so the click previews. The plain assignment after -= replaces the whole delegate,
        // leaving a single handler.
        if ((Singleton<PlayerModel>.I.mOnlineReward.expired - Singleton<TimeManager>.I.ServerStampTime) > 0)
        {
            UIEventListener.Get(obj).onClick -= OnClickOnlineReward;
            UIEventListener.Get(obj).onClick = OnClickOnlineRewardView;
        }
        else
        {
            UIEventListener.Get(obj).onClick -= OnClickOnlineRewardView;
            UIEventListener.Get(obj).onClick = OnClickOnlineReward;
        }
    }

    /// <summary>
    /// Public entry point that re-reads the online reward state. It only toggles visibility and the
    /// handler and does not move the button.
    /// </summary>
    public void UpdateOnlineReward()
    {
        this.InitOnlineReward();
    }

    /// <summary>
    /// Runs every physics step; the one-second timer inside UpdateTips limits the actual work.
    /// </summary>
    void FixedUpdate()
    {
        UpdateTips();
    }

    private void UpdateTips()
    {
        // These early returns come before the timer ticks, so the timer only advances while the
        // reward, the button and the label all exist.
        if (Singleton<PlayerModel>.I.mOnlineReward == null)
        {
            return;
        }
        if (OnlineBtn == null)
        {
            return;
        }
        if (onlineLabel == null)
        {
            return;
        }
        if (deltaTimer.Tick(Time.fixedDeltaTime) == false)
        {
            return;
        }
        // 检查领取时间
        int deltaTime = Singleton<PlayerModel>.I.mOnlineReward.expired - Singleton<TimeManager>.I.ServerStampTime;
        // Rebinding every second lets the click switch from preview to claim as soon as the
        // countdown ends.
        UpdateOnlineRewardBtn(OnlineBtn);
        if (deltaTime > 0)
        {
            onlineLabel.color = Color.white;
            // Seconds left are shown as HH:MM:SS, so 3725 gives 01:02:05. TimeSpan.Hours excludes
            // whole days, so 90000 seconds shows 01:00:00.
            TimeSpan ts = new TimeSpan(0, 0, deltaTime);
            onlineLabel.text = string.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
        }
        else
        {
            // At zero or below, the label turns green and shows word 603.
            onlineLabel.color = Color.green;
            onlineLabel.text = ConfigManager.I.GetWord(603);
        }
    }

    /// <summary>
    /// Expands the group menu to full scale or shrinks it to 0.01 over 0.1 s, and turns the fold
    /// tag to 180 or 0 degrees.
    /// </summary>
    private void ShowGroupBtn(bool _show)
    {
        if (_show)
        {
            this.ShowGroups = true;
            TweenScale.Begin(GroupsHObj, 0.1f, Vector3.one);
            TweenRotation.Begin(FuncTag, 0.1f, Quaternion.Euler(0, 0, 180));
        }
        else
        {
            this.ShowGroups = false;
            TweenScale.Begin(GroupsHObj, 0.1f, new Vector3(0.01f, 0.01f, 0.01f));
            TweenRotation.Begin(FuncTag, 0.1f, Quaternion.Euler(0, 0, 0));
        }
    }

    /// <summary>
    /// Steps the scene-change enumerator itself and yields each value, so the outer transition
    /// waits for the load. Afterwards MainUI closes its other panels and is hidden, and
    /// TomorrowPickPanel is created one frame later.
    /// </summary>
    System.Collections.IEnumerator GoShopScene()
    {
        System.Collections.IEnumerator iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.ShopScene, null);
        while (iter.MoveNext())
            yield return iter.Current;
        MainUI gui = Singleton<UIManager>.I.GetPanel<MainUI>();
        gui.CloseOtherPanel();
        gui.gameObject.SetActive(false);

        yield return null;

        Singleton<UIManager>.I.CreatePanel<TomorrowPickPanel>();

        yield return null;
    }

    /// <summary>
    /// Sets the red dots from PlayerModel and CommonFunc state, using the dot fields cached in
    /// Start.
    /// </summary>
    public void CheckIconDot()
    {

        if (Singleton<PlayerModel>.I.CanPickTask)
        {
            TaskDot.SetActive(true);
        }
        else
        {
            TaskDot.SetActive(false);
        }
        if (CommonFunc.I.ActivityDot())
        {
            ActivityDot.SetActive(true);
        }
        else
        {
            ActivityDot.SetActive(false);
        }
        // NewFriend drives both the collapsed menu dot and the friends dot inside the menu.
        if (Singleton<PlayerModel>.I.NewFriend)
        {
            GroupMenuObj.SetActive(true);
        }
        else
        {
            GroupMenuObj.SetActive(false);
        }
        if (Singleton<PlayerModel>.I.NewMail)
        {
            MailDot.SetActive(true);
        }
        else
        {
            MailDot.SetActive(false);
        }
        if (Singleton<PlayerModel>.I.NewFriend)
        {
            FriendDot.SetActive(true);
        }
        else
        {
            FriendDot.SetActive(false);
        }
        // 英雄图鉴有领取的
        if (Singleton<PlayerModel>.I.AdventureEvent != null)
        {
            // Cleared first, then lit by the first unlocked, untaken adventure entry. When
            // AdventureEvent is null, this dot is left as it was.
            EventAdventureDot.SetActive(false);
            foreach (Cfg.Adventure adventureData in ConfigManager.I.getList<Cfg.Adventure>())
            {
                if (Singleton<PlayerModel>.I.Level >= ConfigManager.I.GetOpenLevelbyType(adventureData.openLevelType) && !Singleton<PlayerModel>.I.AdventureEvent.taken_entris.Contains(adventureData.entry))
                {
                    EventAdventureDot.SetActive(true);
                    break;
                }
            }
        }
        // Lit when either weapon chips or equipment chips can be combined.
        if ( Singleton<PlayerModel>.I.NewWeaponChipMix() || Singleton<PlayerModel>.I.NewEquipChipMix())
        {
            SmithDot.SetActive(true);
        }
        else
        {
            SmithDot.SetActive(false);
        }

        // 首冲
        if (Singleton<PlayerModel>.I.FirstBuy == null)
        {
            FirstRechargeDot.SetActive(false);
        }
        else if (Singleton<PlayerModel>.I.FirstBuy.is_item_taken)
        {
            FirstRechargeDot.SetActive(false);
        }
        else if (Singleton<PlayerModel>.I.PurchasedIds.Count > 0)
        {
            // With an untaken first-buy item and at least one purchased id, the label pulses and
            // the dot shows.
            GameObject label = transform.FindChild("Top/FirstRecharge/Label").gameObject;
            LabelScaleTip(label);
            FirstRechargeDot.SetActive(true);
        }
        else
        {
            FirstRechargeDot.SetActive(false);
        }
    }

    /// <summary>
    /// Hides both guild tips when there is no guild info. Otherwise each tip follows its own
    /// boss_is_open or war_is_open flag.
    /// </summary>
    private void UpdateGuildTips()
    {
        if (Singleton<PlayerModel>.I.guildInfo == null)
        {
            GuildWarObj.SetActive(false);
            GuildBossObj.SetActive(false);
        }
        else
        {
            if (Singleton<PlayerModel>.I.guildInfo.boss_is_open == true)
            {
                GuildBossObj.SetActive(true);
                UISprite sp = GuildBossObj.transform.FindChild("Icon").GetComponent<UISprite>();
                // The icon is the guild leader's card icon. If any link in the leader, card or
                // config chain is null, the sprite keeps its previous name.
                GuildMember bossLeader = Singleton<PlayerModel>.I.GetGuildLeader();
                if (bossLeader != null && bossLeader.player.card != null && bossLeader.player.card.card != null)
                {
                    Cfg.Card cfgCard = ConfigManager.I.getByEntry<Cfg.Card>(bossLeader.player.card.card.entry);
                    if (cfgCard != null)
                    {
                        sp.spriteName = cfgCard.icon;
                    }
                }
            }
            else
            {
                GuildBossObj.SetActive(false);
            }

            if (Singleton<PlayerModel>.I.guildInfo.war_is_open == true)
            {
                GuildWarObj.SetActive(true);
                UISprite sp = GuildWarObj.transform.FindChild("Icon").GetComponent<UISprite>();
                // Uses the same leader-icon lookup as the boss tip.
                GuildMember bossLeader = Singleton<PlayerModel>.I.GetGuildLeader();
                if (bossLeader != null && bossLeader.player.card != null && bossLeader.player.card.card != null)
                {
                    Cfg.Card cfgCard = ConfigManager.I.getByEntry<Cfg.Card>(bossLeader.player.card.card.entry);
                    if (cfgCard != null)
                    {
                        sp.spriteName = cfgCard.icon;
                    }
                }
            }
            else
            {
                GuildWarObj.SetActive(false);
            }


        }
    }
    /// <summary>
    /// Opens the first recharge panel under the same conditions that make the first-recharge button
    /// visible, and returns silently otherwise.
    /// </summary>
    public void ShowRechargePanel()
    {
        if (Singleton<PlayerModel>.I == null)
        {
            return;
        }
        if (Singleton<PlayerModel>.I.FirstBuy == null)
        {
            return;
        }
        if (Singleton<PlayerModel>.I.FirstBuy.is_item_taken == true)
        {
            return;
        }
        if (CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.OpenLevel_VIP) == false)
        {
            return;
        }

        Singleton<UIManager>.I.CreatePanel<FirstRechargePanel>();
    }
    public void OnClickMythShop(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.MythShopWav);
        CommonFunc.I.OpenMythShop();
    }
    /// <summary>
    /// Collapses the menu, sets the model's OpenMailPanel flag and requests mail; no panel is
    /// created here.
    /// </summary>
    public void OnClickMail(GameObject obj)
    {
        ShowGroupBtn(false);
        Singleton<PlayerModel>.I.OpenMailPanel = true;
        Singleton<SocketMgr>.I.RequestGetMail();
    }
    public void OnClickArena(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.PVPListWav);
        Singleton<UIManager>.I.CreatePanel<PVPListPanel>();
    }
    public void OnClickSmithy(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.SmithWav);
        CommonFunc.I.OpenSmithy();
    }
    public void OnClickBag(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.BagWav);
        Singleton<UIManager>.I.CreatePanel<BagPanel>().UpdateData();
    }
    public void OnClickHeroBag(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.CardBagWav);
        Singleton<UIManager>.I.CreatePanel<HeroBagPanel>().UpdateData( 0);
    }

    public void OnClickActivityList()
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.PVEListWav);
        Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel>();
    }

    private void OnClickTask(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.TaskWav);
        // Only sends the request; no task panel is created here.
        Singleton<SocketMgr>.I.RequestGetTaskList();
    }

    private void OnClickActivity(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.ActivityWav);
        Singleton<UIManager>.I.CreatePanel<ActivityListPanel>();
    }

    private void OnClickFreePick(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<FreePickPanel>();
    }

    /// <summary>
    /// Claims the current online reward entry through SocketMgr, and returns quietly when no online
    /// reward is held.
    /// </summary>
    private void OnClickOnlineReward(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.mOnlineReward == null)
        {
            return;
        }
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.PickWav);
        Singleton<SocketMgr>.I.RequestOnlineRewardTaken(Singleton<PlayerModel>.I.mOnlineReward.online_reward_entry);
    }
    private void OnClickOnlineRewardView(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.mOnlineReward == null)
        {
            return;
        }
        // Looks up the drop config for the current entry and shows its drop tables in a
        // RewardPanel. A missing config does nothing.
        OnlineRewardDrop dropData = ConfigManager.I.getByEntry<OnlineRewardDrop>(Singleton<PlayerModel>.I.mOnlineReward.online_reward_entry);
        if (dropData == null)
        {
            return;
        }
        LiteList<DropTable> dropTable = ConfigManager.I.GetDropTables(dropData.dropTemplate, false);
        Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateDropTableView(dropTable);
    }
    private void OnClickFriends(GameObject obj)
    {
        ShowGroupBtn(false);
        Singleton<SocketMgr>.I.RequestFriendGetList();
    }
    private void OnClickGroups(GameObject obj)
    {
        if (this.ObjMoving)
            return; // 正在移动标签，无法点击
        this.ObjMoving = true;

        if (this.ShowGroups == false)
        {
            ShowGroupBtn(true);
        }
        else
        {
            ShowGroupBtn(false);
        }
        // The lock is released after 0.12 s, just past the 0.1 s tweens in ShowGroupBtn, so clicks
        // during the animation are ignored.
        Singleton<ScheduleMgr>.I.schedule(0.12f,
        delegate(int event_id)
        {
            this.ObjMoving = false;
        });
    }
    private void OnClickTitle(GameObject obj)
    {
        ShowGroupBtn(false);
        Singleton<SocketMgr>.I.RequestTitleGetList();
    }
    private void OnClickSetting(GameObject obj)
    {
        ShowGroupBtn(false);
        Singleton<UIManager>.I.CreatePanel<SettingPanel>();
    }
    private void OnClickTopList(GameObject obj)
    {
        ShowGroupBtn(false);
        // An empty ranking cache triggers a server request instead of opening RankingPanel
        // directly.
        if (Singleton<PlayerModel>.I.ChartBattlePointPlayerCache.Count == 0)
        {
            Singleton<SocketMgr>.I.RequestChartBattlePointTopList();
        }
        else
        {
            Singleton<UIManager>.I.CreatePanel<RankingPanel>();
        }
    }
    public void OnClickTalent(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.TalentWav);

        // The sound plays before the open check, so a locked talent button still plays it.
        if(CommonFunc.I.FuncIsOpen(OpenLevelType.OpenLevel_Tianfu)== false)
        {
            return;
        }
        Singleton<UIManager>.I.CreatePanel<TalentPanel>();
    }
    private void OnClickStrengthen(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<StrengthenPanel>();
    }
    private void OnClickEventAdventure(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.EventAdventureWav);
        Singleton<UIManager>.I.CreatePanel<EventAdventurePanel>();

    }
    private void OnClickGiftCode(GameObject obj)
    {
        MessageBox gui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        // The callback reads gui.InputVal when it is invoked, not when the box is created, so it
        // sends whatever was typed at confirm time.
        gui.SetGiftCode(delegate()
        {
            Singleton<SocketMgr>.I.RequestUseGiftCode(gui.InputVal);
        });
    }

    private void OnClickTomorrowPick(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.PickWav);
        // The shop scene change runs inside a black transition through the GoShopScene coroutine.
        Singleton<TransitionManager>.I.DoBlackTransition(GoShopScene());
    }
    private void OnClickFirstBuy(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<FirstRechargePanel>();
    }
    private void OnClickQuestShop(GameObject obj)
    {
        // Re-checks the event at click time. When it is gone, tip 10698 is shown and the button is
        // hidden.
        if (Singleton<PlayerModel>.I.mQuestShopEvent == null)
        {
            QuestShopBtn.SetActive(false);
            TipsDlg.I.SetText(10698);
            return;
        }
        // When GetTimeByZhCn returns an empty string for end_time, the event is also cleared from
        // PlayerModel, so later UpdateQuestShop calls keep the button hidden.
        if (Singleton<TimeManager>.I.GetTimeByZhCn(Singleton<PlayerModel>.I.mQuestShopEvent.end_time) == string.Empty)
        {
            TipsDlg.I.SetText(10698);
            QuestShopBtn.SetActive(false);
            Singleton<PlayerModel>.I.mQuestShopEvent = null;
            return;
        }
        Singleton<UIManager>.I.CreatePanel<MythShopPanel>().UpdateQuestShop();
    }

    /// <summary>
    /// Both guild tips send MainUI to its guild function when MainUI exists, then hide the clicked
    /// tip.
    /// </summary>
    private void OnClickGuildWarTip(GameObject obj)
    {
        MainUI mainUi = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (mainUi != null)
        {
            mainUi.AutoGuide(MainUI.MainUIFuncType.Guild);
        }
        obj.SetActive(false);
    }
    private void OnClickGuildBossTip(GameObject obj)
    {
        MainUI mainUi = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (mainUi != null)
        {
            mainUi.AutoGuide(MainUI.MainUIFuncType.Guild);
        }
        obj.SetActive(false);
    }
    private void OnClickResFind(GameObject obj)
    {
        Singleton<UIManager>.I.CreatePanel<ResFindBackPanel>();
    }
}
