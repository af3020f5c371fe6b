/*
 * Keeps one TCP connection to a chat server, frames outgoing packets with a 5-byte header, and
 * rebuilds incoming packets from a byte stream. Socket callbacks run off the main thread and only
 * append ConnectionEvents to a list guarded by m_mutex. FixedUpdate drains that list on the main
 * thread, updates the connection state and calls the registered handlers. Setup, which runs on the
 * first Connect, registers this object's own callbacks: a successful connect sends the chat login,
 * a failure or lost link schedules a reconnect 3 seconds later, and each received packet goes to
 * PacketMgr. Outgoing packets wait in a queue until FixedUpdate finds the socket connected;
 * FixedUpdate also sends a heartbeat and drops a silent link.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.IO;

using UnityEngine;

using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

using Net;
using Cfg;


public class GotyeMonoBehaviour : Singleton<GotyeMonoBehaviour>
{
    private bool is_debug = false;
    /// <summary>
    /// Time.realtimeSinceStartup of the last received packet, or of the last Connect; HearBreath
    /// reconnects once this is more than 20 seconds old.
    /// </summary>
    private float lastRecvTimer;

    /// <summary>
    /// When set, FixedUpdate reconnects at its first run after needReconnectTimmer passes, but only
    /// while m_hostAddress is non-empty.
    /// </summary>
    private bool needReconnect = false;
    private float needReconnectTimmer = 0.0f;

    public delegate void ConnectHandler(GotyeMonoBehaviour.Errors error);
    public delegate void DisconnectHandler(GotyeMonoBehaviour.Errors error);
    public delegate void PacketCompletedHandler(Packet p);

    public enum ConnectionState
    {
        Disconnected,
        Connecting,
        ConnectionFailed,
        Connected
    }

    public enum Errors
    {
        ERROR_OK,
        ERROR_UNAVAILABLE,
        ERROR_DISCONNECTED,
        ERROR_CONNECTION_TIMED_OUT
    }

    /// <summary>
    /// Each socket read lands in a 64 KiB buffer and is then appended to a 256 KiB backing buffer
    /// that holds partial packets; a read that would not fit makes BytesReceived throw.
    /// </summary>
    private static int RECEIVE_BUFFER_SIZE = 65536;
    private static int BACKING_BUFFER_SIZE = 262144;

    private static int SEND_HEADER_SIZE = 5; // packet length'2s' packet type'2s' packet option'1s'
    private static int RECV_HEADER_SIZE = 5; // packet length'2s' packet type'2s' packet option'1s'
    /// <summary>
    /// Bit 0 of the option byte marks a body that must be inflated with SharpZipLib's
    /// InflaterInputStream; MakePacketHeader always writes 0, so sent packets are never marked
    /// compressed.
    /// </summary>
    private static byte PACKAGE_OPTION_MASK_COMPRESS = 1;

    /// <summary>
    /// Sent as the msg_type of a chat-send request with a null message and receiver 0.
    /// </summary>
    private const int HEART_BEAT_MSG_TYPE = 101;

    private ConnectionState m_connectionState;
    private Socket m_socket;
    private byte[] m_receiveBuffer;
    /// <summary>
    /// Valid bytes always start at index 0 and m_backingBufferBytes counts them, because
    /// BytesReceived shifts consumed packets out of the front.
    /// </summary>
    private byte[] m_backingBuffer;
    private int m_backingBufferBytes;

    private Queue<Packet> m_outQueue = new Queue<Packet>();

    /// <summary>
    /// Guards m_connectionEvents between the socket callback threads and FixedUpdate; FixedUpdate
    /// keeps it while it runs every handler, so a callback adding an event waits until dispatch
    /// ends.
    /// </summary>
    private object m_mutex = new object();
    private List<ConnectHandler> m_connectHandlers = new List<ConnectHandler>();
    private List<DisconnectHandler> m_disconnectHandlers = new List<DisconnectHandler>();
    private List<PacketCompletedHandler> m_packetHandlers = new List<PacketCompletedHandler>();
    private List<ConnectionEvent> m_connectionEvents = new List<ConnectionEvent>();

    private PacketMgr netPackMgr;

    /// <summary>
    /// Only queues the request; it is sent at the next FixedUpdate that finds the socket connected.
    /// OnGameServerConnectCallback calls this after each successful connect.
    /// </summary>
    public void RequestChatSystemLogin()
    {
        Packet packet = new Packet(OpcodeType.C2S_CHAT_SYSTEM_LOGIN);
        C2S_ChatSystemLogin request = new C2S_ChatSystemLogin();
        packet.PacketObject = request;
        QueuePacket(packet);
    }

    /// <summary>
    /// On an error the socket is closed and the state becomes Disconnected. The next FixedUpdate
    /// then sees IsConnected false and, because the host is still set, schedules a reconnect 3
    /// seconds out. On success every guild message in the response is stored in PlayerModel.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_CHAT_SYSTEM_LOGIN, typeof(S2C_ChatSystemLogin))]
    public void ReceiveChatSystemLogin(Packet pak)
    {
        S2C_ChatSystemLogin response = (S2C_ChatSystemLogin)pak.PacketObject;
        if (response.errorCode != ErrorCode.OK)
        {
            Disconnect();
            return;
        }

        response.guild_msgs.ForEach(obj => PlayerModel.I.UpdateChatMessage(obj));

    }

    /// <summary>
    /// The added amount is the new balance minus the old one; for example an old 100 and a new 160
    /// give 60, which is shown in a message box and passed to BralezaBI.Pay as 60 and 6.0. Each
    /// panel refresh runs only if that panel is open at the moment.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_DORSAVIK_ADD_DIAMOND, typeof(S2C_DorsavikAddDiamond))]
    public void ReceiveDorsavikAddDiamond(Packet pak)
    {
        S2C_DorsavikAddDiamond response = (S2C_DorsavikAddDiamond)pak.PacketObject;
        if (response.errorCode == ErrorCode.OK)
        {
            int add_diamond_num = response.diamond - PlayerModel.I.Diamond;
            PlayerModel.I.Diamond = response.diamond;

            int vip_level = PlayerModel.I.VipExp;
            PlayerModel.I.VipExp = response.vip_exp;

            if (add_diamond_num > 0)
            {
                MessageBox msgBox = UIManager.I.CreatePanel<MessageBox>();
                msgBox.SetMsgDialog(String.Format(ConfigManager.I.GetWord(419), add_diamond_num), null, true);
            }

            PlayerModel.I.PromptDot = response.prompt_dot;
            PlayerModel.I.FirstBuy = response.first_buy;
            FirstRechargePanel first_buy_article = UIManager.I.GetPanel<FirstRechargePanel>();
            if (first_buy_article != null)
            {
                first_buy_article.UpdateBtnState();
            }

            PlayerModel.I.SingleBuy = response.single_buy;
            SingleBuyTakenPanel single_buy_article = UIManager.I.GetPanel<SingleBuyTakenPanel>();
            if (single_buy_article != null)
            {
                single_buy_article.UpdateData();
            }

            PlayerModel.I.AllBuy = response.all_buy;
            AllBuyTakenPanel all_buy_article = UIManager.I.GetPanel<AllBuyTakenPanel>();
            if (all_buy_article != null)
            {
                all_buy_article.UpdateData();
            }

            if (PlayerModel.I.VIPLevel - vip_level != 0)
            {
                SocketMgr.I.RequestGetMallList(MallType.NORMAL);
                SocketMgr.I.RequestVipMallList();
            }

            ActivityListPanel act = UIManager.I.GetPanel<ActivityListPanel>();
            if (act != null)
            {
                act.UpdateRecharge();
            }

            BralezaBI.I.Pay(add_diamond_num, add_diamond_num / 10.0f);
        }
    }

    [PacketHandler(OpcodeType.S2C_PURCHASE_ITEM, typeof(S2C_PurchaseItem))]
    public void ReceivePurchase(Packet pak)
    {
        S2C_PurchaseItem response = (S2C_PurchaseItem)pak.PacketObject;

        // CheckErrorCode returning false ends handling before PurchaseProcess runs.
        if (!SocketMgr.I.CheckErrorCode(response.errorCode, false)) return;

        SocketMgr.I.PurchaseProcess(response);
    }

    /// <summary>
    /// recvid carries the receiver's pid for private messages, the guild id for group messages and
    /// 0 for room messages and heartbeats, as the callers below pass it.
    /// </summary>
    public void RequestChatSystemSend(int mtype, string msg, int recvid)
    {
        Packet packet = new Packet(OpcodeType.C2S_CHAT_SYSTEM_SEND);
        C2S_ChatSystemSend request = new C2S_ChatSystemSend();
        request.msg = msg;
        request.msg_type = mtype;
        request.recv_pid = recvid;
        packet.PacketObject = request;
        QueuePacket(packet);
    }

    [PacketHandler(OpcodeType.S2C_CHAT_SYSTEM_SEND, typeof(S2C_ChatSystemSend))]
    public void ReceiveChatSystemSend(Packet pak)
    {
        S2C_ChatSystemSend request = (S2C_ChatSystemSend)pak.PacketObject;
        // Messages that arrive before the player's own info is loaded are dropped, since isSelf
        // below needs the local player id.
        if (PlayerModel.I == null || PlayerModel.I.UserInfo == null || PlayerModel.I.UserInfo.mUserInfo == null)
        {
            return;
        }

        if (request.msg == null)
        {
            return;
        }

        // 广播消息
        if (request.msg.msg_type == (int)MessageType.MESSAGE_BROADCAST)
        {
            // Broadcasts go to the broadcast queue only and are not stored in the chat history.
            onRecvBoradMessage(request.msg.msg);
            return;
        }

        PlayerModel.I.UpdateChatMessage(request.msg);

        bool isSelf = request.msg.sender.pid == PlayerModel.I.UserInfo.mUserInfo.playerid;
        // 更新聊天界面
        ChatPanel chat = UIManager.I.GetPanel<ChatPanel>();
        if (chat != null)
            chat.UpdateGotyeMessage(isSelf);

        // 更新主界面
        MainUI main = UIManager.I.GetPanel<MainUI>();
        if (main != null)
            main.UpdateChatMsg(request.msg);
    }

    #region Network
    /// <summary>
    /// Runs on the main thread from FixedUpdate. Every packet refreshes the timestamp that
    /// HearBreath checks for its timeout, then PacketMgr dispatches it.
    /// </summary>
    private void OnPacketCompletedCallback(Packet p)
    {
        lastRecvTimer = Time.realtimeSinceStartup;
        netPackMgr.HandleGamePacket(p);
    }

    private void OnGameServerConnectCallback(Errors error)
    {
        if (error == Errors.ERROR_OK)
        {
            RequestChatSystemLogin();
        }
        else
        {
            // A failed connect is retried 3 seconds later; the retry itself happens in
            // FixedUpdate.
            needReconnect = true;
            needReconnectTimmer = Time.realtimeSinceStartup + 3.0f;
        }
    }

    private void OnGameServerDisconnectCallback(Errors error)
    {
        if (error != Errors.ERROR_OK)
        {
            needReconnect = true;
            needReconnectTimmer = Time.realtimeSinceStartup + 3.0f;
        }
    }

    /// <summary>
    /// A handler already in the list is rejected and false is returned. Delegate equality compares
    /// target and method, so a new delegate made from the same method on the same object also
    /// counts as a duplicate. Setup clears all three lists, so handlers added before the first
    /// Connect are lost.
    /// </summary>
    public bool AddConnectHandler(GotyeMonoBehaviour.ConnectHandler handler)
    {
        if (this.m_connectHandlers.Contains(handler))
        {
            return false;
        }
        this.m_connectHandlers.Add(handler);
        return true;
    }

    public bool RemoveConnectHandler(GotyeMonoBehaviour.ConnectHandler handler)
    {
        return this.m_connectHandlers.Remove(handler);
    }

    public bool AddDisconnectHandler(GotyeMonoBehaviour.DisconnectHandler handler)
    {
        if (this.m_disconnectHandlers.Contains(handler))
        {
            return false;
        }
        this.m_disconnectHandlers.Add(handler);
        return true;
    }

    public bool RemoveDisconnectHandler(GotyeMonoBehaviour.DisconnectHandler handler)
    {
        return this.m_disconnectHandlers.Remove(handler);
    }

    public bool AddPacketCompletedHandler(GotyeMonoBehaviour.PacketCompletedHandler handler)
    {
        if (this.m_packetHandlers.Contains(handler))
        {
            return false;
        }
        this.m_packetHandlers.Add(handler);
        return true;
    }

    public bool RemovePacketCompletedHandler(GotyeMonoBehaviour.PacketCompletedHandler handler)
    {
        return this.m_packetHandlers.Remove(handler);
    }

    /// <summary>
    /// True while events wait for the next FixedUpdate to dispatch and clear them.
    /// </summary>
    public bool HasEvents()
    {
        return this.m_connectionEvents.Count > 0;
    }

    /// <summary>
    /// Called from connect paths, including the thread-pool ConnectCallback, so the append is done
    /// under m_mutex.
    /// </summary>
    private void AddConnectEvent(GotyeMonoBehaviour.Errors error, Exception exception = null)
    {
        GotyeMonoBehaviour.ConnectionEvent item = new GotyeMonoBehaviour.ConnectionEvent();
        item.Type = GotyeMonoBehaviour.ConnectionEventTypes.OnConnected;
        item.Error = error;
        item.Exception = exception;
        object mutex = this.m_mutex;
        lock (mutex)
        {
            this.m_connectionEvents.Add(item);
        }
    }

    private void AddDisconnectEvent(GotyeMonoBehaviour.Errors error, Exception exception = null)
    {
        GotyeMonoBehaviour.ConnectionEvent item = new GotyeMonoBehaviour.ConnectionEvent();
        item.Type = GotyeMonoBehaviour.ConnectionEventTypes.OnDisconnected;
        item.Error = error;
        item.Exception = exception;
        object mutex = this.m_mutex;
        lock (mutex)
        {
            this.m_connectionEvents.Add(item);
        }
    }

    /// <summary>
    /// Poll waits 1 microsecond. A socket that reports readable but has no bytes available has been
    /// closed by the peer, so that case counts as not connected. A SocketException also counts as
    /// not connected.
    /// </summary>
    public bool IsConnected()
    {
        if (!Active)
        {
            return false;
        }

        bool b;
        try
        {
            b = !(m_socket.Poll(1, SelectMode.SelectRead) && m_socket.Available == 0);
        }
        catch (SocketException)
        {
            b = false;
        }
        return b;
    }
    /// <summary>
    /// True while the socket is connected or while a BeginConnect is still in flight.
    /// </summary>
    public bool Active
    {
        get
        {
            return m_socket != null && (m_socket.Connected || m_connectionState == ConnectionState.Connecting);
        }
    }

    public ConnectionState State
    {
        get
        {
            return m_connectionState;
        }
    }
    private string m_hostAddress;
    private int m_hostPort;
    /// <summary>
    /// Text of the form host:port, used in the connect warning.
    /// </summary>
    public string HostAddress
    {
        get
        {
            return m_hostAddress + ":" + m_hostPort;
        }
    }

    // Packet Data
    private int _remaining;
    private int _size;
    private OpcodeType _opcode;
    private byte _option;

    private bool is_setup = false;
    /// <summary>
    /// Runs once. It allocates the buffers, creates PacketMgr with this object, and replaces any
    /// registered handlers with this object's three callbacks.
    /// </summary>
    private void Setup()
    {
        if (is_setup) return;

        m_connectionState = ConnectionState.Disconnected;
        m_receiveBuffer = new byte[RECEIVE_BUFFER_SIZE];
        m_backingBuffer = new byte[BACKING_BUFFER_SIZE];

        netPackMgr = new PacketMgr();
        netPackMgr.Init(this);

        m_connectHandlers.Clear();
        m_disconnectHandlers.Clear();
        m_packetHandlers.Clear();

        AddConnectHandler(new ConnectHandler(OnGameServerConnectCallback));
        AddDisconnectHandler(new DisconnectHandler(OnGameServerDisconnectCallback));
        AddPacketCompletedHandler(new PacketCompletedHandler(OnPacketCompletedCallback));

        is_setup = true;
    }

    /// <summary>
    /// host must be a literal IPv4 address, because IPAddress.Parse does not resolve names and its
    /// FormatException is thrown outside the try. Clearing the event list first drops stale events
    /// from the previous socket. The result arrives later through ConnectCallback. If BeginConnect
    /// throws at once, the state becomes ConnectionFailed and an ERROR_UNAVAILABLE event is queued,
    /// which leads to a retry 3 seconds later.
    /// </summary>
    public void Connect(string host, int port)
    {
        Setup();

        this.m_connectionEvents.Clear();
        lastRecvTimer = Time.realtimeSinceStartup;
        this.m_hostAddress = host;
        this.m_hostPort = port;

        IPAddress address = IPAddress.Parse(host);
        IPEndPoint ipEndpoint = new IPEndPoint(address, port);

        DisconnectSocket();
        m_socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        m_connectionState = GotyeMonoBehaviour.ConnectionState.Connecting;

        try
        {
            m_socket.BeginConnect(ipEndpoint, new AsyncCallback(ConnectCallback), null);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogWarning("Could not connect to " + HostAddress + " -- " + e.Message);
            m_connectionState = GotyeMonoBehaviour.ConnectionState.ConnectionFailed;
            AddConnectEvent(GotyeMonoBehaviour.Errors.ERROR_UNAVAILABLE);
        }
    }

    /// <summary>
    /// Clearing the host address stops FixedUpdate from reconnecting automatically.
    /// </summary>
    public void Cleanup()
    {
        m_hostAddress = null;
        Disconnect();
    }

    public void Disconnect()
    {
        DisconnectSocket();
        m_connectionState = GotyeMonoBehaviour.ConnectionState.Disconnected;
    }

    /// <summary>
    /// Closes the socket only when it reports Connected. The reference stays in m_socket, and any
    /// exception from Close is swallowed.
    /// </summary>
    private void DisconnectSocket()
    {
        try
        {
            if (m_socket == null)
            {
                return;
            }
            else
            {
                if (m_socket.Connected == false)
                {
                    return;
                }
                else
                {
                    m_socket.Close();
                }
            }
        }
        catch (Exception e) 
        {
        }
    }

    private float lastSendTimer = 0.0f;
    /// <summary>
    /// Runs in FixedUpdate only while connected. A heartbeat goes out every 10 seconds. If no
    /// packet has arrived for 20 seconds, for example the last at 100.0 and now 120.5, the socket
    /// is closed and a reconnect is set for 123.5.
    /// </summary>
    private void HearBreath()
    {
        if (Time.realtimeSinceStartup - lastSendTimer > 10.0f)
        {
            RequestChatSystemSend(HEART_BEAT_MSG_TYPE, null, 0);
            lastSendTimer = Time.realtimeSinceStartup;
        }

        if (Time.realtimeSinceStartup - lastRecvTimer > 20.0f)
        {
            Disconnect();
            needReconnect = true;
            needReconnectTimmer = Time.realtimeSinceStartup + 3.0f;
        }
    }

    private void ResetReceiveState()
    {
        m_backingBufferBytes = 0;
        _size = _remaining = 0;
    }

    /// <summary>
    /// Runs on the receive callback thread. It appends the read and then parses every complete
    /// packet at the front of the backing buffer. The offset stays 0 because consumed bytes are
    /// shifted out each time. Example: 30 buffered bytes holding a 25-byte packet and 5 bytes of
    /// the next one give one dispatched packet, then 5 bytes move to index 0. If the next header
    /// says 40, the method returns with _remaining set, so the following read skips reparsing the
    /// header.
    /// </summary>
    private void BytesReceived(int nBytes)
    {
        // An overflow resets the parse state and throws; ReceiveCallback turns the exception into
        // a disconnect event, which ends the receive loop.
        if (nBytes < 0 || nBytes > m_backingBuffer.Length - m_backingBufferBytes)
        {
            ResetReceiveState();
            throw new IOException("Receive buffer overflow");
        }
        Array.Copy(m_receiveBuffer, 0, m_backingBuffer, m_backingBufferBytes, nBytes);
        m_backingBufferBytes += nBytes;
        int offset = 0;
        do
        {
            if (_remaining == 0)
            {
                if (m_backingBufferBytes < RECV_HEADER_SIZE)
                {
                    return;
                }
                _remaining = _size = TypeConvertUtil.bytesToShort(m_backingBuffer, offset, true);
                _opcode = (OpcodeType)TypeConvertUtil.bytesToShort(m_backingBuffer, offset + 2, true);
                _option = m_backingBuffer[offset + 4];
                // A length shorter than the header cannot be a packet; the throw ends in a
                // disconnect event the same way.
                if (_size < RECV_HEADER_SIZE)
                {
                    ResetReceiveState();
                    throw new IOException("Invalid packet length");
                }
            }
            // Because _size counts the header, this waits until header and body are both buffered.
            if (_remaining > 0)
            {
                if (_remaining > (m_backingBufferBytes))
                {
                    return;
                }
            }

            bool hasOption = ((_option & PACKAGE_OPTION_MASK_COMPRESS) == PACKAGE_OPTION_MASK_COMPRESS);
            // The MemoryStream wraps m_backingBuffer instead of copying it, so the packet is
            // deserialized before the shift below moves those bytes.
            Stream ms = new MemoryStream(m_backingBuffer, offset + RECV_HEADER_SIZE, _size - RECV_HEADER_SIZE);
            if (hasOption)
            {
                ms = new InflaterInputStream(ms);
            }

            Packet packet = netPackMgr.DeserializeGamePacket(_opcode, ms);
            // The packet is only queued here; its handlers run later on the main thread in
            // FixedUpdate.
            GotyeMonoBehaviour.ConnectionEvent item = new GotyeMonoBehaviour.ConnectionEvent();
            item.Type = GotyeMonoBehaviour.ConnectionEventTypes.OnPacketCompleted;
            item.Packet = packet;
            object mutex = this.m_mutex;
            lock (mutex)
            {
                this.m_connectionEvents.Add(item);
            }

            // If exactly one packet was buffered, the buffer is emptied; otherwise the bytes after
            // it are moved to the front.
            if (_size >= m_backingBufferBytes)
            {
                m_backingBufferBytes = 0;
            }
            else
            {
                Array.Copy(m_backingBuffer, _size, m_backingBuffer, 0, m_backingBufferBytes - _size);
                m_backingBufferBytes -= _size;
            }
            _size = _remaining = 0;
        } while (m_backingBufferBytes > 0);
    }

    /// <summary>
    /// Runs on a thread-pool thread. The first receive is posted right after EndConnect. Success or
    /// failure is only queued as an event; FixedUpdate sets the connection state from it.
    /// </summary>
    private void ConnectCallback(IAsyncResult ar)
    {
        bool exception = false;
        Exception ex = null;
        try
        {
            m_socket.EndConnect(ar);
            m_socket.BeginReceive(m_receiveBuffer, 0, RECEIVE_BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReceiveCallback), m_socket);
        }
        catch (Exception nce)
        {
            ex = nce;
            exception = true;
        }

        if (exception || !m_socket.Connected)
        {
            AddConnectEvent(GotyeMonoBehaviour.Errors.ERROR_UNAVAILABLE, ex);
        }
        else
        {
            AddConnectEvent(GotyeMonoBehaviour.Errors.ERROR_OK);
        }
    }

    private void ReceiveCallback(IAsyncResult ar)
    {
        // Ignores completions from a socket that a later Connect has replaced.
        if (ar.AsyncState != m_socket)
        {
            return;
        }
        if (m_socket.Connected)
        {
            try
            {
                int nBytes = m_socket.EndReceive(ar);
                // Each successful read posts the next one, so exactly one receive is outstanding.
                // A read of 0 bytes means the peer closed the connection.
                if (nBytes > 0)
                {
                    BytesReceived(nBytes);
                    m_socket.BeginReceive(m_receiveBuffer, 0, RECEIVE_BUFFER_SIZE, SocketFlags.None, new AsyncCallback(ReceiveCallback), m_socket);
                }
                else
                {
                    AddDisconnectEvent(GotyeMonoBehaviour.Errors.ERROR_DISCONNECTED);
                }
            }
            catch (Exception ex)
            {
                AddDisconnectEvent(GotyeMonoBehaviour.Errors.ERROR_DISCONNECTED, ex);
            }
        }
        else // 下线了，关掉此窗口
        {
            AddDisconnectEvent(GotyeMonoBehaviour.Errors.ERROR_DISCONNECTED);
        }
    }

    /// <summary>
    /// Any failure to complete a send is reported as an ERROR_CONNECTION_TIMED_OUT disconnect
    /// event.
    /// </summary>
    private void OnSendBytes(IAsyncResult ar)
    {
        try
        {
            m_socket.EndSend(ar);
        }
        catch (Exception ex)
        {
            AddDisconnectEvent(GotyeMonoBehaviour.Errors.ERROR_CONNECTION_TIMED_OUT, ex);
        }
    }

    /// <summary>
    /// The header is the total length including these 5 bytes, then the opcode, then an option byte
    /// of 0. The length is cast to short, so a value above 32767 wraps; 40000 becomes -25536.
    /// </summary>
    public void MakePacketHeader(ref byte[] protobuf, int length, short opcode)
    {
        byte[] temp = TypeConvertUtil.shortToBytes((short)length, true);
        protobuf[0] = temp[0];
        protobuf[1] = temp[1];
        temp = TypeConvertUtil.shortToBytes(opcode, true);
        protobuf[2] = temp[0];
        protobuf[3] = temp[1];
        protobuf[4] = 0;
    }

    /// <summary>
    /// Stamps the session pid and key from SocketMgr into the payload, then serializes it behind a
    /// header; for example a 20-byte body gives a 25-byte packet with 25 in its length field.
    /// Returns false without sending when the socket is not connected, and returns true once
    /// BeginSend is started.
    /// </summary>
    public bool SendPacket(Packet packet)
    {
        MemoryStream protoStream = new MemoryStream();
        packet.PacketObject.setSession(SocketMgr.I.pid, SocketMgr.I.key);
        netPackMgr.SerializePacket(protoStream, packet.PacketObject);

        int packetLen = (int)protoStream.Length + SEND_HEADER_SIZE;
        byte[] packetData = new byte[packetLen];
        MakePacketHeader(ref packetData, packetLen, (short)packet.OpCode);
        protoStream.Position = 0;
        protoStream.Read(packetData, SEND_HEADER_SIZE, (int)protoStream.Length);

        if (packetData.Length == 0)
            return false;

        if (!m_socket.Connected)
            return false;

        bool sent = false;
        try
        {
            m_socket.BeginSend(packetData, 0, packetData.Length, SocketFlags.None, new AsyncCallback(OnSendPacket), null);
            sent = true;
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogWarning(e);
        }
        return sent;
    }

    private void OnSendPacket(IAsyncResult ar)
    {
        OnSendBytes(ar);
    }

    /// <summary>
    /// Packets wait here until FixedUpdate calls SendQueuedPackets on a connected socket.
    /// </summary>
    public void QueuePacket(Packet packet)
    {
        m_outQueue.Enqueue(packet);
    }

    public bool HasQueuedPackets()
    {
        return m_outQueue.Count > 0;
    }

    public void SendQueuedPackets()
    {
        // Stops as soon as the socket is missing or disconnected; the rest stay queued for a later
        // FixedUpdate.
        while (m_outQueue.Count > 0 && m_socket != null && m_socket.Connected)
        {
            Packet packet = m_outQueue.Dequeue();

            SendPacket(packet);
        }
    }
    #endregion

    /// <summary>
    /// Carries one cross-thread notification. Packet is set only for OnPacketCompleted, and
    /// Exception only when a failure supplied one.
    /// </summary>
    private class ConnectionEvent
    {
        public GotyeMonoBehaviour.ConnectionEventTypes Type { get; set; }
        public GotyeMonoBehaviour.Errors Error { get; set; }
        public Packet Packet { get; set; }
        public Exception Exception { get; set; }
    }

    private enum ConnectionEventTypes
    {
        OnConnected,
        OnDisconnected,
        OnPacketCompleted
    }

    # region Update

    /// <summary>
    /// The order is: run a due reconnect, dispatch and clear the queued events under the lock, then
    /// send queued packets and the heartbeat only if the link is up. Connect, running inside the
    /// lock on this same thread, clears the event list before the loop reads it, so events from the
    /// old socket are discarded.
    /// </summary>
    void FixedUpdate()
    {
        object mutex = this.m_mutex;
        lock (mutex)
        {
            if (needReconnect)
            {
                if (Time.realtimeSinceStartup > needReconnectTimmer)
                {
                    if (!String.IsNullOrEmpty(m_hostAddress))
                    {
                        Disconnect();
                        Connect(m_hostAddress, m_hostPort);
                        needReconnect = false;
                        needReconnectTimmer = 0.0f;
                    }
                }
            }

            foreach (ConnectionEvent c in this.m_connectionEvents)
            {
                switch (c.Type)
                {
                    case GotyeMonoBehaviour.ConnectionEventTypes.OnConnected:
                        // A failed connect closes the socket and sets ConnectionFailed; the
                        // handlers are still called with the error, which is how the 3-second
                        // retry gets scheduled.
                        if (c.Error != GotyeMonoBehaviour.Errors.ERROR_OK)
                        {
                            this.DisconnectSocket();
                            this.m_connectionState = GotyeMonoBehaviour.ConnectionState.ConnectionFailed;
                        }
                        else
                        {
                            this.m_connectionState = GotyeMonoBehaviour.ConnectionState.Connected;
                        }

                        for (int i = 0; i < m_connectHandlers.Count; i++)
                        {
                            GotyeMonoBehaviour.ConnectHandler handler = m_connectHandlers[i];
                            handler(c.Error);
                        }
                        break;
                    case GotyeMonoBehaviour.ConnectionEventTypes.OnDisconnected:
                        if (c.Error != GotyeMonoBehaviour.Errors.ERROR_OK)
                        {
                            this.DisconnectSocket();
                            this.m_connectionState = GotyeMonoBehaviour.ConnectionState.Disconnected;
                        }

                        for (int i = 0; i < m_disconnectHandlers.Count; i++)
                        {
                            GotyeMonoBehaviour.DisconnectHandler handler = m_disconnectHandlers[i];
                            handler(c.Error);
                        }
                        break;
                    case GotyeMonoBehaviour.ConnectionEventTypes.OnPacketCompleted:
                        for (int i = 0; i < m_packetHandlers.Count; i++)
                        {
                            GotyeMonoBehaviour.PacketCompletedHandler handler = m_packetHandlers[i];
                            handler(c.Packet);
                        }
                        break;
                }
            }

            // All events are handled and then removed together while the lock is still held, so no
            // event that arrives during dispatch is lost.
            this.m_connectionEvents.Clear();
        }

        // queue
        if (!IsConnected())
        {
            // No reconnect is scheduled while a connect is pending or one is already due. For
            // example, a link found down at t=50 is retried at the first FixedUpdate after t=53.
            if (m_connectionState != ConnectionState.Connecting && needReconnect == false)
            {
                needReconnect = true;
                needReconnectTimmer = Time.realtimeSinceStartup + 3.0f;
            }
            return;
        }

        SendQueuedPackets();
        HearBreath();
    }
    #endregion

    #region ForChatMessages

    /// <summary>
    /// The text is '|'-separated: body, word id, player name, then card, weapon, item and equipment
    /// entries, with two optional extra strings at positions 7 and 8. Fewer than 7 fields or a
    /// non-numeric entry throws; the exception is logged and the message dropped. A parsed message
    /// is queued, and MainUI starts showing it if that panel is open.
    /// </summary>
    void onRecvBoradMessage(string message)  // 广播消息感兴趣就显示一下，不然就自动丢弃
    {
        try
        {
            var infos = message.Split('|');

            // broad_message归纳
            Net.broad_message data = new Net.broad_message();
            data.body = infos[0];       
            data.word_id = int.Parse(infos[1]);          
            data.player_name = infos[2];
            data.card_entry = int.Parse(infos[3]);
            data.weapon_entry = int.Parse(infos[4]);
            data.item_entry = int.Parse(infos[5]);
            data.equipment_entry = int.Parse(infos[6]);

            if (infos.Length >= 9)
            {
                data.c1 = infos[7];
                data.c2 = infos[8];
            }

            PlayerModel.I.ImmediateBroadMsg.Enqueue(data);

            MainUI main = UIManager.I.GetPanel<MainUI>();
            if (main != null)
            {
                main.BeginBroadcast();
            }
        }
        catch (Exception e)
        {
            Debug.Log(e);
        }
    }

    public void sendMessageToRoom(string text)
    {
        RequestChatSystemSend((int)MessageType.MESSAGE_ROOM, text, 0);
    }

    public void sendMessagePrivate(int pid, string text)
    {
        RequestChatSystemSend((int)MessageType.MESSAGE_PRIVATE, text, pid);
    }

    public void sendMessageGroup(string text)
    {
        // Without guild info nothing is sent.
        if (PlayerModel.I.guildInfo != null)
        {
            RequestChatSystemSend((int)MessageType.MESSAGE_GROUP, text, PlayerModel.I.guildInfo.guildid);
        }
    }

    #endregion
}
