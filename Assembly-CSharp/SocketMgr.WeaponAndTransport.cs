/*
 * Client side of a request and reply game protocol. Each RequestX method wraps a message in a
 * Packet and queues it. Each ReceiveX method is bound to a server opcode by its PacketHandler
 * attribute, checks the error code, and copies the server's values into PlayerModel and any open
 * panels. Packets go out one at a time: Send queues, StartSending pops one and runs the SendLoop
 * coroutine, which opens a fresh TCP socket, writes the framed and mostly RC4-ciphered bytes,
 * reads until one complete reply has been handled, and closes the socket. Connect must be called
 * first to store host and port, and a final failure clears the queue and shows a fatal error.
 */
using Net;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using System;
using System.Net.Sockets;
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 奖励系统
    /// <summary>
    /// 领取任务奖励
    /// </summary>

    public void RequestTakenTaskReward(int _taskEntry)
    {
        // Send only queues the packet, so nothing is known about success when this returns; the
        // outcome arrives later in ReceiveTakenTaskReward.
        Packet pak = new Packet(Net.OpcodeType.C2S_TakenTaskReward);
        Net.C2S_TakenTaskReward req = new Net.C2S_TakenTaskReward();
        req.task_entry = _taskEntry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_TakenTaskReward, typeof(Net.S2C_TakenTaskReward))]
    public void ReceiveTakenTaskReward(Packet pak)
    {
        Net.S2C_TakenTaskReward info = (Net.S2C_TakenTaskReward)pak.PacketObject;
        // CheckErrorCode returns true only for ErrorCode.NONE; any other code leaves the model
        // untouched and, unless it is FORCE_OFFLINE, shows its error text as a tip.
        if (CheckErrorCode(info.errorCode))
        {
            // 回调
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.DayLimit.task_point = info.task_point;
            // The reward panel and the model are both fed the same info.reward list, and the task
            // list is refreshed only if a TaskPanel is open, from the main and daily lists the
            // server sent back.
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(info.reward);
            PlayerModel.I.UpdateReward(info.reward, "taken_task");
            TaskPanel tpanel = Singleton<UIManager>.I.GetPanel<TaskPanel>();
            if (tpanel != null)
            {
                tpanel.UpdateListAfterSocket(info.is_daily_task, info.main_tasks, info.daily_tasks);
            }
        }
    }
    #endregion

        #region 任务宝箱
    /// <summary>
    /// 领取任务宝箱
    /// </summary>

    public void RequestdDailyTaskExChange(int _task_exchange_entry)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_DailyTaskExchange);
        Net.C2S_DailyTaskExchange req = new Net.C2S_DailyTaskExchange();
        req.task_exchange_entry = _task_exchange_entry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_DailyTaskExchange, typeof(Net.S2C_DailyTaskExchange))]
    public void ReceiveDailyTaskExChange(Packet pak)
    {
        Net.S2C_DailyTaskExchange info = (Net.S2C_DailyTaskExchange)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // 回调
            Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateReward(info.reward);
            PlayerModel.I.UpdateReward(info.reward, "daily_task");
            TaskPanel tpanel = Singleton<UIManager>.I.GetPanel<TaskPanel>();
            if (tpanel != null)
            {
                // The panel gets only the box entry echoed by the server, not the entry this
                // client requested.
                tpanel.UpdateBoxAfterSocket(info.task_exchange_entry);
            }
        }
    }
    #endregion


    public void RequestSetTutorial(int tutorial_id)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_SetTutorial);
        Net.C2S_SetTutorial req = new Net.C2S_SetTutorial();
        req.tutorial_templateid = tutorial_id;
        pak.PacketObject = req;
        Send(pak);

    }
    [PacketHandler(Net.OpcodeType.S2C_SetTutorial, typeof(Net.S2C_SetTutorial))]
    public void ReceiveSetTutorial(Packet pak)
    {
        Net.S2C_SetTutorial info = (Net.S2C_SetTutorial)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // The local tutorial id changes only after the server accepts it; on any error code
            // the previous id stays in UserInfo.
            PlayerModel.I.UserInfo.mUserInfo.tutorial_id = info.tutorial_templateid;
        }
    }

    public void RequestSellWeapon(List<int> _sellWeapons)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_SellWeapon);
        Net.C2S_SellWeapon data = new Net.C2S_SellWeapon();
        // Ids are copied one by one into the message's repeated weaponids field; an empty list
        // still sends a request carrying no ids.
        foreach (int id in _sellWeapons)
        {
            data.weaponids.Add(id);
        }

        pak.PacketObject = data;
        Send(pak);
    }

    [PacketHandler(Net.OpcodeType.S2C_SellWeapon, typeof(Net.S2C_SellWeapon))]
    public void ReceiveSellWeapon(Packet pak)
    {
        Net.S2C_SellWeapon data = (Net.S2C_SellWeapon)pak.PacketObject;
        if (CheckErrorCode(data.errorCode))
        {
            // The gain is computed from the server's new balance before Money is overwritten: with
            // 1000 held and data.money 1500, sellMoney is 500. Swapping this line with the next
            // would always give 0.
            long sellMoney = data.money - PlayerModel.I.Money;
            PlayerModel.I.Money = data.money;
            // Removal uses the ids echoed by the server, not the list that was passed to
            // RequestSellWeapon.
            PlayerModel.I.DeleteWeapons(data.weaponids);

            // 回调
            WeaponBagPanel wpanel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
            if (wpanel != null)
            {
                wpanel.UpdateDataReceiveSocket(sellMoney);
            }
        }
    }
    public void RequestWeaponLevUp(int _weaponId, List<int> Ids = null)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeaponLevelup);
        Net.C2S_WeaponLevelup req = new Net.C2S_WeaponLevelup();
        req.weaponid = _weaponId;
        // A null Ids sends the level-up request with no weapons to consume.
        if (Ids != null)
            Ids.ForEach(obj => req.weapon_cost_ids.Add(obj));
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_WeaponLevelup, typeof(Net.S2C_WeaponLevelup))]
    public void ReceiveWeaponLevUp(Packet pak)
    {
        Net.S2C_WeaponLevelup info = (Net.S2C_WeaponLevelup)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // GetOldBattlePointData runs before any model field changes, so whatever it reads
            // reflects the state before this level-up.
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            // Only a present costItem updates an item count; a null one leaves items as they are.
            if (info.costItem != null)
            {
                PlayerModel.I.UpdateItem(new ItemModel(info.costItem));
            }
            PlayerModel.I.UpdateWeapon(info.weapon);
            PlayerModel.I.DeleteWeapons(info.cost_weapon_ids);
            // 回调
            WeaponIntensifyPanel wi = Singleton<UIManager>.I.GetPanel<WeaponIntensifyPanel>();
            // Each panel is refreshed only if it is open. WeaponMgrPanel gets the weapon looked up
            // again from PlayerModel, so it reflects the UpdateWeapon call above.
            if (wi != null)
                wi.UpdateDataReceiveSocket();
            WeaponBagPanel wpanel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
            if (wpanel != null)
            {
                wpanel.UpdateListData();
            }
            WeaponMgrPanel wmp = Singleton<UIManager>.I.GetPanel<WeaponMgrPanel>();
            if(wmp != null)
            {
                wmp.WeaponData = PlayerModel.I.GetWeaponById(info.weapon.weaponid);
            }
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateEquipAndWeapon();

        }
    }

    public void RequestWeaponLevUpAuto(int _weaponId)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeaponLevelUpAuto);
        Net.C2S_WeaponLevelUpAuto req = new Net.C2S_WeaponLevelUpAuto();
        req.weaponid = _weaponId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_WeaponLevelUpAuto, typeof(Net.S2C_WeaponLevelUpAuto))]
    public void ReceiveWeaponLevUpAuto(Packet pak)
    {
        // Same update order as ReceiveWeaponLevUp, except that no consumed weapon ids are deleted.
        Net.S2C_WeaponLevelUpAuto info = (Net.S2C_WeaponLevelUpAuto)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            if (info.costItem != null)
            {
                PlayerModel.I.UpdateItem(new ItemModel(info.costItem));
            }
            PlayerModel.I.UpdateWeapon(info.weapon);
            WeaponIntensifyPanel wi = Singleton<UIManager>.I.GetPanel<WeaponIntensifyPanel>();
            if (wi != null)
                wi.UpdateDataReceiveSocket();
            WeaponBagPanel wpanel = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
            if (wpanel != null)
            {
                wpanel.UpdateListData();
            }
            WeaponMgrPanel wmp = Singleton<UIManager>.I.GetPanel<WeaponMgrPanel>();
            if (wmp != null)
            {
                wmp.WeaponData = PlayerModel.I.GetWeaponById(info.weapon.weaponid);
            }
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateEquipAndWeapon();
        }

    }

    public void RequestWeaponBreak(int _weaponId)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeaponChangeEntry);
        Net.C2S_WeaponChangeEntry req = new Net.C2S_WeaponChangeEntry();
        req.weaponid = _weaponId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_WeaponChangeEntry, typeof(Net.S2C_WeaponChangeEntry))]
    public void ReceiveWeaponBreak(Packet pak)
    {
        Net.S2C_WeaponChangeEntry info = (Net.S2C_WeaponChangeEntry)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            // UpdateItems takes the whole list of consumed items here, where the level-up handlers
            // update a single item.
            PlayerModel.I.UpdateItems(info.costItems);

            PlayerModel.I.UpdateWeapon(info.weapon);
            PlayerModel.I.DeleteWeapons(info.cost_weaponids);
            // 回调
            WeaponMgrPanel wi = Singleton<UIManager>.I.GetPanel<WeaponMgrPanel>();
            if (wi != null)
                wi.WeaponData = PlayerModel.I.GetWeaponById(info.weapon.weaponid);
            WeaponBreakPanel wpanel = Singleton<UIManager>.I.GetPanel<WeaponBreakPanel>();
            if (wpanel != null)
                wpanel.UpdateDataReceiveSocket();
        }
    }

    public void RequestWeaponMyth(int _weaponId)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeaponMyth);
        Net.C2S_WeaponMyth req = new Net.C2S_WeaponMyth();
        req.weaponid = _weaponId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_WeaponMyth, typeof(Net.S2C_WeaponMyth))]
    public void ReceiveWeaponMyth(Packet pak)
    {
        Net.S2C_WeaponMyth info = (Net.S2C_WeaponMyth)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            PlayerModel.I.UpdateItem(new ItemModel(info.costItem));
            // The myth record is updated before the weapon itself. The team panel then reloads
            // both its weapon model and its equipment view.
            PlayerModel.I.UpdateWeaponMyth(info.mythWeapon);
            PlayerModel.I.UpdateWeapon(info.weapon);
            // 回调
            WeaponGodPanel wpanel = Singleton<UIManager>.I.GetPanel<WeaponGodPanel>();
            if (wpanel != null)
            {
                wpanel.UpdateDataReceiveSocket();
            }
            WeaponMgrPanel wmp = Singleton<UIManager>.I.GetPanel<WeaponMgrPanel>();
            if (wmp != null)
            {
                wmp.WeaponData = PlayerModel.I.GetWeaponById(info.weapon.weaponid);
            }
            TeamPanel tpanel = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tpanel != null)
            {
                tpanel.UpdateWeaponModel();
                tpanel.UpdateEquipAndWeapon();
            }
        }
    }

    public void RequestWeaponMythAfterQuest(int _weaponId, int _questEntry)
    {
        Packet pak = new Packet(Net.OpcodeType.C2S_WeaponMythAfterQuest);
        Net.C2S_WeaponMythAfterQuest req = new Net.C2S_WeaponMythAfterQuest();
        req.weaponid = _weaponId;
        req.quest_entry = _questEntry;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(Net.OpcodeType.S2C_WeaponMythAfterQuest, typeof(Net.S2C_WeaponMythAfterQuest))]
    public void ReceiveWeaponMythAfterQuest(Packet pak)
    {
        Net.S2C_WeaponMythAfterQuest info = (Net.S2C_WeaponMythAfterQuest)pak.PacketObject;
        // BattleFinished runs whether or not the server accepted the request, so the battle flow
        // always closes out; only the weapon data depends on the error code.
        if (CheckErrorCode(info.errorCode))
        {

            PlayerModel.I.UpdateWeaponMyth(info.mythWeapon);
            PlayerModel.I.UpdateWeapon(info.weapon);

            CommonFunc.I.BattleFinished();
        }
        else
        {
            CommonFunc.I.BattleFinished();
        }
    }

    #region socket other
    /// <summary>
    /// These are static running totals shared by every instance. Bytes sent include the header and
    /// are counted even when the socket write then fails.
    /// </summary>
    public static int TotalBytesSent
    {
        get { return _totalBytesSent; }
    }

    public static int TotalBytesReceived
    {
        get { return _totalBytesReceived; }
    }

    /// <summary>
    /// Packets with these opcodes get one attempt only: SendLoop stops after their first failure
    /// instead of retrying.
    /// </summary>
    private bool isIgnoreRecontion(Net.OpcodeType opcode)
    {
        switch (opcode)
        {
            case Net.OpcodeType.C2S_BattleStart2:
            case Net.OpcodeType.C2S_SimulationBattle:
            case Net.OpcodeType.C2S_BuyMissionInfo:
            case Net.OpcodeType.C2S_NanShenJianKaiQi:
            case Net.OpcodeType.C2S_Charge:
            case Net.OpcodeType.C2S_WingAffirm:
            case Net.OpcodeType.C2S_ExchangeGold:
            case Net.OpcodeType.C2S_WorldBossCheckNextTime:
            case Net.OpcodeType.C2S_PVPExchange:
                return true;
        }
        return false;
    }
    #endregion

    /// <summary>
    /// `new` hides the base Setup rather than overriding it, so a call made through a
    /// Singleton&lt;SocketMgr&gt; reference does not reach this method.
    /// </summary>
    new public void Setup()
    {
        packetMgr.Init(this);
    }
    public void Send(Packet pak)
    {
        Send(pak, false);
    }
    /// <summary>
    /// If a packet is in flight or waiting, pak is dropped without being queued, and the caller
    /// gets no signal.
    /// </summary>
    public void SendWithEmptyQueue(Packet pak)
    {
        if (isSending) return;
        if (_pendingSendQueue.Count > 0) return;
        Send(pak);

    }
    public void Send(Packet pak, bool headInsert)
    {
        // Resetting lastErrCode to INVALID and the reason to Begin makes both reflect only the
        // newest request; any earlier failure state is lost.
        lastErrCode = Net.ErrorCode.INVALID;
        connectReasion = ConnectionReasion.Begin;
        // headInsert rebuilds the queue with pak first: with A and B waiting, a head insert of C
        // gives C, A, B. The packet already being sent is not affected.
        if (headInsert)
        {
            Queue<Packet> newQueue = new Queue<Packet>();
            newQueue.Enqueue(pak);
            while (_pendingSendQueue.Count > 0)
            {
                newQueue.Enqueue(_pendingSendQueue.Dequeue());
            }
            _pendingSendQueue = newQueue;
            newQueue = null;
        }
        else
        {
            _pendingSendQueue.Enqueue(pak);
        }

        // While a packet is in flight the new one just waits; FixedUpdate's CheckSendLoop starts
        // it after SendLoop clears isSending.
        if (isSending)
            return;
        StartSending();
    }

    void StartSending()
    {
        // With no host stored by Connect, the packet stays in the queue and CheckSendLoop tries
        // again on every fixed step until a host is set.
        if (string.IsNullOrEmpty(__ip))
            return;
        send_pak = _pendingSendQueue.Dequeue();
        // isSending and UICamera.isSendingPacket are set together here and cleared together only
        // in SendLoop's finally block.
        isSending = true;
        UICamera.isSendingPacket = true;
        StartCoroutine(SendLoop());
    }
    void Start()
    {
        lastErrCode = Net.ErrorCode.INVALID;
    }

    void CheckSendLoop()
    {
        if (_pendingSendQueue.Count == 0 || isSending)
            return;
        StartSending();
    }

    bool isIgnoreWaiting()
    {
        // Only C2S_ScanBinded runs without the waiting panel and without the failure dialog.
        if (send_pak.OpCode == Net.OpcodeType.C2S_ScanBinded)
            return true;
        return false;
    }


    void FixedUpdate()
    {
        CheckSendLoop();

        if (isSending)
        {
            // GetPanelFast returning null means no waiting panel is up, so one is created on the
            // fixed step after a send starts; SendLoop closes it.
            if (Singleton<UIManager>.I.GetPanelFast<WaitingUI>() == null && !isIgnoreWaiting())
            {
                Singleton<UIManager>.I.CreatePanel<WaitingUI>();
            }
        }
    }

    /// <summary>
    /// Only records the endpoint and resets the packet counter to 0; StartConnect opens a socket
    /// later for each send.
    /// </summary>
    public void Connect(string _host, int _port)
    {
        __ip = _host;
        __port = _port;
        icount = 0;
    }
    /// <summary>
    /// Completion callback for BeginConnect. AsyncState is the socket passed there, and EndConnect
    /// finishes that attempt.
    /// </summary>
    void OnEndConnect(IAsyncResult ar)
    {
        Socket tcpSocket = (Socket)ar.AsyncState;
        // A refused connect is seen by StartConnect's wait; Unity's runtime only logs an exception on a
        // pool thread, where .NET ends the process.
        if (tcpSocket != null)
        {
            try
            {
                tcpSocket.EndConnect(ar);
            }
            catch (SocketException e)
            {
                Debug.LogWarning(e.Message);
            }
        }
    }
    /// <summary>
    /// Creates a new socket for every attempt and waits frame by frame, summing Time.deltaTime up
    /// to SOCKET_CONNECT_TIME_OUT seconds, for the asynchronous connect. The caller checks
    /// Connected afterwards, so running out of time here raises no error by itself.
    /// </summary>
    IEnumerator StartConnect()
    {

        _tcpSock = new Socket(AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
        // Cleared for each connection so that StartRecv and SendLoop judge only replies that
        // arrive on this socket.
        _hasRecvBuf = false;

        // NoDelay turns off Nagle's algorithm so the small request leaves at once. Disabled linger
        // lets Close return without waiting for unsent data.
        _tcpSock.SetSocketOption(SocketOptionLevel.Tcp, SocketOptionName.NoDelay, true);
        _tcpSock.LingerState = new LingerOption(false, 0);
        // The timeouts are given in seconds and converted to the milliseconds Socket expects; they
        // govern the blocking Send and Receive calls.
        _tcpSock.ReceiveTimeout = SOCKET_CONNECT_TIME_OUT * 1000;
        _tcpSock.SendTimeout = SOCKET_SEND_TIME_OUT * 1000;
        _tcpSock.BeginConnect(__ip, __port, new AsyncCallback(OnEndConnect), _tcpSock);
        float connectingTime = 0.0f;
        while (!_tcpSock.Connected && connectingTime <= SOCKET_CONNECT_TIME_OUT)
        {
            connectingTime += Time.deltaTime;
            yield return 0;
        }
    }

    /// <summary>
    /// Fills bytes 0 to 10 of protobuf: length in 0-1, opcode in 2-3, a zero option byte in 4, pid
    /// in 5-8 and the packet counter in 9-10. The array must already be at least 11 bytes long.
    /// </summary>
    public void MakePacketHeader(ref byte[] protobuf, int length, Int16 opcode, int pid)
    {
        byte[] data;
        // The length is cast to Int16, so only values up to 32767 fit the two-byte field.
        data = TypeConvertUtil.shortToBytes((Int16)length, true);
        protobuf[0] = data[0];
        protobuf[1] = data[1];

        data = TypeConvertUtil.shortToBytes(opcode, true);
        protobuf[2] = data[0];
        protobuf[3] = data[1];

        protobuf[4] = 0;

        data = TypeConvertUtil.intToBytes(pid, true);
        protobuf[5] = data[0];
        protobuf[6] = data[1];
        protobuf[7] = data[2];
        protobuf[8] = data[3];
        // The counter goes up before it is written, so the first packet after Connect carries 1.
        // StartSend reuses this same value in the cipher key, so the two must stay in step.
        icount++;
        data = TypeConvertUtil.shortToBytes(icount, true);
        protobuf[9] = data[0];
        protobuf[10] = data[1];


    }


    bool StartSend()
    {

        // The body is serialized first so its length is known before the header, whose length
        // field covers both header and body, is built.
        MemoryStream ms = new MemoryStream();
        ms.SetLength(0);
        // The session pid and key are set on the message before serialization, so they travel
        // inside the body.
        send_pak.PacketObject.setSession(pid, key);
        packetMgr.SerializePacket(ms, send_pak.PacketObject);
        int size = (int)ms.Length + SEND_HEADER_SIZE;
        byte[] bytes = new byte[size];

        MakePacketHeader(ref bytes, size, (short)send_pak.OpCode, pid);
        ms.Position = 0;
        // The body is copied in right after the header. SEND_HEADER_SIZE has to be at least 11, or
        // the body would overwrite the header bytes written above.
        ms.Read(bytes, SEND_HEADER_SIZE, (int)ms.Length);

        // Only the body is ciphered, starting at SEND_HEADER_SIZE, so the header stays readable;
        // login packets keep a plain body. The key is rc4key followed by the decimal form of the
        // counter just placed in the header.
        if (send_pak.OpCode != Net.OpcodeType.C2S_Login)
        {
            RC4.Cipher(ref bytes, SEND_HEADER_SIZE, rc4key + icount.ToString());
        }
        _totalBytesSent += bytes.Length;
        try
        {
            // On a send failure this returns false, and SendLoop records SendDisconnected and
            // retries with a fresh socket and a new counter.
            _tcpSock.Send(bytes);
        }
        catch (System.Exception)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Parses as many whole packets as the buffer holds. _size, _remaining, _opcode and _option
    /// carry over between calls, so a packet split across reads is finished on a later call.
    /// </summary>
    void OnReceive(CircleBuffer segment)
    {
        byte[] data = segment.DataBuffer;
        do
        {
            if (_remaining == 0)
            {
                // With fewer than RECV_HEADER_SIZE bytes buffered, nothing is consumed; the loop
                // waits for more data.
                if (segment.Length < RECV_HEADER_SIZE)
                    break;
                // The length field counts the header too: for a value of 40, the body is 40 minus
                // RECV_HEADER_SIZE bytes, and all 40 are removed after handling.
                _remaining = _size = TypeConvertUtil.bytesToShort(data, 0, true);
                _opcode = (Net.OpcodeType)TypeConvertUtil.bytesToShort(data, 2, true);
                _option = data[4];

                if (_size < RECV_HEADER_SIZE)
                {
                    // 包头长度不合法，丢弃已接收的数据
                    segment.Shrink(segment.Length);
                    _size = _remaining = 0;
                    break;
                }
            }
            // The whole packet, header included, must be buffered before it is decoded; otherwise
            // the loop stops and the next read adds more.
            if (_remaining > 0 && _remaining > segment.Length)
                break;

            // The compress bit of the option byte wraps the body slice in a zlib inflater before
            // deserializing.
            bool compress = (_option & PACKAGE_OPTION_MASK_COMPRESS) == PACKAGE_OPTION_MASK_COMPRESS;
            Stream ms = new MemoryStream(data, RECV_HEADER_SIZE, _size - RECV_HEADER_SIZE);

            if (compress)
            {
                ms = new InflaterInputStream(ms);
            }
            Packet pak = packetMgr.DeserializeGamePacket(_opcode, ms);

            // The handler runs here, inside the receive coroutine. Any Send it makes only queues,
            // because isSending is still set.
            packetMgr.HandleGamePacket(pak);

            // 一定是先有接收到能正常输入的包 再连接成功
            _hasRecvBuf = true;

            // Dropping exactly _size bytes leaves any following packet at the front of the buffer
            // for the next pass.
            segment.Shrink(_size);
            _size = _remaining = 0;
        } while (segment.Length > 0);
    }
    
    /// <summary>
    /// Reads replies for the current socket once per frame. It stops when a packet has been
    /// handled, the socket disconnects, Receive returns 0 or throws, or no data arrives for more
    /// than SOCKET_SEND_TIME_OUT seconds.
    /// </summary>
    IEnumerator StartRecv()
    {
        CircleBuffer receiveBuffer = new CircleBuffer();
        // VS提示的bug可能会出现_size没赋值，就使用了
        _size = 0;
        _remaining = 0;
        _opcode = 0;
        float connectingTime = 0.0f;
        while (true)
        {
            yield return 0;
            if (!_tcpSock.Connected)
                yield break;
            if (_hasRecvBuf || connectingTime > SOCKET_SEND_TIME_OUT)
                yield break;
            connectingTime += Time.deltaTime;

            // Poll with a one-microsecond wait only checks readiness, without blocking the frame;
            // the idle timer restarts whenever data arrives.
            if (_tcpSock.Poll(1, SelectMode.SelectRead))
            {
                connectingTime = 0f;
                try
                {
                    byte[] buf = new byte[MAX_RECEIVE_BUFFER_SIZE];
                    int len = _tcpSock.Receive(buf, 0, buf.Length, SocketFlags.None);
                    if (len == 0)
                        break;
                    // Bytes build up in receiveBuffer across frames, so OnReceive sees earlier
                    // partial data plus the new chunk.
                    receiveBuffer.Enlarge(buf, len);
                    _totalBytesReceived += len;
                }
                catch (System.Exception)
                {
                    break;
                }
                OnReceive(receiveBuffer);
            }

        }
    }

    /// <summary>
    /// Drives one packet through connect, send and receive. It pauses 0.15 seconds and tries again
    /// after a failed connect, a failed send or a reply timeout.
    /// </summary>
    IEnumerator SendLoop()
    {
        int tryConnect = 0;
        bool isTimeOut = false;
        while (true)
        {

            IEnumerator iter = StartConnect();
            while (iter.MoveNext())
                yield return iter.Current;

            if (!_tcpSock.Connected)
            {
                connectReasion = ConnectionReasion.ConnetFailed;
                isTimeOut = true;
                tryConnect++;
                Debug.LogWarning("tryconnnect connect:" + tryConnect);
                yield return new WaitForSeconds(0.15f);
            }
            else if (!StartSend())
            {
                connectReasion = ConnectionReasion.SendDisconnected;
                isTimeOut = true;
                tryConnect++;
                Debug.LogWarning("tryconnnect send:" + tryConnect);
                yield return new WaitForSeconds(0.15f);
            }
            else
            {
                IEnumerator responseIter = StartRecv();
                while (responseIter.MoveNext())
                    yield return responseIter.Current;
                if (!_hasRecvBuf)
                {
                    connectReasion = ConnectionReasion.SendTimeOut;
                    isTimeOut = true;
                    tryConnect++;
                    Debug.LogWarning("tryconnnect time out:" + tryConnect);
                    yield return new WaitForSeconds(0.15f);
                }
                else
                {
                    isTimeOut = false;
                    break;
                }
            }



            // Each failure raises tryConnect, and attempts continue while it is 3 or less, so
            // there are four attempts in all; opcodes listed in isIgnoreRecontion get one.
            if (!(tryConnect <= 3 && !isIgnoreRecontion(send_pak.OpCode)))
                break;

        }
        // The finally block resets the sending flags and closes the waiting panel even if Close
        // throws, so isSending cannot stay set and stall the queue.
        try
        {
            if (_tcpSock.Connected)
                _tcpSock.Close();
        }
        finally
        {
            _tcpSock = null;
            isSending = false;
            UICamera.isSendingPacket = false;
            Singleton<UIManager>.I.ClosePanel<WaitingUI>();
            // isTimeOut holds the result of the last attempt only; any success ends the loop with
            // it false.
            if (!isTimeOut)
            {
                connectReasion = ConnectionReasion.Succeed;
            }
            else
            {
                lastErrCode = Net.ErrorCode.CONNECTION_TIMEOUT;
                if (!isIgnoreWaiting())
                    onConnectFailed();
            }
        }

    }
    /// <summary>
    /// Drops every queued packet, ends the current quest, stops transitions and shows the fatal
    /// error screen with word entry 501.
    /// </summary>
    private void onConnectFailed()
    {
        _pendingSendQueue.Clear();//关闭连接
        Singleton<StageManager>.I.EndQuest();
        Singleton<TransitionManager>.I.StopTransition();
        Singleton<UIManager>.I.ShowFatalError(()=>
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(501));
            });
        Debug.LogWarning("onConnectFailed " + connectReasion);
    }
    #region safemgr
    /// <summary>
    /// Send sets Begin; SendLoop sets ConnetFailed, SendDisconnected, SendTimeOut or Succeed;
    /// onConnectFailed logs the value.
    /// </summary>
    public enum ConnectionReasion
    {
        Begin = 0,
        Succeed,
        ConnetFailed,
        SendDisconnected,
        SendTimeOut,
        UnexceptRaw,
        RECONNECT_RELOGIN,
        DISCONNECTED,
        HEARTBEAT_FAIL,
        FORCE_LOGOFF,
        NO_ROLE,
        LOGIN_FAIL,
    }
    public Net.ErrorCode lastErrCode
    {
        get;
        set;
    }
    /// <summary>
    /// Records Code as lastErrCode and returns true only for NONE. popMsg silences the tip for
    /// ordinary codes only; FORCE_OFFLINE always shows its message box, whose confirm leads to the
    /// fatal error screen.
    /// </summary>
    public bool CheckErrorCode(Net.ErrorCode Code, bool popMsg = true)
    {
        lastErrCode = Code;
        switch (Code)
        {
            case Net.ErrorCode.NONE:
                return true;
            case Net.ErrorCode.FORCE_OFFLINE:
                Singleton<UIManager>.I.ClosePanel<TutorialPanel>();
                Singleton<UIManager>.I.ClosePanel<WaitingUI>();
                MessageBox messageBox = Singleton<UIManager>.I.CreatePanel<MessageBox>();
                messageBox.SetMsgDialog(ConfigManager.I.GetError((int)Code), () =>
                {
                    Singleton<UIManager>.I.ShowFatalError();
                }, true);
                return false;
            default:
                if (popMsg)
                {
                    TipsDlg.I.SetText(ConfigManager.I.GetError((int)Code));
                }
                break;
        }
        return false;
    }

    #endregion


}
