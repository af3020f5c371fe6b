/*
 * Client side of a request/response protocol for guild war, guild boss, guild activity boxes,
 * login and first data load, decks, mail and items. Each Request method wraps a C2S body in a
 * Packet tagged with an opcode and hands it to Send. The matching [PacketHandler] method receives
 * the S2C packet for that opcode and casts PacketObject to the reply type. It usually gates its
 * work on CheckErrorCode, then writes server values into the PlayerModel singleton and refreshes
 * whichever UI panels are open. Shared state ties the flows together: the guild boss fight needs
 * the boss_hp stored by ReceiveBeforeGuildBossFight before SendGuildBossDamage can compute the
 * damage it reports, and login stores pid and key, which later handlers reuse.
 */
using UnityEngine;
using System.Net.Sockets;
using System.Collections.Generic;
using Cfg;
using Net;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region Guild
    #region Battle
    /// <summary>
    /// Reports the result of one guild war fight against the opponent with the given pid.
    /// ReceiveAfterGuildWarFight handles the reply.
    /// </summary>
    public void RequestAfterGuildWarFight(int _fighterId, bool isWin)
    {
        Packet pak = new Packet(OpcodeType.C2S_AfterGuildWarFight);
        C2S_AfterGuildWarFight pak_content = new C2S_AfterGuildWarFight();
        pak_content.fighter_pid = _fighterId;
        pak_content.is_win = isWin;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    /// <summary>
    /// On success this shows BattleResultPanel. On an error reply it still calls
    /// BattleFinished(null), so the battle is closed out either way.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_AfterGuildWarFight, typeof(S2C_AfterGuildWarFight))]
    public void ReceiveAfterGuildWarFight(Packet pak)
    {
        S2C_AfterGuildWarFight pak_content = (S2C_AfterGuildWarFight)pak.PacketObject;
        // In every handler here, the true branch of CheckErrorCode is the success path, and state
        // is only written inside it.
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The result panel is created only when GetPanelFast finds no MissionFailed panel, so
            // the two result screens are not shown together.
            if (Singleton<UIManager>.I.GetPanelFast<MissionFailed>() == null)
            {
                Singleton<UIManager>.I.CreatePanel<BattleResultPanel>();
            }
        }
        else
        {
            CommonFunc.I.BattleFinished(null);
        }
    }

    #region AutoFight
    /// <summary>
    /// The request body has no fields. The server decides the auto-fight state and returns it in
    /// is_autofight, along with the new diamond balance.
    /// </summary>
    public void RequestGuildWarSetAutoFight()
    {
        Packet pak = new Packet(OpcodeType.C2S_GuildWarSetAutofight);
        C2S_GuildWarSetAutofight pak_content = new C2S_GuildWarSetAutofight();
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GuildWarSetAutofight, typeof(S2C_GuildWarSetAutofight))]
    public void ReceiveGuildWarSetAutoFight(Packet pak)
    {
        S2C_GuildWarSetAutofight pak_content = (S2C_GuildWarSetAutofight)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The balance is overwritten with the server's absolute value rather than adjusted
            // locally, so any charge the server made is reflected exactly.
            Singleton<PlayerModel>.I.Diamond = pak_content.diamond;
            // The panel may be closed, and then only the model changes. The new auto-fight state
            // is not kept anywhere else in this handler.
            GuildWarPanel panel = Singleton<UIManager>.I.GetPanel<GuildWarPanel>();
            if (panel != null)
            {
                panel.UpdateAutoFightState(pak_content.is_autofight);
            }
        }
    }
    #endregion
    #endregion


    #region BOSS
    /// <summary>
    /// This is the entry point to the boss screen: a successful reply always creates
    /// GuildBossPanel, whether the boss is open or not.
    /// </summary>
    public void RequestGuildBossGetInfo()
    {
        Packet pak = new Packet(OpcodeType.C2S_GuildBossGetInfo);
        C2S_GuildBossGetInfo pak_content = new C2S_GuildBossGetInfo();
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GuildBossGetInfo, typeof(S2C_GuildBossGetInfo))]
    public void ReceiveGuildBossGetInfo(Packet pak)
    {
        S2C_GuildBossGetInfo pak_content = (S2C_GuildBossGetInfo)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The open flag is copied into guildInfo as well, so code that reads
            // guildInfo.boss_is_open stays in step with the boss info.
            Singleton<PlayerModel>.I.guildInfo.boss_is_open = pak_content.is_open;
            Singleton<PlayerModel>.I.guildBossInfo = pak_content.guildBossInfo;
            // InitPanel receives is_open so the panel can draw either the open or the closed state
            // from the same reply.
            Singleton<UIManager>.I.CreatePanel<GuildBossPanel>().InitPanel(pak_content.is_open);
        }
    }

    // 最近一次击杀
    public void RequestGuildBossGetHistory(int _BossEntry)
    {
        // Requests the kill history for the boss with this config entry. The reply is only shown
        // if GuildBossPanel is still open when it arrives.
        Packet pak = new Packet(OpcodeType.C2S_GuildBossGetHistory);
        C2S_GuildBossGetHistory pak_content = new C2S_GuildBossGetHistory();
        pak_content.boss_entry = _BossEntry;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    /// <summary>
    /// Passes the killer and the player list to ShowRanker. The reply is dropped if the panel was
    /// closed meanwhile.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_GuildBossGetHistory, typeof(S2C_GuildBossGetHistory))]
    public void ReceiveGuildBossGetHistory(Packet pak)
    {
        S2C_GuildBossGetHistory pak_content = (S2C_GuildBossGetHistory)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            GuildBossPanel panel = Singleton<UIManager>.I.GetPanel<GuildBossPanel>();
            if (panel != null)
            {
                panel.ShowRanker(true, pak_content.kill_boss_player, pak_content.players);
            }
        }
    }


    /// <summary>
    /// Asks the server to open the boss with this config entry. The handler replaces the boss info
    /// and the guild exp with the values in the reply.
    /// </summary>
    public void RequestGuildBossOpen(int _Entry)
    {
        Packet pak = new Packet(OpcodeType.C2S_GuildBossOpen);
        C2S_GuildBossOpen pak_content = new C2S_GuildBossOpen();
        pak_content.boss_entry = _Entry;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GuildBossOpen, typeof(S2C_GuildBossOpen))]
    public void ReceiveGuildBossOpen(Packet pak)
    {
        S2C_GuildBossOpen pak_content = (S2C_GuildBossOpen)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // guildBossInfo is replaced wholesale here. Later steps of the fight flow, such as
            // ReceiveBeforeGuildBossFight, read its boss_entry.
            Singleton<PlayerModel>.I.guildBossInfo = pak_content.guildBossInfo;
            Singleton<PlayerModel>.I.guildInfo.exp = pak_content.guild_exp;
            // The open flag is set locally to true rather than read from the reply, because a
            // successful open reply implies the boss is now open.
            Singleton<PlayerModel>.I.guildInfo.boss_is_open = true;

            GuildBossPanel panel = Singleton<UIManager>.I.GetPanel<GuildBossPanel>();
            if(panel != null)
            {
                panel.UpdateOpenBoss();
            }

            MainUI mainui = Singleton<UIManager>.I.GetPanel<MainUI>();
            if (mainui != null)
            {
                // CheckDot re-evaluates the main UI's notification dots after the guild state has
                // changed.
                mainui.CheckDot();
            }
        }
    }

    /// <summary>
    /// Sent before a boss fight. The reply supplies the current boss HP and buff, and it starts the
    /// battle stage.
    /// </summary>
    public void RequestBeforeGuildBossFight() 
    {
        Packet pak = new Packet(OpcodeType.C2S_BeforeGuildBossFight);
        C2S_BeforeGuildBossFight pak_content = new C2S_BeforeGuildBossFight();

        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_BeforeGuildBossFight, typeof(S2C_BeforeGuildBossFight))]
    public void ReceiveBeforeGuildBossFight(Packet pak)
    {
        S2C_BeforeGuildBossFight pak_content = (S2C_BeforeGuildBossFight)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Only hp and buff_add are patched in place. The rest of guildBossInfo, including
            // boss_entry, must already be loaded by GetInfo or Open, or this line fails on a null
            // object.
            Singleton<PlayerModel>.I.guildBossInfo.boss_hp = pak_content.boss_hp;
            Singleton<PlayerModel>.I.guildBossInfo.buff_add = pak_content.buff_add;

            // The boss config row is looked up by boss_entry. Its questEntry names the quest the
            // fight runs as.
            Cfg.GuildBoss boss = ConfigManager.I.getByEntry<Cfg.GuildBoss>(Singleton<PlayerModel>.I.guildBossInfo.boss_entry);

            // The quest category and entry are recorded in PlayerModel before the stage starts, so
            // code running during and after the battle can tell it is a guild boss fight.
            Singleton<PlayerModel>.I.mQuestCategory = QuestCategory.GuildBoss;
            Singleton<PlayerModel>.I.mCurQuestEntry = boss.questEntry;

            // The order matters: temporary battle data is reset first, StageManager is set up
            // next, and only then does the quest begin.
            Singleton<PlayerModel>.I.ResetBattleTmpData();
            Singleton<StageManager>.I.Setup();
            Singleton<StageManager>.I.BeginQuest(boss.questEntry);
        }
    }

    /// <summary>
    /// The damage reported is the HP stored at fight start minus the boss's HP now. For example,
    /// boss_hp 50000 and a remaining Hp of 32000 send 18000.
    /// </summary>
    public void SendGuildBossDamage()
    {
        // GetBossEnemy must return the live boss enemy when this runs, so it is meant to be called
        // while the battle's characters still exist.
        int remainHp = Singleton<CharacterManager>.I.GetBossEnemy().GetAtb(BaseAtbType.Hp);
        int damage = Singleton<PlayerModel>.I.guildBossInfo.boss_hp - remainHp;

        Singleton<SocketMgr>.I.RequestAfterGuildBossFight(damage);  
    }

    /// <summary>
    /// Same calculation as SendGuildBossDamage, but the baseline is mWorldBoss.hp and the result
    /// goes to RequestAfterWorldBoss.
    /// </summary>
    public void SendWorldBossDamage()
    {
        int remainHp = Singleton<CharacterManager>.I.GetBossEnemy().GetAtb(BaseAtbType.Hp);
        int damage = Singleton<PlayerModel>.I.mWorldBoss.hp - remainHp;

        Singleton<SocketMgr>.I.RequestAfterWorldBoss(damage);
    }

    /// <summary>
    /// Sends the damage figure produced by SendGuildBossDamage. ReceiveAfterGuildBossFight shows
    /// the outcome.
    /// </summary>
    public void RequestAfterGuildBossFight(int _bossDamage)
    {
        Packet pak = new Packet(OpcodeType.C2S_AfterGuildBossFight);
        C2S_AfterGuildBossFight pak_content = new C2S_AfterGuildBossFight();
        pak_content.boss_damage = _bossDamage;

        pak.PacketObject = pak_content;
        Send(pak);
    }

    /// <summary>
    /// Replaces the boss info with the post-fight state and chooses a result screen by the boss's
    /// remaining HP. An error reply calls BattleFinished(null) instead.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_AfterGuildBossFight, typeof(S2C_AfterGuildBossFight))]
    public void ReceiveAfterGuildBossFight(Packet pak)
    {
        S2C_AfterGuildBossFight pak_content = (S2C_AfterGuildBossFight)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.guildBossInfo = pak_content.guildBossInfo;
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            // An HP of 0 or below counts as defeated. For example, a reply hp of -200 still takes
            // this branch and closes the boss locally.
            if (pak_content.guildBossInfo.boss_hp <= 0)
            {
                // boss 被击败了
                Singleton<PlayerModel>.I.guildInfo.boss_is_open = false;

                // Both other result overlays are closed before the full result panel opens, so
                // only the victory screen remains.
                Singleton<UIManager>.I.ClosePanel<MissionFailed>();
                Singleton<UIManager>.I.ClosePanel<BattleResultSimplePanel>();

                BattleResultPanel panel = Singleton<UIManager>.I.CreatePanel<BattleResultPanel>();
                panel.UpdateData(pak_content.reward);
            }
            else
            {
                // When the boss survives, only the simple result panel is created. The reward is
                // still applied below.
                BattleResultSimplePanel panelSimple = Singleton<UIManager>.I.CreatePanel<BattleResultSimplePanel>();
            }
            
            // The reward is applied to the model in both branches, after the panel has received
            // it. The string is the source label passed to UpdateReward.
            Singleton<PlayerModel>.I.UpdateReward(pak_content.reward, "guildboss");
        }
        else
        {
            CommonFunc.I.BattleFinished(null);
        }
    }

    /// <summary>
    /// Sends an empty body. The reply carries the new guild exp and the boss info whose buff_add
    /// value GuildBossPanel displays.
    /// </summary>
    public void RequestGuildBossGuwu()
    {
        Packet pak = new Packet(OpcodeType.C2S_GuildBossGuwu);
        C2S_GuildBossGuwu pak_content = new C2S_GuildBossGuwu();
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GuildBossGuwu, typeof(S2C_GuildBossGuwu))]
    public void ReceiveGuildBossGuwu(Packet pak)
    {
        S2C_GuildBossGuwu pak_content = (S2C_GuildBossGuwu)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.guildInfo.exp = pak_content.guild_exp;
            Singleton<PlayerModel>.I.guildBossInfo = pak_content.guildBossInfo;
            GuildBossPanel panel = Singleton<UIManager>.I.GetPanel<GuildBossPanel>();
            if (panel != null)
            {
                panel.UpdateAddBuffer(pak_content.guildBossInfo.buff_add);
            }
        }
    }
    #endregion

    #region 公会活跃宝箱
    /// <summary>
    /// Claims the guild activity box with this config entry. The reply returns the reward and the
    /// full list of boxes already taken.
    /// </summary>
    public void RequestGuildTakenActivityBox(int _entry)
    {
        Packet pak = new Packet(OpcodeType.C2S_GuildTakenActivityBox);
        C2S_GuildTakenActivityBox pak_content = new C2S_GuildTakenActivityBox();
        pak_content.guild_activity_box_entry = _entry;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GuildTakenActivityBox, typeof(S2C_GuildTakenActivityBox))]
    public void ReceiveGuildTakenActivityBox(Packet pak)
    {
        S2C_GuildTakenActivityBox pak_content = (S2C_GuildTakenActivityBox)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // The reward panel is shown first, and then the same reward is added to the model
            // under the given source label.
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(pak_content.reward);
            Singleton<PlayerModel>.I.UpdateReward(pak_content.reward, "GuildActiviyBox");
            // When the reply has the list, the local list is cleared and refilled rather than
            // reassigned. The same List object is kept, so anything holding it sees the new
            // contents. A null list leaves the local one untouched.
            if (pak_content.taken_activity_box_entries != null)
            {
                Singleton<PlayerModel>.I.guildInfo.taken_activity_box_entries.Clear();
                pak_content.taken_activity_box_entries.ForEach((obj) => {
                    Singleton<PlayerModel>.I.guildInfo.taken_activity_box_entries.Add(obj);
                });
            }

            GuildHallPanel panel = Singleton<UIManager>.I.GetPanel<GuildHallPanel>();
            if (panel != null)
            {
                // The panel's Guild_Info is pointed at the model's guildInfo before
                // UpdateActivityBox, so it redraws from the current data.
                panel.Guild_Info = Singleton<PlayerModel>.I.guildInfo;
                panel.UpdateActivityBox();
            }
        }
    }
    #endregion
    #endregion

    /// <summary>
    /// Sends the user id, platform type and token. ReceiveLogin stores the session values from the
    /// reply.
    /// </summary>
    public void RequestLogin(string userid, PlatformType type, string token)
    {
        Packet pak = new Packet(OpcodeType.C2S_Login);
        C2S_Login pak_content = new C2S_Login();
        pak_content.userid = userid;
        pak_content.platformType = type;
        pak_content.token = token;

        pak.PacketObject = pak_content;
        Send(pak);
    }

    /// <summary>
    /// There is no CheckErrorCode gate here. pid, key, the debug flag and the RC4 key are taken
    /// from every reply, and the error code is only kept in lastErrCode for other code to inspect.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_Login, typeof(S2C_Login))]
    public void ReceiveLogin(Packet pak)
    {
        S2C_Login pak_content = (S2C_Login)pak.PacketObject;

        {
            pid = pak_content.pid;
            key = pak_content.key;
            Singleton<PlayerModel>.I.is_debug = pak_content.debug;
            // The RC4 key is derived from the key the server sent and recomputed on each login, so
            // it always matches the current key.
            rc4key = RC4.ComputeRc4Key(pak_content.key);
            

            lastErrCode = pak_content.errorCode;

            // The id passed to the BI login is PayMgr.userId with pid appended as text. For
            // example, "abc" and 123 give "abc123".
            Singleton<BralezaBI>.I.onLogin(Singleton<PayMgr>.I.userId + pak_content.pid.ToString());
        }
    }

    /// <summary>
    /// The requested name is saved in back_create_charName so ReceiveCreateChar can report it to BI
    /// after the server accepts it.
    /// </summary>
    public void RequestCreateChar(string playerName, int create_entry)
    {
        Packet pak = new Packet(OpcodeType.C2S_CreateChar);
        C2S_CreateChar pak_content = new C2S_CreateChar();

        pak_content.create_entry = create_entry;
        pak_content.playerName = playerName;
        back_create_charName = playerName;

        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_CreateChar, typeof(S2C_CreateChar))]
    public void ReceiveCreateChar(Packet pak)
    {
        S2C_CreateChar pak_content = (S2C_CreateChar)pak.PacketObject;

        if (CheckErrorCode(pak_content.errorCode, true))
        {
        }

        // Success is tested directly with errorCode == 0. Only then does the client move to the
        // main UI and record the new role.
        if (pak_content.errorCode == 0)
        {
            Singleton<TransitionManager>.I.DoBlackTransition(CommonFunc.I.changeToMainUITransition());
            // Uses the pid stored by ReceiveLogin, so creating a character assumes login has
            // already completed.
            Singleton<BralezaBI>.I.CreateRole(this.pid, back_create_charName);
        }
    }

    /// <summary>
    /// Requests the inventory. The handler loads equips, weapons, cards and items into PlayerModel,
    /// in that order.
    /// </summary>
    public void RequestGetWeapon()
    {
        Packet pak = new Packet(OpcodeType.C2S_GetWeapon);
        C2S_GetWeapon pak_content = new C2S_GetWeapon();
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GetWeapon, typeof(S2C_GetWeapon))]
    public void ReceiveGetWeapon(Packet pak)
    {
        S2C_GetWeapon pak_content = (S2C_GetWeapon)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.InitEquips(pak_content.equips);
            Singleton<PlayerModel>.I.InitWeapons(pak_content.weapons);
            Singleton<PlayerModel>.I.UpdateFullCards(pak_content.cards);
            Singleton<PlayerModel>.I.InitItemList(pak_content.items);
        }
    }

    /// <summary>
    /// The flag is cleared after sending. ReceiveGetUserInfo sets it back to true, so other code
    /// can poll isReceiveUserInfo to wait for the reply.
    /// </summary>
    public void RequestGetUserInfo()
    {
        Packet pak = new Packet(OpcodeType.C2S_GetUserInfo);
        C2S_GetUserInfo pak_content = new C2S_GetUserInfo();
        pak.PacketObject = pak_content;
        Send(pak);
        isReceiveUserInfo = false;
    }

    /// <summary>
    /// False from RequestGetUserInfo until ReceiveGetUserInfo runs. Afterwards it is true whether
    /// the reply succeeded or failed.
    /// </summary>
    public bool isReceiveUserInfo { get; set; }

    /// <summary>
    /// Loads the player's decks, profile, rewards, limits, energy, stamina, guild and purchase
    /// state into PlayerModel. It then finishes login and opens one more connection.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_GetUserInfo, typeof(S2C_GetUserInfo))]
    public void ReceiveGetUserInfo(Packet pak)
    {
        S2C_GetUserInfo pak_content = (S2C_GetUserInfo)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.PartnerDecks = pak_content.partners;
            Singleton<PlayerModel>.I.InitDecksInfo(pak_content.decks);

            Singleton<PlayerModel>.I.UpdateUserInfo(pak_content.userinfo);
            // InitServerTime runs after UpdateUserInfo has stored the profile from this reply.
            Singleton<TimeManager>.I.InitServerTime();
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            Singleton<PlayerModel>.I.mLoginReward = pak_content.login_reward;
            Singleton<PlayerModel>.I.mStartServerReward = pak_content.start_server_reward;
            Singleton<PlayerModel>.I.mOnlineReward = pak_content.online_reward;
            Singleton<PlayerModel>.I.mCheckinReward = pak_content.checkin_reward;
            Singleton<PlayerModel>.I.mLevelReward = pak_content.level_reward;
            Singleton<PlayerModel>.I.DayLimit = pak_content.day_limit;
            Singleton<PlayerModel>.I.Energy = pak_content.energyinfo;
            Singleton<PlayerModel>.I.Stamina = pak_content.staminainfo;
            Singleton<PlayerModel>.I.mTimeInfo = pak_content.time_info;
            Singleton<PlayerModel>.I.guildInfo = pak_content.guild;
            Singleton<PlayerModel>.I.CurTitleEntry = pak_content.current_title_entry;
            Singleton<PlayerModel>.I.EnableRecharge = pak_content.enable;
            Singleton<PlayerModel>.I.PurchasedIds = pak_content.purchased_ids;
            Singleton<BralezaBI>.I.Dau();

            // The BI level event receives the level from this reply, not the value already in the
            // model.
            Singleton<BralezaBI>.I.PlayerLevelup(pak_content.userinfo.level);
        }

        // The flag, onLogin and the extra connection all run outside the error check, so code
        // waiting on them continues even when the reply carried an error.
        isReceiveUserInfo = true;

        GameManager.I.onLogin();

        // Connects to the stored __ip at __port plus two. For example, port 9000 connects to 9002.
        GotyeMonoBehaviour.I.Connect(__ip, __port+2);
    }

    public void RequestGetQuest()
    {
        // The reply is passed whole to InitQuestInfo, which reads the quest fields from it.
        Packet pak = new Packet(OpcodeType.C2S_GetQuest);
        C2S_GetQuest pak_content = new C2S_GetQuest();
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GetQuest, typeof(S2C_GetQuest))]
    public void ReceiveGetQuest(Packet pak)
    {
        S2C_GetQuest pak_content = (S2C_GetQuest)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.InitQuestInfo(pak_content);
        }
    }

    // 小奥祈福
    public void RequestDorsavikEventTaken(int _eventType)
    {
        // Sends the event type to take. The reply returns the updated event data and the new
        // diamond balance.
        Packet pak = new Packet(OpcodeType.C2S_DorsavikEventTaken);
        C2S_DorsavikEventTaken pak_content = new C2S_DorsavikEventTaken();
        pak_content.event_type = _eventType;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_DorsavikEventTaken, typeof(S2C_DorsavikEventTaken))]
    public void ReceiveDorsavikEventTaken(Packet pak)
    {
        S2C_DorsavikEventTaken pak_content = (S2C_DorsavikEventTaken)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.DorsaVikEvent = pak_content.dorsavik;
            // The difference is computed before the balance is overwritten. For example, a reply
            // of 120 against a local 100 gives 20. The message appears only when the difference is
            // positive and shows that number.
            int diamondCost = pak_content.diamond - Singleton<PlayerModel>.I.Diamond;
            Singleton<PlayerModel>.I.Diamond = pak_content.diamond;
            if (diamondCost > 0)
            {
                Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(string.Format(ConfigManager.I.GetWord(10834), diamondCost));
            }
            FreePickPanel panel = Singleton<UIManager>.I.GetPanel<FreePickPanel>();
            if (panel != null)
            {
                panel.UpdateBtnByType(pak_content.event_type);
            }

            // The tip word depends on event_type. Values 0, 1 and 2 each have their own word, and
            // any other value falls through to the last one.
            if(pak_content.event_type == 0)
            {
                TipsDlg.I.SetText(10989);
            }
            else if(pak_content.event_type == 1)
            {
                TipsDlg.I.SetText(11006);
            }
            else if(pak_content.event_type == 2)
            {
                TipsDlg.I.SetText(10990);
            }
            else
            {
                TipsDlg.I.SetText(11007);
            }
        }
    }

    /// <summary>
    /// Sends a whole deck. The reply's deck replaces the local one through SetDeck.
    /// </summary>
    public void RequestSetDeckSlot(Net.Deck _deck)
    {
        Packet pak = new Packet(OpcodeType.C2S_SetDeckSlot);
        C2S_SetDeckSlot pak_content = new C2S_SetDeckSlot();
        pak_content.deck = _deck;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_SetDeckSlot, typeof(S2C_SetDeckSlot))]
    public void ReceiveSetDeckSlot(Packet pak)
    {
        S2C_SetDeckSlot pak_content = (S2C_SetDeckSlot)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // GetOldBattlePointData runs before the deck changes, and PopBattlePointChange runs
            // only after the panel has refreshed. The pair brackets the change.
            Singleton<PlayerModel>.I.GetOldBattlePointData();
            Singleton<PlayerModel>.I.SetDeck(pak_content.deck);
            TeamPanel panel = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (panel != null)
            {
                panel.UpdateDeckData();
                panel.UpdateSwapTeam();
                // The battle point popup appears only when TeamPanel is open.
                CommonFunc.I.PopBattlePointChange();
            }

            // TeamPanel is shown and HeroBagPanel closed on every success, even when TeamPanel was
            // not found above.
            Singleton<UIManager>.I.ShowPanel<TeamPanel>();
            Singleton<UIManager>.I.ClosePanel<HeroBagPanel>();
        }
    }

    #region 上阵单个卡牌
    public void RequestSetSingleDeckSlot(int _cardid, int _Slot)
    {
        Packet pak = new Packet(OpcodeType.C2S_SetSingleDeckSlot);
        C2S_SetSingleDeckSlot pak_content = new C2S_SetSingleDeckSlot();
        // Uses currentDeck.deckId, so a current deck must be set before a single slot can be
        // changed.
        pak_content.deckid = Singleton<PlayerModel>.I.currentDeck.deckId;
        pak_content.cardid = _cardid;
        pak_content.slot = _Slot;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_SetSingleDeckSlot, typeof(S2C_SetSingleDeckSlot))]
    public void ReceiveSetSingleDeckSlot(Packet pak)
    {
        S2C_SetSingleDeckSlot pak_content = (S2C_SetSingleDeckSlot)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            Singleton<PlayerModel>.I.GetOldBattlePointData();
            // The deck id, slot and card id are taken from the reply rather than from the request
            // values.
            Singleton<PlayerModel>.I.SetSingleDeck(pak_content.deckid, pak_content.slot, pak_content.cardid);
            TeamPanel panel = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (panel != null)
            {
                panel.UpdateDeckData();
                panel.UpdateSingleTeam(pak_content.slot, pak_content.cardid);
                CommonFunc.I.PopBattlePointChange();
            }

            Singleton<UIManager>.I.ShowPanel<TeamPanel>();
            Singleton<UIManager>.I.ClosePanel<HeroBagPanel>();
        }
    }
    #endregion

    #region Mail

    // 邮件领物
    public void RequestPickMailItem(List<int> _MailIds)
    {
        Packet pak = new Packet(OpcodeType.C2S_PickMailItem);
        C2S_PickMailItem pak_content = new C2S_PickMailItem();
        // Each mail id is copied into the packet body's mail_ids list. An empty list sends a
        // request with no ids.
        foreach (var Id in _MailIds)
        {
            pak_content.mail_ids.Add(Id);
        }
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_PickMailItem, typeof(S2C_PickMailItem))]
    public void ReceivePickMailItem(Packet pak)
    {
        S2C_PickMailItem pak_content = (S2C_PickMailItem)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Gains are the reply totals minus local totals, computed before the overwrites below.
            // For example, local Money 1000 and reply 1500 show 500. Currencies that did not
            // change yield 0.
            long Stone = pak_content.stone - Singleton<PlayerModel>.I.Stone;
            long Money = pak_content.money - Singleton<PlayerModel>.I.Money;
            long Dust = pak_content.dust - Singleton<PlayerModel>.I.Dust;
            int Diamond = pak_content.diamond - Singleton<PlayerModel>.I.Diamond;
            int Prestige = pak_content.prestige - Singleton<PlayerModel>.I.Prestige;

            Singleton<PlayerModel>.I.Stone = pak_content.stone;
            Singleton<PlayerModel>.I.Money = pak_content.money;
            Singleton<PlayerModel>.I.Dust = pak_content.dust;
            Singleton<PlayerModel>.I.Diamond = pak_content.diamond;
            Singleton<PlayerModel>.I.Prestige = pak_content.prestige;
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;

            // The reward panel receives the computed gains plus the card, weapon, item and
            // equipment lists. The same lists are then merged into the model.
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateAllData(Money, Diamond, Stone, Dust, Prestige, pak_content.cards, pak_content.weapons, pak_content.items, pak_content.equipments);
            Singleton<PlayerModel>.I.UpdateItems(pak_content.items);
            Singleton<PlayerModel>.I.UpdateFullWeapons(pak_content.weapons);
            Singleton<PlayerModel>.I.UpdateFullCards(pak_content.cards);
            Singleton<PlayerModel>.I.UpdateEquipments(pak_content.equipments);
            // Mails whose ids the server returned are removed locally. The list is then rebuilt if
            // MailPanel is open, and the detail panel is closed.
            Singleton<PlayerModel>.I.DeleteMailsData(pak_content.remove_mail_ids);

            MailPanel panel = Singleton<UIManager>.I.GetPanel<MailPanel>();
            if (panel != null)
            {
                panel.InitMailList();
            }

            Singleton<UIManager>.I.ClosePanel<MailInfoPanel>();
        }
    }

    // 请求邮件
    public void RequestGetMail()
    {
        Packet pak = new Packet(OpcodeType.C2S_GetMail);
        C2S_GetMail pak_content = new C2S_GetMail();
        // Sends PlayerModel.MaxMailId with the request. The handler appends every returned mail
        // through AddMail.
        pak_content.max_mail_id = Singleton<PlayerModel>.I.MaxMailId;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GetMail, typeof(S2C_GetMail))]
    public void ReceiveGetMail(Packet pak)
    {
        S2C_GetMail pak_content = (S2C_GetMail)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            foreach (var mail in pak_content.mails)
            {
                Singleton<PlayerModel>.I.AddMail(mail);
            }
            // OpenMailPanel is a one-shot flag. It is cleared before the panel is created, so
            // later mail replies do not open it again.
            if (Singleton<PlayerModel>.I.OpenMailPanel)
            {
                Singleton<PlayerModel>.I.OpenMailPanel = false;
                Singleton<UIManager>.I.CreatePanel<MailPanel>();
            }
        }
    }

    // 设置已读邮件
    public void RequestMarkReadMail(int _mailId)
    {
        // Marks one mail as read. The reply either removes the mail or updates it, and it opens
        // the detail view in both cases.
        Packet pak = new Packet(OpcodeType.C2S_MarkReadMail);
        C2S_MarkReadMail pak_content = new C2S_MarkReadMail();
        pak_content.mailid = _mailId;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_MarkReadMail, typeof(S2C_MarkReadMail))]
    public void ReceiveMarkReadMail(Packet pak)
    {
        S2C_MarkReadMail pak_content = (S2C_MarkReadMail)pak.PacketObject;
        // This handler passes false to CheckErrorCode, unlike the other handlers, which pass true.
        if (CheckErrorCode(pak_content.errorCode, false))
        {
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            if (pak_content.is_delete)
            {
                // DeleteMailsData takes a list, so the single id is wrapped in a one-element list.
                List<int> mailIds = new List<int>();
                mailIds.Add(pak_content.mail.mailid);
                Singleton<PlayerModel>.I.DeleteMailsData(mailIds);
            }
            else
            {
                Singleton<PlayerModel>.I.UpdateMail(pak_content.mail);
            }

            // The detail panel opens with the reply's mail even when that mail was just deleted
            // locally.
            Singleton<UIManager>.I.CreatePanel<MailInfoPanel>().UpdateData(pak_content.mail);
        }
    }
    #endregion

    // 使用道具
    public void RequestUseItem(int _itemId, int _Count)
    {
        // Uses the given count of the item with this id. The reply may carry new stamina, energy,
        // month card, item and chest reward data.
        Packet pak = new Packet(OpcodeType.C2S_UseItem);
        C2S_UseItem pak_content = new C2S_UseItem();
        pak_content.itemid = _itemId;
        pak_content.count = _Count;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_UseItem, typeof(S2C_UseItem))]
    public void ReceiveUseItem(Packet pak)
    {
        S2C_UseItem pak_content = (S2C_UseItem)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            // Each gain stays 0 unless the reply includes that info. For example, a stamina
            // generateVal of 40 locally and 60 in the reply gives addStamina 20.
            int addStamina = 0;
            int addEnergy = 0;
            if (pak_content.staminainfo != null)
            {
                addStamina = pak_content.staminainfo.generateVal - Singleton<PlayerModel>.I.Stamina.generateVal;
                Singleton<PlayerModel>.I.Stamina = pak_content.staminainfo;
            }
            if (pak_content.energyinfo != null)
            {
                addEnergy = pak_content.energyinfo.generateVal - Singleton<PlayerModel>.I.Energy.generateVal;
                Singleton<PlayerModel>.I.Energy = pak_content.energyinfo;
            }
            if (pak_content.month != null)
            {
                Singleton<PlayerModel>.I.mMonthCardEvent = pak_content.month;
            }
            // The config row of the first returned item decides which of the branches below
            // handles the result.
            Net.Item item = pak_content.items[0];
            Cfg.Item ItemInfo = ConfigManager.I.getByEntry<Cfg.Item>(item.item_entry);
            if (pak_content.items != null)
            {
                Singleton<PlayerModel>.I.UpdateItems(pak_content.items);
            }
            // Items in the VIP atlas show their chest reward, or tip 342 when the reply has none.
            if (ItemInfo.Altas == ClientDefine.ItemVipAtlas)
            {
                if (pak_content.chest_reward != null)
                {
                    Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(pak_content.chest_reward);
                    Singleton<PlayerModel>.I.UpdateReward(pak_content.chest_reward, "useitem");
                }
                else
                {
                    TipsDlg.I.SetText(342);
                }
            }
            else
            {
                // For restore items, the stamina message is preferred. The energy message is used
                // only when stamina did not rise, and msg stays string.Empty when neither rose.
                if (ItemInfo.itemType == ItemType.restoreEnergyTili)
                {
                    string msg = string.Empty;
                    if (addStamina > 0)
                    {
                        msg = string.Format(ConfigManager.I.GetWord(275), addStamina);
                    }
                    else if (addEnergy > 0)
                    {
                        msg = string.Format(ConfigManager.I.GetWord(276), addEnergy);
                    }
                    TipsDlg.I.SetText(msg);
                }
                else if (pak_content.chest_reward != null)
                {
                    Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(pak_content.chest_reward);
                    Singleton<PlayerModel>.I.UpdateReward(pak_content.chest_reward, "useitem");
                }
            }
            // After every successful use, the hero and item info panels close, and whichever of
            // the bag, key box, activity list and month card panels are open refresh.
            Singleton<UIManager>.I.ClosePanel<HeroInfoPanel>();
            Singleton<UIManager>.I.ClosePanel<ItemInfoPanel>();
            BagPanel panel = Singleton<UIManager>.I.GetPanel<BagPanel>();
            if (panel != null)
            {
                panel.UpdateData();
            }
            KeyBoxPanel keyBoxPanel = Singleton<UIManager>.I.GetPanel<KeyBoxPanel>();
            if (keyBoxPanel != null)
            {
                keyBoxPanel.UpdateBox();
            }
            ActivityListPanel activityPanel = Singleton<UIManager>.I.GetPanel<ActivityListPanel>();
            if (activityPanel != null)
            {
                activityPanel.UpdateDot();
            }
            MonthCardPanel monthPanel = Singleton<UIManager>.I.GetPanel<MonthCardPanel>();
            if (monthPanel != null)
            {
                monthPanel.UpdatePanel();
            }
        }
    }

    public void RequestItemCombine(int _itemid)
    {
        // Asks the server to combine the item with this id. The reply returns the consumed item
        // and any weapon, equipment or card produced.
        Packet pak = new Packet(OpcodeType.C2S_ItemCombine);
        C2S_ItemCombine pak_content = new C2S_ItemCombine();
        pak_content.itemid = _itemid;
        pak.PacketObject = pak_content;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_ItemCombine, typeof(S2C_ItemCombine))]
    public void ReceiveItemCombine(Packet pak)
    {
        S2C_ItemCombine pak_content = (S2C_ItemCombine)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode, true))
        {
            TipsDlg.I.SetText(338);
            // The consumed item's new state is wrapped in an ItemModel and stored. Each produced
            // object is added only when its field is non-null.
            Singleton<PlayerModel>.I.UpdateItem(new ItemModel(pak_content.use_item));
            if(pak_content.add_weapon != null)
            {
                Singleton<PlayerModel>.I.UpdateWeapon(pak_content.add_weapon);
            }
            if (pak_content.add_equipment != null)
            {
                Singleton<PlayerModel>.I.UpdateEquipment(pak_content.add_equipment);
            }
            if (pak_content.add_card != null)
            {
                Singleton<PlayerModel>.I.UpdateFullCard(pak_content.add_card);
            }

            // Every open panel that shows chips or dots is refreshed. CheckTownSceneDot runs
            // unconditionally at the end.
            HeroInfoPanel heroInfoPanel = Singleton<UIManager>.I.GetPanel<HeroInfoPanel>();
            if (heroInfoPanel != null)
            {
                heroInfoPanel.UpdateSummonAfterSocket();
            }

            HeroBagPanel heroBagPanel = Singleton<UIManager>.I.GetPanel<HeroBagPanel>();
            if (heroBagPanel != null)
            {
                heroBagPanel.UpdateChipSocket();
            }

            EquipBagPanel equipPanel = Singleton<UIManager>.I.GetPanel<EquipBagPanel>();
            if (equipPanel != null)
            {
                equipPanel.UpdateChipSocket();
            }

            WeaponBagPanel weaponPanel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
            if (weaponPanel != null)
            {
                weaponPanel.UpdateChipSocket();
            }

            SmithyListPanel smithPanel = Singleton<UIManager>.I.GetPanel<SmithyListPanel>();
            if (smithPanel != null)
            {
                smithPanel.UpdateDot();
            }

            TownUI townPanel = Singleton<UIManager>.I.GetPanel<TownUI>();
            if (townPanel != null)
            {
                townPanel.CheckIconDot();
            }
            CommonFunc.I.CheckTownSceneDot();
        }
    }
}
