/*
 * Part of the SocketMgr singleton: it holds connection limits and traffic counters, and for each
 * reward, activity and card-upgrade feature it pairs a Request method with a handler. Each Request
 * method wraps a C2S payload in a new Packet under its opcode and passes it to Send. Each handler
 * is tagged with PacketHandler and casts the reply's PacketObject to the matching S2C type. Every
 * handler acts only when CheckErrorCode accepts the reply's errorCode, then writes the new state
 * into PlayerModel.I, usually shows rewards in a RewardPanel, and refreshes whichever related
 * panels UIManager.I.GetPanel returns. The panel refreshes run after the model writes, so they
 * read the new values.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using Net;
using ProtoBuf;
public partial class SocketMgr : Singleton<SocketMgr> {		
	/// <summary>
	/// A single-bit mask for the lowest bit: ANDing an option byte with it gives 0x01 when that bit
	/// is set and 0 when it is clear.
	/// </summary>
	public  const	byte PACKAGE_OPTION_MASK_COMPRESS = 0x01;
	///////////////////////////////////////////////////////////////////////////	
    private string back_create_charName;
	public	int		pid;
	public	int		key;
	private string rc4key;
	//超时
	public static int SOCKET_CONNECT_TIME_OUT = 6;			//6秒
	public static int SOCKET_SEND_TIME_OUT = 10;			//10秒
	//最大缓冲
	public static int MAX_RECEIVE_BUFFER_SIZE = 65536;		//64KB = 65536 Bytes
    //头长度
	public static int SEND_HEADER_SIZE = 11;				//PID(4) + Opcode(2) + Option(1) + Packet Size(4) = 11Bytes
    /// <summary>
    /// The receive header is 5 bytes, against 11 for the send header, so the two directions are
    /// framed differently and one size cannot stand in for the other.
    /// </summary>
    public static int RECV_HEADER_SIZE = 5;	
	///////////////////////////////////////////////////////////////////////////	
	private System.Net.Sockets.Socket _tcpSock;
	///////////////////////////////////////////////////////////////////////////	
	private bool	_hasRecvBuf	= false;
	private int		_remaining	= 0;
	private int		_size		= 0;
	private Net.OpcodeType	_opcode;
	private byte	_option;
	///////////////////////////////////////////////////////////////////////////	
	private Packet								send_pak;
	/// <summary>
	/// The queue is created together with the instance, so it is not null unless it is reassigned;
	/// Queue&lt;T&gt; is first-in first-out, so packets leave in the order they were added.
	/// </summary>
	private Queue<Packet>                       _pendingSendQueue = new Queue<Packet>();      //暂存的待发送公共消息队列	
	private String								__ip;
	private	int									__port;
	private short								icount;		//记录等待的次数
	
	///////////////////////////////////////////////////////////////////////////	
	//显示等待需要延时的时间	
	public static float showWaitingDlayTime = 1.6f;
	
	////////////////////////////////////////////////////////////////////////////
	//显示逻辑层所需的几个字段	
	public PacketMgr packetMgr = new PacketMgr();	
	/**
	 * 从游戏启动到当前所产生的流量统计
	 */
	private  static int _totalBytesReceived;
	/// <summary>
	/// Both byte counters are static, so a single total is shared by every SocketMgr instance in
	/// the process rather than kept per object.
	/// </summary>
	private  static int _totalBytesSent;
	private bool   isSending = false;//定义一个标志位，来控制包的发送	
	//配置登陆重连后的处理
	/// <summary>
	/// Records why the last reconnect or re-login happened; it starts as RECONNECT_RELOGIN.
	/// </summary>
	public  ConnectionReasion connectReasion = ConnectionReasion.RECONNECT_RELOGIN;
	/// <summary>
	/// Sends the chosen login-reward entry; nothing is returned here, and the outcome arrives as
	/// SMSG_LOGIN_REWARD_TAKEN and is handled by ReceiveLogionReward. Every Request method in this
	/// class builds a fresh Packet and payload per call, so calls share no request state.
	/// </summary>
	public  void RequestLogionReward(int _entry)
    {
   		Packet pak = new Packet(OpcodeType.CMSG_LOGIN_REWARD_TAKEN);
		C2S_LoginRewardTaken req = new C2S_LoginRewardTaken();
		req.login_reward_entry = _entry;
		pak.PacketObject = req;
		Send(pak);
    }
    /// <summary>
    /// The attribute names the reply opcode and its payload type; the cast on the first line of the
    /// body relies on that type, and a payload of any other type would throw InvalidCastException
    /// there.
    /// </summary>
    [PacketHandler(OpcodeType.SMSG_LOGIN_REWARD_TAKEN, typeof(S2C_LoginRewardTaken))]
    public void ReceiveLogionReward(Packet pak) {
        S2C_LoginRewardTaken pak_data = (S2C_LoginRewardTaken)pak.PacketObject;
        // CheckErrorCode gates the whole handler: when it returns false, nothing in PlayerModel or
        // the UI is changed by this method.
        if (CheckErrorCode(pak_data.errorCode))
        {
            // The reward popup is created on every accepted reply, while the panels below are only
            // refreshed when GetPanel returns one.
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);

            // Each handler passes its own source string to UpdateReward along with the reward, for
            // example "login" here and "startserver" or "online" in the handlers below.
            PlayerModel.I.UpdateReward(pak_data.reward, "login");
            // The new login-reward state is stored before any panel refresh, so the panels
            // refreshed below read the updated value from PlayerModel.
            PlayerModel.I.mLoginReward = pak_data.login_reward;

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            // Every GetPanel lookup is null-checked, so a panel it does not return is skipped and
            // the handler still completes from any screen.
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }

            LoginRewardPanel loginRewardPanel = UIManager.I.GetPanel<LoginRewardPanel>();
            if (loginRewardPanel != null) {
                loginRewardPanel.UpdateAfterSocket();
                
            }
            TomorrowPickPanel tomorrowpickPanel = UIManager.I.GetPanel<TomorrowPickPanel>();
            if (tomorrowpickPanel != null)
            {
                tomorrowpickPanel.UpdateSocket();

            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null) {
                townUI.UpdateTomorrowPick();
                townUI.CheckIconDot();
            }
            // Only the entry equal to ClientDefine.TomorrowDay starts the tutorial setup; every
            // other entry ends the handler after the TownUI refresh.
            if (pak_data.login_reward_entry == ClientDefine.TomorrowDay)
            {
                TutorialManager.I.Setup(101);
            }
        }
    }
    /// <summary>
    /// Same build-and-Send shape as RequestLogionReward, with the entry carried in
    /// start_server_reward_entry.
    /// </summary>
    public void RequestStartServerReward(int _entry) {
        Packet pak = new Packet(OpcodeType.CMSG_START_SERVER_REWARD_TAKEN);
        C2S_StartServerRewardTaken req = new C2S_StartServerRewardTaken();
        req.start_server_reward_entry = _entry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_START_SERVER_REWARD_TAKEN, typeof(S2C_StartServerRewardTaken))]
    public void ReceiveStartServerReward(Packet pak) {
        S2C_StartServerRewardTaken pak_data = (S2C_StartServerRewardTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);

            PlayerModel.I.UpdateReward(pak_data.reward, "startserver");
            // The start-server state is written after UpdateReward and before the panels below are
            // refreshed from it.
            PlayerModel.I.mStartServerReward = pak_data.start_server_reward;

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }

            StartServerRewardPanel startServerRewardPanel = UIManager.I.GetPanel<StartServerRewardPanel>();
            if (startServerRewardPanel != null)
            {
                startServerRewardPanel.UpdateAfterSocket();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
        }
    }
    /// <summary>
    /// Sends the chosen online-reward entry; the reply is handled by ReceiveOnlineRewardTaken.
    /// </summary>
    public void RequestOnlineRewardTaken(int _entry) {
        Packet pak = new Packet(OpcodeType.CMSG_ONLINE_REWARD_TAKEN);
        C2S_OnlineRewardTaken req = new C2S_OnlineRewardTaken();
        req.online_reward_entry = _entry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_ONLINE_REWARD_TAKEN, typeof(S2C_OnlineRewardTaken))]
    public void ReceiveOnlineRewardTaken(Packet pak)
    {
        S2C_OnlineRewardTaken pak_data = (S2C_OnlineRewardTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // Here the online-reward state is stored before the popup is built; the order does not
            // matter for the popup, which is fed pak_data.reward directly.
            PlayerModel.I.mOnlineReward = pak_data.online_reward;
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);
            PlayerModel.I.UpdateReward(pak_data.reward, "online");

            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                // Only TownUI is refreshed for online rewards; unlike the login and checkin
                // handlers, no ActivityListPanel dot update runs here.
                townUI.UpdateOnlineReward();
            }


        }
    }
    /// <summary>
    /// Sends an empty C2S_CheckinRewardTaken, so the request names no entry and only the opcode
    /// identifies it.
    /// </summary>
    public void RequestCheckinReward()
    {
        Packet pak = new Packet(OpcodeType.CMSG_CHECKIN_REWARD_TAKEN);
        C2S_CheckinRewardTaken req = new C2S_CheckinRewardTaken();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_CHECKIN_REWARD_TAKEN, typeof(S2C_CheckinRewardTaken))]
    public void ReceiveCheckinReward(Packet pak) {
        S2C_CheckinRewardTaken pak_data = (S2C_CheckinRewardTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);
            PlayerModel.I.UpdateReward(pak_data.reward, "checkin");
            PlayerModel.I.mCheckinReward = pak_data.checkin_reward;

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }


            // The checkin panel is refreshed after mCheckinReward is set, so it reads the new
            // checkin state.
            CheckInRewardPanel checkInRewardPanel = UIManager.I.GetPanel<CheckInRewardPanel>();
            if (checkInRewardPanel != null)
            {
                checkInRewardPanel.UpdateAfterSocket();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }

        }
    }
    /// <summary>
    /// Sends an empty eat request. Unlike most handlers here, the reply sets stamina directly and
    /// shows a tip instead of a RewardPanel.
    /// </summary>
    public void RequestAddStaminaByEat() {
        Packet pak = new Packet(OpcodeType.CMSG_ADD_STAMINA_BY_EAT);
        C2S_AddStaminaByEat req = new C2S_AddStaminaByEat();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_ADD_STAMINA_BY_EAT, typeof(S2C_AddStaminaByEat))]
    public void ReceiveAddStaminaByEat(Packet pak) {
        S2C_AddStaminaByEat pak_data = (S2C_AddStaminaByEat)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // Both the eat event and the stamina info are replaced wholesale by the values in the
            // reply.
            PlayerModel.I.EatEvent = pak_data.eat;
            PlayerModel.I.Stamina = pak_data.staminainfo;

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
            // The tip is built from configured word 10566 with the fixed argument 50; nothing from
            // pak_data is passed into the text.
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10566), 50));
        }
    }
    /// <summary>
    /// Sends the chosen level-reward entry; the reply is handled by ReceiveLevelReward.
    /// </summary>
    public void RequestLevelReward(int _entry)
    {
        Packet pak = new Packet(OpcodeType.CMSG_LEVEL_REWARD_TAKEN);
        C2S_LevelRewardTaken req = new C2S_LevelRewardTaken();
        req.level_reward_entry = _entry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_LEVEL_REWARD_TAKEN, typeof(S2C_LevelRewardTaken))]
    public void ReceiveLevelReward(Packet pak) {
        S2C_LevelRewardTaken pak_data = (S2C_LevelRewardTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);

            PlayerModel.I.UpdateReward(pak_data.reward, "levelup");
            // The level-reward state is stored after UpdateReward and before LevelRewardPanel and
            // TownUI are refreshed.
            PlayerModel.I.mLevelReward = pak_data.level_reward;

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }

            LevelRewardPanel levelRewardPanel = UIManager.I.GetPanel<LevelRewardPanel>();
            if (levelRewardPanel != null) {
                levelRewardPanel.UpdateAfterSocket();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
        }
    }
    /// <summary>
    /// 请求领取单笔充值
    /// </summary>
    public void RequestSingleBuyTaken(int _id)
    {        
        // Sends the chosen single-purchase reward id in singlebuy_id; the reply is handled by
        // ReceiveSingleBuyTaken.
        Packet pak = new Packet(OpcodeType.CMSG_SINGLEBUY_TAKEN);
        C2S_SingleBuyTaken req = new C2S_SingleBuyTaken();
        req.singlebuy_id = _id;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_SINGLEBUY_TAKEN, typeof(S2C_SingleBuyTaken))]
    public void ReceiveSingleBuyTaken(Packet pak)
    {
        S2C_SingleBuyTaken pak_data = (S2C_SingleBuyTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // The single-buy state is replaced before the popup and the panel refreshes, so
            // SingleBuyTakenPanel.UpdateData sees the new state.
            PlayerModel.I.SingleBuy = pak_data.single_buy;
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);
            PlayerModel.I.UpdateReward(pak_data.reward, "singlebuy");
            SingleBuyTakenPanel singleBuyTakenPanel = UIManager.I.GetPanel<SingleBuyTakenPanel>();
            if (singleBuyTakenPanel != null)
            {
                singleBuyTakenPanel.UpdateData();
  
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
        }
    }
    public void RequestAllBuyTaken(int _id)
    {
        // Same shape as RequestSingleBuyTaken, with the id carried in allbuy_id.
        Packet pak = new Packet(OpcodeType.CMSG_ALLBUY_TAKEN);
        C2S_AllBuyTaken req = new C2S_AllBuyTaken();
        req.allbuy_id = _id;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_ALLBUY_TAKEN, typeof(S2C_AllBuyTaken))]
    public void ReceiveAllBuyTaken(Packet pak)
    {
        S2C_AllBuyTaken pak_data = (S2C_AllBuyTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            PlayerModel.I.AllBuy = pak_data.all_buy;
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);
            PlayerModel.I.UpdateReward(pak_data.reward, "allbuy");

            // The refresh order here is AllBuyTakenPanel, then TownUI, then ActivityListPanel; all
            // of them run after PlayerModel.I.AllBuy has been replaced.
            AllBuyTakenPanel allBuyTakenPanel = UIManager.I.GetPanel<AllBuyTakenPanel>();
            if (allBuyTakenPanel != null)
            {
                allBuyTakenPanel.UpdateData();
  
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }

        }
    }
		public void RequestFirstBuyTaken()
      {
            // Sends an empty first-purchase claim; the reply's first_buy state drives both
            // FirstRechargePanel's button and TownUI's first-recharge entry.
            Packet pak = new Packet(OpcodeType.CMSG_FIRST_BUY_TAKEN);
            C2S_FirstBuyTaken req = new C2S_FirstBuyTaken();
            pak.PacketObject = req;
            Send(pak);
      }
        [PacketHandler(OpcodeType.SMSG_FIRST_BUY_TAKEN, typeof(S2C_FirstBuyTaken))]
        public void ReceiveFirstBuyTaken(Packet pak)
        {
            S2C_FirstBuyTaken pak_data = (S2C_FirstBuyTaken)pak.PacketObject;
            if (CheckErrorCode(pak_data.errorCode))
            {
                PlayerModel.I.FirstBuy = pak_data.first_buy;
                RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
                panel.UpdateReward(pak_data.reward);
                PlayerModel.I.UpdateReward(pak_data.reward, "firstbuy");

                FirstRechargePanel firstRechargePanel = UIManager.I.GetPanel<FirstRechargePanel>();
                // This if has no braces, so only UpdateBtnState depends on the null check.
                if (firstRechargePanel != null)
                    firstRechargePanel.UpdateBtnState();

                TownUI townUI = UIManager.I.GetPanel<TownUI>();
                if (townUI != null)
                {
                    townUI.CheckIconDot();
                    townUI.UpdateFirstReCharge();
                }
            }
        }
    public void RequestCostDiamondTaken(int _id)
    {
        // Sends the chosen cost-diamond reward id; the reply is handled by
        // ReceiveCostDiamondTaken.
        Packet pak = new Packet(OpcodeType.CMSG_COSTDIAMOND_TAKEN);
        C2S_CostdiamondTaken req = new C2S_CostdiamondTaken();
        req.costdiamond_id = _id;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_COSTDIAMOND_TAKEN, typeof(S2C_CostdiamondTaken))]
    public void ReceiveCostDiamondTaken(Packet pak) {
        S2C_CostdiamondTaken pak_data = (S2C_CostdiamondTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // CostDiamond is replaced before CostDiamondPanel.UpdateData runs, so the panel reads
            // the new progress.
            PlayerModel.I.CostDiamond = pak_data.cost_diamond;
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);
            PlayerModel.I.UpdateReward(pak_data.reward, "costdiamond");

            CostDiamondPanel costDiamonPanel = UIManager.I.GetPanel<CostDiamondPanel>();
            if (costDiamonPanel != null)
            {
                costDiamonPanel.UpdateData();
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
        }
    }
    /// <summary>
    /// Asks for the current cost-diamond state without claiming anything; the reply only sets
    /// PlayerModel.I.CostDiamond and refreshes the dots, with no RewardPanel or UpdateReward call.
    /// </summary>
    public void RequestCostDiamond() {
        Packet pak = new Packet(OpcodeType.CMSG_GET_COST_DIAMOND);
        C2S_GetCostDiamond req = new C2S_GetCostDiamond();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_GET_COST_DIAMOND, typeof(S2C_GetCostDiamond))]
    public void ReceiveCostDiamond(Packet pak) {
        S2C_GetCostDiamond pak_data = (S2C_GetCostDiamond)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            PlayerModel.I.CostDiamond = pak_data.cost_diamond;

            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
        }
    }
    /////////////////////////////////////////////////////////////////////
    public void RequestTurnTableStart()
    {
        // Sends an empty spin request; the reply is handled by ReceiveTurnTableStart.
        Packet pak = new Packet(OpcodeType.CMSG_TURN_TABLE_START);
        C2S_TurnTableStart req = new C2S_TurnTableStart();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_TURN_TABLE_START, typeof(S2C_TurnTableStart))]
    public void ReceiveTurnTableStart(Packet pak)
    {
        S2C_TurnTableStart res = (S2C_TurnTableStart)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // cost_item may be absent. Only when it is present is it wrapped in a new ItemModel
            // and written back, so a reply without it leaves items unchanged here.
            if (res.cost_item != null)
            {
                PlayerModel.I.UpdateItem(new ItemModel(res.cost_item));
            }

            PlayerModel.I.mTurnTable = res.turn_table;
            TurnTablePanel panel = UIManager.I.GetPanel<TurnTablePanel>();
            if (panel != null)
            {
                // The reward popup and UpdateReward run inside the callback that StartTurnTable
                // receives, so they wait until the panel invokes it. The lambda captures res, so
                // the reply stays reachable until then. When TurnTablePanel is not open, no
                // callback is passed, and this handler neither shows nor applies res.reward.
                panel.StartTurnTable(res.turn_entry, () => {
                    RewardPanel reward_panel = UIManager.I.CreatePanel<RewardPanel>();
                    reward_panel.UpdateReward(res.reward);

                    PlayerModel.I.UpdateReward(res.reward, "turntable");


                });
            }
            // The icon and dot refreshes run at once, before the turntable callback fires.
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
        }
    }
    ////////////////////////////////////////////////////////////////
    public void RequestTurnTableReset()
    {
        // Sends an empty reset request; the reply carries the new diamond total and turntable
        // state.
        Packet pak = new Packet(OpcodeType.CMSG_TURN_TABLE_RESET);
        C2S_TurnTableReset req = new C2S_TurnTableReset();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_TURN_TABLE_RESET, typeof(S2C_TurnTableReset))]
    public void ReceiveTurnTableReset(Packet pak)
    {
        S2C_TurnTableReset pak_data = (S2C_TurnTableReset)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // Economy is called before the assignment on the next line, so at that moment
            // PlayerModel.I.Diamond still holds the previous total.
            BralezaBI.I.Economy(pak_data.diamond, "turntable");
            PlayerModel.I.Diamond = pak_data.diamond;
            PlayerModel.I.mTurnTable = pak_data.turn_table;
            TurnTablePanel panel = UIManager.I.GetPanel<TurnTablePanel>();
            if (panel != null)
            {
                // UpdateCostInfo runs before InitTable, and both run after mTurnTable already
                // holds the reset state.
                panel.UpdateCostInfo();
                panel.InitTable();
            }
            TownUI townUI = UIManager.I.GetPanel<TownUI>();
            if (townUI != null)
            {
                townUI.CheckIconDot();
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
        }
    }
    ///////////////////////////////////////////////////////////////////////
    public void RequestSeventDayTaken(int _sevenDayEntry) {
        // Sends the chosen seven-day entry; the reply is handled by ReceiveSevenDayTaken.
        Packet pak = new Packet(OpcodeType.CMSG_SEVEN_DAY_TAKEN);
        C2S_SevenDayTaken req = new C2S_SevenDayTaken();
        req.seven_day_entry = _sevenDayEntry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_SEVEN_DAY_TAKEN, typeof(S2C_SevenDayTaken))]
    public void ReceiveSevenDayTaken(Packet pak) {
        S2C_SevenDayTaken pak_data = (S2C_SevenDayTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // Prompt dots, seven-day state and the diamond total are all overwritten from the
            // reply before the reward is shown and passed to UpdateReward.
            PlayerModel.I.PromptDot = pak_data.prompt_dot;
            PlayerModel.I.mSevenDay = pak_data.seven_day;
            PlayerModel.I.Diamond = pak_data.diamond;
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);
            PlayerModel.I.UpdateReward(pak_data.reward, "sevenday");
            SevenDayTargetPanel sevenDayTargetPanel = UIManager.I.GetPanel<SevenDayTargetPanel>();
            if (sevenDayTargetPanel != null)
            {
                sevenDayTargetPanel.UpdateSockedPick();
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
        }
    }
    ///////////////////////////////////////////////////////////////////////
    public void RequestSeventDayFinalReward()
    {
        // Sends an empty final-reward request for the seven-day event.
        Packet pak = new Packet(OpcodeType.CMSG_SEVEN_DAY_FINAL_REWARD);
        C2S_SevenDayFinalReward req = new C2S_SevenDayFinalReward();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_SEVEN_DAY_FINAL_REWARD, typeof(S2C_SevenDayFinalReward))]
    public void ReceiveSevenDayFinalReward(Packet pak)
    {
        S2C_SevenDayFinalReward pak_data = (S2C_SevenDayFinalReward)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // The difference must be read before PlayerModel.I.Diamond is overwritten below. For
            // example, an old total of 300 and a reply of 500 gives 200; read after the
            // assignment, it would always be 0.
            int diamond_change = pak_data.diamond - PlayerModel.I.Diamond;
         
            BralezaBI.I.Economy(pak_data.diamond, "sevenday");
 
            PlayerModel.I.mSevenDay = pak_data.seven_day;
            PlayerModel.I.Diamond = pak_data.diamond;
            //这里需要传入diamond
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            // Only the second argument carries a value and the rest are 0. UpdateReward is not
            // called, so diamonds reach the model only through the direct assignment above.
            panel.UpdateAllData(0, diamond_change, 0, 0, 0);
            SevenDayTargetPanel sevenDayTargetPanel = UIManager.I.GetPanel<SevenDayTargetPanel>();
            if (sevenDayTargetPanel != null)
            {
                // The seven-day panel is hidden by calling its click handler directly, with null
                // as the argument.
                sevenDayTargetPanel.OnClickHideAllTargetPanel(null);
            }
        }
    }
    /// <summary>
    /// Requests the seven-day state; the reply only replaces PlayerModel.I.mSevenDay and refreshes
    /// no panel.
    /// </summary>
    public void RequestSeventDayInfo() {
        Packet pak = new Packet(OpcodeType.CMSG_SEVEN_DAY_INFO);
        C2S_SevenDayInfo req = new C2S_SevenDayInfo();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_SEVEN_DAY_INFO, typeof(S2C_SevenDayInfo))]
    public void ReceiveSevenDayInfo(Packet pak) {
        S2C_SevenDayInfo pak_data = (S2C_SevenDayInfo)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            PlayerModel.I.mSevenDay = pak_data.seven_day;
        }
    }
    /// <summary>
    /// 全民签到
    /// </summary>
    public void RequestAllLoginTaken(int _entry)
    {
        // Sends the chosen entry in the entry field; the reply is handled by ReceiveAllLoginTaken.
        Packet pak = new Packet(OpcodeType.CMSG_ALL_LOGIN_TAKEN);
        C2S_AllLoginTaken req = new C2S_AllLoginTaken();
        req.entry = _entry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_ALL_LOGIN_TAKEN, typeof(S2C_AllLoginTaken))]
    public void ReceiveAllLoginTaken(Packet pak)
    {
        S2C_AllLoginTaken pak_data = (S2C_AllLoginTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // The all-login event state is replaced before AllLoginPanel.UpdateAfterSocket runs,
            // so the panel reads the new state.
            PlayerModel.I.AllLoginEvent = pak_data.all_login;
            RewardPanel panel = UIManager.I.CreatePanel<RewardPanel>();
            panel.UpdateReward(pak_data.reward);

            PlayerModel.I.UpdateReward(pak_data.reward, "AllLogin");

            AllLoginPanel allLoginPanel = UIManager.I.GetPanel<AllLoginPanel>();
            if (allLoginPanel != null)
            {
                allLoginPanel.UpdateAfterSocket();
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }

        }
    }
    /// <summary>
    /// 领取月下情缘
    /// </summary>
    public void RequestMoonLightTaken()
    {
        // Sends an empty claim; the reply gives both the new diamond total and the amount added.
        Packet pak = new Packet(OpcodeType.CMSG_MOON_LIGHT_TAKEN);
        C2S_MoonLightTaken req = new C2S_MoonLightTaken();
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_MOON_LIGHT_TAKEN, typeof(S2C_MoonLightTaken))]
    public void ReceiveMoonLightTaken(Packet pak)
    {
        S2C_MoonLightTaken pak_data = (S2C_MoonLightTaken)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            // Diamond is set to the reply's total, while diamnd_add goes only to
            // DiamondReturnPanel for display; no RewardPanel is created for this event.
            PlayerModel.I.Diamond = pak_data.diamond;
            PlayerModel.I.MoonLightEvent = pak_data.moon_light;

          
            DiamondReturnPanel diamondReturnPanel = UIManager.I.GetPanel<DiamondReturnPanel>();
            if (diamondReturnPanel != null)
            {
                diamondReturnPanel.UpdateData(pak_data.diamnd_add);
            }
            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
        }
    }
    /// <summary>
    /// 挖矿
    /// </summary>
    public void RequestStartMine(bool _freeMode, int _cnt)
    {
        // The request carries the mode flag and a count; both are passed through unchanged.
        Packet pak = new Packet(OpcodeType.CMSG_START_MINE);
        C2S_StartMine req = new C2S_StartMine();
		// The mining sound plays while the request is being built, before any reply, so it plays
		// even if CheckErrorCode later rejects the response.
		SoundManager.I.PlaySFX(ClientDefine.MiningWav);
        req.free_mode = _freeMode;
        req.count = _cnt;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_START_MINE, typeof(S2C_StartMine))]
    public void ReceiveStartMine(Packet pak) {
        S2C_StartMine res = (S2C_StartMine)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            PlayerModel.I.Diamond = res.diamond;
            PlayerModel.I.MineEvent = res.mine_event;
            MiningPanel panel = UIManager.I.GetPanel<MiningPanel>();
            if (panel != null)
            {
                // As with the turntable, the popup and UpdateReward wait for MiningPanel's
                // callback. With no MiningPanel open they do not run in this handler, although
                // Diamond and MineEvent have already been updated.
                panel.UpdateData(() => {
                    RewardPanel reward_panel = UIManager.I.CreatePanel<RewardPanel>();
                    reward_panel.UpdateReward(res.reward);

                    PlayerModel.I.UpdateReward(res.reward, "Mining");
                });
            }

            ActivityListPanel activityListPanel = UIManager.I.GetPanel<ActivityListPanel>();
            if (activityListPanel != null)
            {
                activityListPanel.UpdateDot();
            }
        }
    }
    ///////////////////////////////////////////////////////////////////////
    public void RequestCardLevUp(int _cardid, int _nextLv) {
        // Sends the card id and the target level; the handler below applies the returned card and
        // does not compare it with next_level.
        Packet pak = new Packet(OpcodeType.CMSG_CARD_LEVELUP);
        C2S_CardLevup req = new C2S_CardLevup();
        req.cardid = _cardid;
        req.next_level = _nextLv;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_CARD_LEVELUP, typeof(S2C_CardLevup))]
    public void ReceiveCardLevUp(Packet pak) {
        S2C_CardLevup pak_data = (S2C_CardLevup)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            //更申到魂石数量同封包
            PlayerModel.I.GetOldBattlePointData();
            //更申系统功能红点
            PlayerModel.I.PromptDot = pak_data.prompt_dot;
            // GetOldBattlePointData, called above, runs while stone, items and card still hold
            // their pre-upgrade values.
            PlayerModel.I.Stone = pak_data.stone;
            PlayerModel.I.UpdateItems(pak_data.items);
            // UpdateFullCard must come before currentDeck.resetPartner below, so the deck
            // recalculation works from the upgraded card.
            PlayerModel.I.UpdateFullCard(pak_data.card);
            //当前阵容的combat需要重新计算一下---
            PlayerModel.I.currentDeck.resetPartner();
            //人物升级界面处理
            HeroLevUpPanel panel = UIManager.I.GetPanel<HeroLevUpPanel>();
            // The hero panel is refreshed last, after the model and the deck are both updated.
            if (panel != null) panel.UpdateDataReceiveSocket();
        }
    }
    ///////////////////////////////////////////////
    //一键培养
    public void RequestCardLevUpAuto(int _cardid)
    {
        // Sends only the card id, with no target level unlike RequestCardLevUp; the reply goes
        // through the same steps as the single level-up.
        Packet pak = new Packet(OpcodeType.CMSG_CARD_LEVELUP_AUTO);
        C2S_CardLevupAuto req = new C2S_CardLevupAuto();
        req.cardid = _cardid;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.SMSG_CARD_LEVELUP_AUTO, typeof(S2C_CardLevupAuto))]
    public void ReceiveCardLevUpAuto(Packet pak) {
        S2C_CardLevupAuto pak_data = (S2C_CardLevupAuto)pak.PacketObject;
        if (CheckErrorCode(pak_data.errorCode))
        {
            //更申到魂石数量同封包
            PlayerModel.I.GetOldBattlePointData();
            //更申系统功能红点
            PlayerModel.I.PromptDot = pak_data.prompt_dot;
            PlayerModel.I.Stone = pak_data.stone;
            PlayerModel.I.UpdateItems(pak_data.items);
            // As in ReceiveCardLevUp, the card is updated before resetPartner, and
            // GetOldBattlePointData has already run before any of these writes.
            PlayerModel.I.UpdateFullCard(pak_data.card);
            //当前阵容的combat需要重新计算一下---
            PlayerModel.I.currentDeck.resetPartner();
            //人物升级界面处理
            HeroLevUpPanel panel = UIManager.I.GetPanel<HeroLevUpPanel>();
            if (panel != null) panel.UpdateDataReceiveSocket();
        }
    }
    ////////////////////////////////////////////////
    //升阶
    public void RequestCardEvolution(int _cardid, int _nextEvoLev) {
        // Sends the card id and the target evolution level under CMSG_CARD_EVOLUTION, in the same
        // build-and-Send shape as the other requests.
        Packet pak = new Packet(OpcodeType.CMSG_CARD_EVOLUTION);
        C2S_CardEvolution req = new C2S_CardEvolution();
        req.cardid = _cardid;
        req.next_evo_level = _nextEvoLev;
        pak.PacketObject = req;
        Send(pak);
    }
}
