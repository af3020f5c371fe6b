// Part of the stand-in for the game's server: the chat port (game port + 2, GotyeMonoBehaviour.cs). A lasting
// connection with the 5-byte header both ways and no cipher: chat login, heartbeat answers (msg_type 101), and chat
// messages sent on to the room (world: everyone logged in; guild: that guild; private: the receiver, unless it
// blocked the sender, and the sender), and broadcasts pushed to everyone (Broadcast).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Net;

namespace StandInServer
{
	public class ChatSocket
	{
		public const int HEART_BEAT_MSG_TYPE = 101;
		const int MSG_WORLD = 0;
		const int MSG_GUILD = 1;
		const int MSG_PRIVATE = 2;
		const int MSG_BROADCAST = 3;
		const int GUILD_BACKLOG = 20;

		class Member
		{
			public TcpClient client;
			public Session session;
			public readonly object writeGate = new object();
		}

		readonly TcpListener listener;
		readonly GameServerHost host;
		readonly PacketMgr packetMgr = new PacketMgr();
		readonly List<Member> members = new List<Member>();
		readonly Dictionary<int, List<ChatMsg>> guildBacklog = new Dictionary<int, List<ChatMsg>>();
		int nextMsgId;
		Thread thread;
		volatile bool running;

		public ChatSocket(GameServerHost host, int port)
		{
			this.host = host;
			listener = new TcpListener(IPAddress.Loopback, port);
			Opcodes.RegisterRequests(packetMgr);
		}

		public int Port
		{
			get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
		}

		public void Start()
		{
			listener.Start();
			running = true;
			thread = new Thread(AcceptLoop);
			thread.IsBackground = true;
			thread.Name = "chat";
			thread.Start();
		}

		public void Stop()
		{
			running = false;
			listener.Stop();
			lock (members)
			{
				foreach (Member m in members)
				{
					m.client.Close();
				}
				members.Clear();
			}
		}

		/// <summary>Closes every chat connection and keeps listening, as a chat server that drops its clients: they
		/// reconnect.</summary>
		public void Drop()
		{
			lock (members)
			{
				foreach (Member m in members)
				{
					m.client.Close();
				}
			}
		}

		void AcceptLoop()
		{
			while (running)
			{
				TcpClient client;
				try
				{
					client = listener.AcceptTcpClient();
				}
				catch (Exception)
				{
					return;
				}
				Thread reader = new Thread(() => Serve(client));
				reader.IsBackground = true;
				reader.Start();
			}
		}

		void Serve(TcpClient client)
		{
			Member member = new Member();
			member.client = client;
			lock (members)
			{
				members.Add(member);
			}
			try
			{
				NetworkStream stream = client.GetStream();
				while (running)
				{
					byte[] head = ReadExactly(stream, GameSocket.REPLY_HEADER_SIZE);
					if (head == null)
					{
						break;
					}
					int length = (ushort)TypeConvertUtil.bytesToShort(head, 0, true);
					OpcodeType opcode = (OpcodeType)TypeConvertUtil.bytesToShort(head, 2, true);
					if (length < GameSocket.REPLY_HEADER_SIZE)
					{
						break;
					}
					byte[] body = ReadExactly(stream, length - GameSocket.REPLY_HEADER_SIZE);
					if (body == null)
					{
						break;
					}
					Type type = Opcodes.TypeOf(opcode);
					if (type == null)
					{
						Console.Error.WriteLine("[chat] no message class for opcode " + (int)opcode);
						continue;
					}
					object request = packetMgr.DeserializeGamePacket(opcode, new MemoryStream(body)).PacketObject;
					if (opcode == OpcodeType.C2S_CHAT_SYSTEM_LOGIN)
					{
						OnLogin(member, (C2S_ChatSystemLogin)request);
					}
					else if (opcode == OpcodeType.C2S_CHAT_SYSTEM_SEND)
					{
						OnSend(member, (C2S_ChatSystemSend)request);
					}
					else
					{
						Console.Error.WriteLine("[chat] no handler for opcode " + (int)opcode + " " + opcode);
						Send(member, opcode + 1, GameHandlers.Error(opcode, ErrorCode.ErrorCode_UnKnown));
					}
				}
			}
			catch (IOException)
			{
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			finally
			{
				lock (members)
				{
					members.Remove(member);
				}
				client.Close();
			}
		}

		void OnLogin(Member member, C2S_ChatSystemLogin request)
		{
			S2C_ChatSystemLogin reply = new S2C_ChatSystemLogin();
			Session session;
			lock (host.State.Gate)
			{
				session = host.State.SessionOf(request.pid);
			}
			if (session == null || session.key != request.key || !session.account.hasCharacter)
			{
				reply.errorCode = ErrorCode.ErrorCode_SessionFailed;
				Send(member, OpcodeType.S2C_CHAT_SYSTEM_LOGIN, reply);
				return;
			}
			member.session = session;
			reply.errorCode = ErrorCode.ErrorCode_OK;
			Guild guild = session.account.guild;
			lock (guildBacklog)
			{
				List<ChatMsg> backlog;
				if (guild != null && guildBacklog.TryGetValue(guild.guildid, out backlog))
				{
					reply.guild_msgs.AddRange(backlog);
				}
			}
			Send(member, OpcodeType.S2C_CHAT_SYSTEM_LOGIN, reply);
		}

		void OnSend(Member member, C2S_ChatSystemSend request)
		{
			S2C_ChatSystemSend reply = new S2C_ChatSystemSend();
			if (member.session == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_SessionFailed;
				Send(member, OpcodeType.S2C_CHAT_SYSTEM_SEND, reply);
				return;
			}
			reply.errorCode = ErrorCode.ErrorCode_OK;
			if (request.msg_type == HEART_BEAT_MSG_TYPE || request.msg == null)
			{
				// the heartbeat answer: no message, which the client's handler skips
				Send(member, OpcodeType.S2C_CHAT_SYSTEM_SEND, reply);
				return;
			}
			ChatMsg msg = new ChatMsg();
			msg.msg_type = request.msg_type;
			msg.msg = request.msg;
			msg.msg_id = Interlocked.Increment(ref nextMsgId);
			bool blocked = false;
			lock (host.State.Gate)
			{
				msg.sender = host.Handlers.ChatUserOf(member.session.account);
				if (request.msg_type == MSG_PRIVATE)
				{
					// the receiver may be offline or a player of data/friend.json: the sender still sees whom it wrote to
					msg.recver = host.Handlers.ChatUserOfPlayer(request.recv_pid);
					blocked = host.Handlers.Blocks(request.recv_pid, member.session.pid);
				}
			}
			if (request.msg_type == MSG_PRIVATE && msg.recver == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
				Send(member, OpcodeType.S2C_CHAT_SYSTEM_SEND, reply);
				return;
			}
			reply.msg = msg;

			int guildId = member.session.account.guild == null ? 0 : member.session.account.guild.guildid;
			if (request.msg_type == MSG_GUILD)
			{
				lock (guildBacklog)
				{
					List<ChatMsg> backlog;
					if (!guildBacklog.TryGetValue(guildId, out backlog))
					{
						backlog = guildBacklog[guildId] = new List<ChatMsg>();
					}
					backlog.Add(msg);
					if (backlog.Count > GUILD_BACKLOG)
					{
						backlog.RemoveAt(0);
					}
				}
			}
			List<Member> to = new List<Member>();
			lock (members)
			{
				foreach (Member m in members)
				{
					if (m.session == null)
					{
						continue;
					}
					bool reach;
					if (request.msg_type == MSG_PRIVATE)
					{
						reach = m == member || (m.session.pid == request.recv_pid && !blocked);
					}
					else if (request.msg_type == MSG_GUILD)
					{
						reach = m.session.account.guild != null && m.session.account.guild.guildid == guildId;
					}
					else
					{
						reach = true;
					}
					if (reach)
					{
						to.Add(m);
					}
				}
			}
			foreach (Member m in to)
			{
				Send(m, OpcodeType.S2C_CHAT_SYSTEM_SEND, reply);
			}
		}

		/// <summary>Pushes a broadcast (msg_type 3) to everyone logged in, in the line GotyeMonoBehaviour parses:
		/// body|word_id|player_name|card|weapon|item|equipment (the body shown as it is: word 0, no entries).</summary>
		public void Broadcast(string body)
		{
			S2C_ChatSystemSend reply = new S2C_ChatSystemSend();
			reply.msg = new ChatMsg();
			reply.msg.msg_type = MSG_BROADCAST;
			reply.msg.msg = body + "|0||0|0|0|0";
			List<Member> to;
			lock (members)
			{
				reply.msg.msg_id = ++nextMsgId;
				to = members.FindAll(m => m.session != null);
			}
			foreach (Member m in to)
			{
				Send(m, OpcodeType.S2C_CHAT_SYSTEM_SEND, reply);
			}
		}

		void Send(Member member, OpcodeType opcode, ISessionable message)
		{
			if (message == null)
			{
				return;
			}
			MemoryStream ms = new MemoryStream();
			byte option;
			byte[] body = GameSocket.EncodeBody(packetMgr, message, out option);
			GameSocket.WritePacket(ms, opcode, option, body);
			byte[] bytes = ms.ToArray();
			try
			{
				lock (member.writeGate)
				{
					member.client.GetStream().Write(bytes, 0, bytes.Length);
				}
			}
			catch (IOException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
			catch (InvalidOperationException)
			{
			}
		}

		static byte[] ReadExactly(Stream stream, int count)
		{
			byte[] buffer = new byte[count];
			int got = 0;
			while (got < count)
			{
				int n = stream.Read(buffer, got, count - got);
				if (n <= 0)
				{
					return null;
				}
				got += n;
			}
			return buffer;
		}
	}
}
