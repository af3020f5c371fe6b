// The guild requests the guild panels call (list, search, create, apply, hall, statue, shop, management, guild war)
// and their replies; no file of the first commit holds them. Written from their call sites and the panels' update methods.
using System.Collections.Generic;
using UnityEngine;
using Net;
using Cfg;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region Guild list
    /// <summary>
    /// Nothing opens at once: the list panel is created only when ReceiveGetGuildList gets a
    /// successful reply.
    /// </summary>
    public void RequestGetGuildList()
    {
        Packet pak = new Packet(OpcodeType.C2S_GET_GUILD_LIST);
        C2S_GetGuildList req = new C2S_GetGuildList();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GET_GUILD_LIST, typeof(S2C_GetGuildList))]
    public void ReceiveGetGuildList(Packet pak)
    {
        S2C_GetGuildList pak_content = (S2C_GetGuildList)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // CreatePanel's return value is used directly to fill the list with the guilds in the
            // reply.
            Singleton<UIManager>.I.CreatePanel<GuildListPanel>().InitGuildList(pak_content.guilds);
        }
    }

    /// <summary>
    /// The name goes out as typed, and the result is shown through FindGuild on the list panel.
    /// </summary>
    public void RequestGuildFindByName(string name)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_FIND_BY_NAME);
        C2S_GuildFindByName req = new C2S_GuildFindByName();
        req.guild_name = name;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_FIND_BY_NAME, typeof(S2C_GuildFindByName))]
    public void ReceiveGuildFindByName(Packet pak)
    {
        S2C_GuildFindByName pak_content = (S2C_GuildFindByName)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Search results only have somewhere to go if the list panel is open; otherwise the
            // reply is dropped.
            GuildListPanel panel = Singleton<UIManager>.I.GetPanel<GuildListPanel>();
            if (panel != null)
            {
                panel.FindGuild(pak_content.guild);
            }
        }
    }

    /// <summary>
    /// This is the id search, which ends in the same FindGuild call as the name search.
    /// </summary>
    public void RequestGuildFindByID(int id)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_FIND_BY_ID);
        C2S_GuildFindById req = new C2S_GuildFindById();
        req.guild_id = id;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_FIND_BY_ID, typeof(S2C_GuildFindById))]
    public void ReceiveGuildFindByID(Packet pak)
    {
        S2C_GuildFindById pak_content = (S2C_GuildFindById)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            GuildListPanel panel = Singleton<UIManager>.I.GetPanel<GuildListPanel>();
            if (panel != null)
            {
                panel.FindGuild(pak_content.guild);
            }
        }
    }

    /// <summary>
    /// The name goes out as given; the reply both charges the creation cost and makes the player a
    /// member.
    /// </summary>
    public void RequestCreateGuild(string name)
    {
        Packet pak = new Packet(OpcodeType.C2S_CREATE_GUILD);
        C2S_CreateGuild req = new C2S_CreateGuild();
        req.guildname = name;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_CREATE_GUILD, typeof(S2C_CreateGuild))]
    public void ReceiveCreateGuild(Packet pak)
    {
        S2C_CreateGuild pak_content = (S2C_CreateGuild)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Money is set to the server's total after the creation cost, before the guild screens
            // open.
            Singleton<PlayerModel>.I.Money = pak_content.money;
            EnterGuild(pak_content.guild);
        }
    }

    public void RequestApplyGuild(int guildid)
    {
        Packet pak = new Packet(OpcodeType.C2S_APPLY_GUILD);
        C2S_ApplyGuild req = new C2S_ApplyGuild();
        req.guildid = guildid;
        pak.PacketObject = req;
        Send(pak);
    }

    /// <summary>
    /// The reply carries the target guild whether the player joined at once or only applied.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_APPLY_GUILD, typeof(S2C_ApplyGuild))]
    public void ReceiveApplyGuild(Packet pak)
    {
        S2C_ApplyGuild pak_content = (S2C_ApplyGuild)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            // A guild with free join takes the player at once; otherwise the player waits in its applys, told so
            // by the error word of an application already stored.
            Singleton<PlayerModel>.I.guildInfo = pak_content.guild;
            // GetMyGuildMemberInfo looks for the player in the guildInfo set just above, which is
            // why that assignment comes first.
            if (Singleton<PlayerModel>.I.GetMyGuildMemberInfo() != null)
            {
                EnterGuild(pak_content.guild);
            }
            else
            {
                // The guild is cleared again, so an application that is still waiting does not
                // count as membership.
                Singleton<PlayerModel>.I.guildInfo = null;
                // The message shown is the configured error text for
                // ErrorCode_GuildApply_AlreadyApply.
                TipsDlg.I.SetText(ConfigManager.I.GetError((int)ErrorCode.ErrorCode_GuildApply_AlreadyApply));
            }
        }
    }

    /// <summary>
    /// The player's guild is now this one: the list and create panels close and the guild home opens.
    /// </summary>
    void EnterGuild(Net.Guild guild)
    {
        // The guild is stored before the home panel is created at the end, so that panel finds it
        // in place.
        Singleton<PlayerModel>.I.guildInfo = guild;
        Singleton<UIManager>.I.ClosePanel<GuildCreatePanel>();
        Singleton<UIManager>.I.ClosePanel<GuildListPanel>();
        Singleton<UIManager>.I.CreatePanel<GuildMainPanel>();
    }

    /// <summary>
    /// The player has no guild any more: the guild screens close and the guild list opens in their place.
    /// </summary>
    void LeaveGuild()
    {
        // The guild is cleared first. Then every guild screen closes, from the member sub-panels
        // up to the home, and the list request reopens the list when its reply arrives.
        Singleton<PlayerModel>.I.guildInfo = null;
        Singleton<UIManager>.I.ClosePanel<GuildMemberOperPanel>();
        Singleton<UIManager>.I.ClosePanel<GuildMemberMgrPanel>();
        Singleton<UIManager>.I.ClosePanel<GuildDismissPanel>();
        Singleton<UIManager>.I.ClosePanel<GuildMgrPanel>();
        Singleton<UIManager>.I.ClosePanel<GuildMainPanel>();
        RequestGetGuildList();
    }
    #endregion

    #region Guild info
    /// <summary>
    /// Both outcomes of this request go through its reply: a guild opens the home, and no guild
    /// leads to a list request.
    /// </summary>
    public void RequestGetGuildInfo()
    {
        Packet pak = new Packet(OpcodeType.C2S_GET_GUILD_INFO);
        C2S_GetGuildInfo req = new C2S_GetGuildInfo();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GET_GUILD_INFO, typeof(S2C_GetGuildInfo))]
    public void ReceiveGetGuildInfo(Packet pak)
    {
        S2C_GetGuildInfo pak_content = (S2C_GetGuildInfo)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The reply's guild is stored even when it is null, so a guild the player no longer
            // has is cleared from the model.
            Singleton<PlayerModel>.I.guildInfo = pak_content.guild;
            // Without a guild the guild scene shows the guild list instead of the guild home.
            if (pak_content.guild == null)
            {
                RequestGetGuildList();
            }
            else
            {
                // An open guild home shows the new guild info (its cached copy is taken again by UpdateDot).
                GuildMainPanel mainPanel = Singleton<UIManager>.I.CreatePanel<GuildMainPanel>();
                mainPanel.UpdateDot();
                mainPanel.UpdateData();
            }
        }
    }

    /// <summary>
    /// The player id and isjoin go out as given; the reply carries the whole guild, so the client
    /// does not edit its member list itself.
    /// </summary>
    public void RequestPassApplyGuild(int playerid, bool isjoin)
    {
        Packet pak = new Packet(OpcodeType.C2S_PASS_APPLY_GUILD);
        C2S_PassApplyGuild req = new C2S_PassApplyGuild();
        req.playerid = playerid;
        req.isjoin = isjoin;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_PASS_APPLY_GUILD, typeof(S2C_PassApplyGuild))]
    public void ReceivePassApplyGuild(Packet pak)
    {
        S2C_PassApplyGuild pak_content = (S2C_PassApplyGuild)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The whole guild is replaced, and then each panel that shows applications or members
            // is refreshed if it is open.
            Singleton<PlayerModel>.I.guildInfo = pak_content.guild;
            GuildMgrPanel mgrPanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
            if (mgrPanel != null)
            {
                mgrPanel.UpdateDot();
            }
            GuildApplyListPanel applyPanel = Singleton<UIManager>.I.GetPanel<GuildApplyListPanel>();
            if (applyPanel != null)
            {
                applyPanel.UpdateList();
            }
            GuildMainPanel mainPanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
            if (mainPanel != null)
            {
                mainPanel.UpdateDot();
                mainPanel.UpdateData();
            }
        }
    }
    #endregion

    #region Hall / statue
    /// <summary>
    /// The entry picks which donation is made; the reply returns every total the donation touched.
    /// </summary>
    public void RequestGuildDonation(int entry)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_DONATION);
        C2S_GuildDonation req = new C2S_GuildDonation();
        req.donation_entry = entry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_DONATION, typeof(S2C_GuildDonation))]
    public void ReceiveGuildDonation(Packet pak)
    {
        S2C_GuildDonation pak_content = (S2C_GuildDonation)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Money, diamonds, the daily donate count, prompt dots and the guild all come back as
            // new values, so each is assigned, not adjusted.
            Singleton<PlayerModel>.I.Money = pak_content.money;
            Singleton<PlayerModel>.I.Diamond = pak_content.diamond;
            Singleton<PlayerModel>.I.DayLimit.guild_donate = pak_content.guild_donate;
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            Singleton<PlayerModel>.I.guildInfo = pak_content.guild;

            GuildHallPanel panel = Singleton<UIManager>.I.GetPanel<GuildHallPanel>();
            if (panel != null)
            {
                // The hall's info and activity box are refreshed from the guild stored just above.
                panel.UpdateInfo(true);
                panel.UpdateActivityBox();
            }
            GuildMainPanel mainPanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
            if (mainPanel != null)
            {
                mainPanel.UpdateDot();
                mainPanel.UpdateData();
            }
        }
    }

    /// <summary>
    /// The request carries no fields; the reply sets the new money, the daily admire count, the
    /// guild and the build points.
    /// </summary>
    public void RequestGuildAdmire()
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_ADMIRE);
        C2S_GuildAdmire req = new C2S_GuildAdmire();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_ADMIRE, typeof(S2C_GuildAdmire))]
    public void ReceiveGuildAdmire(Packet pak)
    {
        S2C_GuildAdmire pak_content = (S2C_GuildAdmire)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.Money = pak_content.money;
            Singleton<PlayerModel>.I.DayLimit.guild_admire = pak_content.daylimit_guild_admire;
            // The guild goes in first, so the build points land on the new member entry.
            Singleton<PlayerModel>.I.guildInfo = pak_content.guild;
            Singleton<PlayerModel>.I.BuildPoint = pak_content.buildpoint;

            GuildStatuePanel panel = Singleton<UIManager>.I.GetPanel<GuildStatuePanel>();
            if (panel != null)
            {
                // The statue panel reads the model again after all four values are stored.
                panel.UpdatePanel();
            }
        }
    }

    /// <summary>
    /// The notice text goes out as given, and the client keeps the server's copy from the reply.
    /// </summary>
    public void RequestSetGuildDonateNotice(string text)
    {
        Packet pak = new Packet(OpcodeType.C2S_SET_GUILD_DONATE_NOTICE);
        C2S_SetGuildDonateNotice req = new C2S_SetGuildDonateNotice();
        req.donate_notice = text;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_SET_GUILD_DONATE_NOTICE, typeof(S2C_SetGuildDonateNotice))]
    public void ReceiveSetGuildDonateNotice(Packet pak)
    {
        S2C_SetGuildDonateNotice pak_content = (S2C_SetGuildDonateNotice)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Only the donate notice field of the stored guild changes, so a guild must already be
            // loaded when this reply arrives.
            Singleton<PlayerModel>.I.guildInfo.donate_notice = pak_content.donate_notice;
            GuildStatuePanel panel = Singleton<UIManager>.I.GetPanel<GuildStatuePanel>();
            if (panel != null)
            {
                panel.UpdateNotice(pak_content.donate_notice);
            }
        }
    }
    #endregion

    #region Guild shop
    /// <summary>
    /// The reply refreshes both shop lists at once.
    /// </summary>
    public void RequestGuildShopList()
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_SHOP_LIST);
        C2S_GuildShopList req = new C2S_GuildShopList();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_SHOP_LIST, typeof(S2C_GuildShopList))]
    public void ReceiveGuildShopList(Packet pak)
    {
        S2C_GuildShopList pak_content = (S2C_GuildShopList)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The advance rows are passed first and the normal rows second, the same order used in
            // ReceiveGuildShopBuy.
            Singleton<PlayerModel>.I.UpdateGuildShop(pak_content.advance_items, pak_content.normal_items);
            GuildShopPanel panel = Singleton<UIManager>.I.GetPanel<GuildShopPanel>();
            if (panel != null)
            {
                panel.InitList();
            }
        }
    }

    /// <summary>
    /// One of the two entries is 0: a normal shop row is bought with (entry, 0), an advance shop row with (0, entry).
    /// </summary>
    public void RequestGuildShopBuy(int normalEntry, int advanceEntry)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_SHOP_BUY);
        C2S_GuildShopBuy req = new C2S_GuildShopBuy();
        req.normal_entry = normalEntry;
        req.advance_entry = advanceEntry;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_SHOP_BUY, typeof(S2C_GuildShopBuy))]
    public void ReceiveGuildShopBuy(Packet pak)
    {
        S2C_GuildShopBuy pak_content = (S2C_GuildShopBuy)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The bought item is wrapped in a list because UpdateItems takes a list.
            List<Net.Item> items = new List<Net.Item>();
            items.Add(pak_content.item);
            Singleton<PlayerModel>.I.UpdateItems(items);
            // Build points are the shop's currency here, and the server sends the total left after
            // the purchase.
            Singleton<PlayerModel>.I.BuildPoint = pak_content.buildpoint;
            // Both shop lists come back with the purchase, so their rows show the new stock, and
            // the panel rebuilds from them.
            Singleton<PlayerModel>.I.UpdateGuildShop(pak_content.advance_items, pak_content.normal_items);
            GuildShopPanel panel = Singleton<UIManager>.I.GetPanel<GuildShopPanel>();
            if (panel != null)
            {
                panel.InitList();
            }
        }
    }
    #endregion

    #region Guild management
    /// <summary>
    /// The text goes out as given; only the reply's copy is stored.
    /// </summary>
    public void RequestGuildSetNotice(string text)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_SET_NOTICE);
        C2S_GuildSetNotice req = new C2S_GuildSetNotice();
        req.notice = text;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_SET_NOTICE, typeof(S2C_GuildSetNotice))]
    public void ReceiveGuildSetNotice(Packet pak)
    {
        S2C_GuildSetNotice pak_content = (S2C_GuildSetNotice)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Only the notice field of the stored guild is changed, so the rest of the loaded
            // guild is kept.
            Singleton<PlayerModel>.I.guildInfo.notice = pak_content.notice;
            GuildMainPanel mainPanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
            if (mainPanel != null)
            {
                mainPanel.UpdateData();
            }
            // The editor closes before the management menu is shown again, so the menu returns
            // only after a successful save.
            Singleton<UIManager>.I.ClosePanel<GuildSetNoticePanel>();
            ShowGuildMgrPanel();
        }
    }

    /// <summary>
    /// A free-join guild takes applicants at once, as ReceiveApplyGuild shows.
    /// </summary>
    public void RequestGuildSetJoinMode(bool isFree)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_SET_JOIN_MODE);
        C2S_GuildSetJoinMode req = new C2S_GuildSetJoinMode();
        req.is_free_join = isFree;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_SET_JOIN_MODE, typeof(S2C_GuildSetJoinMode))]
    public void ReceiveGuildSetJoinMode(Packet pak)
    {
        S2C_GuildSetJoinMode pak_content = (S2C_GuildSetJoinMode)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The model takes the server's value rather than the flag that was sent.
            Singleton<PlayerModel>.I.guildInfo.is_free_join = pak_content.is_free_join;
            Singleton<UIManager>.I.ClosePanel<GuildSetJoinPanel>();
            ShowGuildMgrPanel();
        }
    }

    /// <summary>
    /// The password goes out as given.
    /// </summary>
    public void RequestGuildSetDismissPwd(string pwd)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_SET_DISMISS_PWD);
        C2S_GuildSetDismissPwd req = new C2S_GuildSetDismissPwd();
        req.password = pwd;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_SET_DISMISS_PWD, typeof(S2C_GuildSetDismissPwd))]
    public void ReceiveGuildSetDismissPwd(Packet pak)
    {
        S2C_GuildSetDismissPwd pak_content = (S2C_GuildSetDismissPwd)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The password is not kept on the client; a successful reply only closes the editor
            // and shows the menu again.
            Singleton<UIManager>.I.ClosePanel<GuildSetDismissPWDPanel>();
            ShowGuildMgrPanel();
        }
    }

    /// <summary>
    /// The password entered is sent with the dismiss request.
    /// </summary>
    public void RequestGuildDismiss(string pwd)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_DISMISS);
        C2S_GuildDismiss req = new C2S_GuildDismiss();
        req.password = pwd;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_DISMISS, typeof(S2C_GuildDismiss))]
    public void ReceiveGuildDismiss(Packet pak)
    {
        S2C_GuildDismiss pak_content = (S2C_GuildDismiss)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Dismissing goes through the same leave path as quitting, so the player ends up on
            // the guild list.
            LeaveGuild();
        }
    }

    /// <summary>
    /// The player id goes out as given; the reply returns the id that was removed.
    /// </summary>
    public void RequestKickUser(int playerid)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_KICK_USER);
        C2S_GuildKickUser req = new C2S_GuildKickUser();
        req.playerid = playerid;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_KICK_USER, typeof(S2C_GuildKickUser))]
    public void ReceiveKickUser(Packet pak)
    {
        S2C_GuildKickUser pak_content = (S2C_GuildKickUser)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The member is removed from the stored guild by the id in the reply, instead of
            // reloading the whole guild.
            Singleton<PlayerModel>.I.DeleteGuildMember(pak_content.playerid);
            Singleton<UIManager>.I.ClosePanel<GuildMemberOperPanel>();
            // The member operation panel closes first, and then the member list and guild home
            // redraw from the edited model.
            UpdateGuildMembers();
        }
    }

    /// <summary>
    /// The reply names both the old and the new vice leader, so both entries can be changed
    /// locally.
    /// </summary>
    public void RequestGuildSetViceLeader(int playerid)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_SET_VICE_LEADER);
        C2S_GuildSetViceLeader req = new C2S_GuildSetViceLeader();
        req.playerid = playerid;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_SET_VICE_LEADER, typeof(S2C_GuildSetViceLeader))]
    public void ReceiveGuildSetViceLeader(Packet pak)
    {
        S2C_GuildSetViceLeader pak_content = (S2C_GuildSetViceLeader)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Only one vice leader: the old one goes back to member before the new one is named.
            GuildMember oldVice = Singleton<PlayerModel>.I.GetGuildMember(pak_content.old_vice_playerid);
            // When a lookup finds no member, that step is skipped and the other one still runs.
            if (oldVice != null)
            {
                oldVice.job = (int)GuildJob.Member;
            }
            GuildMember newVice = Singleton<PlayerModel>.I.GetGuildMember(pak_content.new_vice_playerid);
            if (newVice != null)
            {
                newVice.job = (int)GuildJob.ViceLeader;
            }
            // The job values are already set on the stored members, so the member list and guild
            // home show them when they redraw.
            Singleton<UIManager>.I.ClosePanel<GuildMemberOperPanel>();
            UpdateGuildMembers();
        }
    }

    /// <summary>
    /// The request carries no fields; a successful reply leaves through LeaveGuild.
    /// </summary>
    public void RequestQuitGuild()
    {
        Packet pak = new Packet(OpcodeType.C2S_QUIT_GUILD);
        C2S_QuitGuild req = new C2S_QuitGuild();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_QUIT_GUILD, typeof(S2C_QuitGuild))]
    public void ReceiveQuitGuild(Packet pak)
    {
        S2C_QuitGuild pak_content = (S2C_QuitGuild)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Quitting and dismissing take the same path: the guild is cleared, the guild screens
            // close, and the list is requested.
            LeaveGuild();
        }
    }

    /// <summary>
    /// The management menu hides while one of its sub-panels is open; it comes back when that panel is done.
    /// </summary>
    void ShowGuildMgrPanel()
    {
        // If the menu is not open, nothing is shown.
        GuildMgrPanel mgrPanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
        if (mgrPanel != null)
        {
            // Only the menu's game object is switched back on; its contents are not rebuilt.
            mgrPanel.gameObject.SetActive(true);
        }
    }

    void UpdateGuildMembers()
    {
        // Each of the two panels is refreshed only if it is open, and both read the stored guild.
        GuildMemberMgrPanel memberPanel = Singleton<UIManager>.I.GetPanel<GuildMemberMgrPanel>();
        if (memberPanel != null)
        {
            memberPanel.UpdateList();
        }
        GuildMainPanel mainPanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (mainPanel != null)
        {
            mainPanel.UpdateData();
        }
    }
    #endregion

    #region Guild war
    /// <summary>
    /// The reply opens the war panel, so this is the way into guild war.
    /// </summary>
    public void RequestGuildWarGetInfo()
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_WAR_GET_INFO);
        C2S_GuildWarGetInfo req = new C2S_GuildWarGetInfo();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_WAR_GET_INFO, typeof(S2C_GuildWarGetInfo))]
    public void ReceiveGuildWarGetInfo(Packet pak)
    {
        S2C_GuildWarGetInfo pak_content = (S2C_GuildWarGetInfo)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The open flag is written into the stored guild, so a guild must already be loaded
            // when this reply arrives.
            Singleton<PlayerModel>.I.guildInfo.war_is_open = pak_content.is_open;
            // The panel is created and handed the whole reply, not just the flag stored above.
            Singleton<UIManager>.I.CreatePanel<GuildWarPanel>().InitPanel(pak_content);
        }
    }

    /// <summary>
    /// The ranking only shows if the war panel is open when the reply arrives.
    /// </summary>
    public void RequestGuildWarGetRank()
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_WAR_GET_RANK);
        C2S_GuildWarGetRank req = new C2S_GuildWarGetRank();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_WAR_GET_RANK, typeof(S2C_GuildWarGetRank))]
    public void ReceiveGuildWarGetRank(Packet pak)
    {
        S2C_GuildWarGetRank pak_content = (S2C_GuildWarGetRank)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            GuildWarPanel panel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
            if (panel != null)
            {
                // The rank list is handed over as it came in the reply.
                panel.ShowRank(true, pak_content.guild_war_ranks);
            }
        }
    }

    /// <summary>
    /// The matched fighter goes to the war panel, which must already be open.
    /// </summary>
    public void RequestGuildWarMatch()
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_WAR_MATCH);
        C2S_GuildWarMatch req = new C2S_GuildWarMatch();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_WAR_MATCH, typeof(S2C_GuildWarMatch))]
    public void ReceiveGuildWarMatch(Packet pak)
    {
        S2C_GuildWarMatch pak_content = (S2C_GuildWarMatch)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            GuildWarPanel panel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
            if (panel != null)
            {
                // The opponent from the reply is shown on the open war panel; if the panel is
                // closed, the match is dropped.
                panel.UpdateFightPlayer(pak_content.fighter);
            }
        }
    }

    /// <summary>
    /// isPlayerBox tells the server whether the entry is a player point box or a guild point box.
    /// </summary>
    public void RequestGuildWarTakenPointBox(int entry, bool isPlayerBox)
    {
        Packet pak = new Packet(OpcodeType.C2S_GUILD_WAR_TAKEN_POINT_BOX);
        C2S_GuildWarTakenPointBox req = new C2S_GuildWarTakenPointBox();
        req.guildwar_pointbox_entry = entry;
        req.is_player = isPlayerBox;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GUILD_WAR_TAKEN_POINT_BOX, typeof(S2C_GuildWarTakenPointBox))]
    public void ReceiveGuildWarTakenPointBox(Packet pak)
    {
        S2C_GuildWarTakenPointBox pak_content = (S2C_GuildWarTakenPointBox)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The reward panel is opened before the reward is added to the model, and the model
            // update is tagged with the box's source string.
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(pak_content.reward);
            Singleton<PlayerModel>.I.UpdateReward(pak_content.reward, "GuildWarPointBox");
            GuildWarPanel panel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
            if (panel != null)
            {
                // The panel gets the taken entries of both kinds of box, whichever kind was
                // claimed.
                panel.UpdateNewTakenData(pak_content.player_box_entry, pak_content.guild_box_entry);
            }
        }
    }
    #endregion
}
