// Part of the stand-in for the game's server: the game port. One short connection per request (SocketMgr.WeaponAndTransport.cs):
// an 11-byte header (int16 length, int16 opcode, byte option, int32 pid, int16 icount, big-endian), the protobuf body
// (RC4 after login), then the whole reply in one write: 5-byte header (int16 length, int16 opcode, byte option;
// option bit 0 = zlib body) + protobuf, and the connection closes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using Net;

namespace StandInServer
{
	/// <summary>
	/// Serves the game port on loopback: a background thread accepts connections and the thread
	/// pool handles each, reading one length-prefixed request and writing its whole answer before
	/// disposing the connection. Answer finds the session from the header's pid under the state's
	/// gate and gives any non-login request without one an ErrorCode_SessionFailed reply. Other
	/// bodies are RC4-decrypted in place with the session key plus icount (login bodies as sent),
	/// decoded and passed to GameHandlers.Handle, whose exceptions become ErrorCode_UnKnown. The
	/// reply under opcode + 1 and each packet in Call.More are written back to back, bodies over
	/// 2048 bytes deflated with option 1.
	/// </summary>
	public class GameSocket
	{
		public const int REQUEST_HEADER_SIZE = 11;
		public const int REPLY_HEADER_SIZE = 5;
		const int COMPRESS_ABOVE = 2048;

		readonly TcpListener listener;
		readonly GameServerHost host;
		readonly PacketMgr packetMgr = new PacketMgr();
		Thread thread;
		volatile bool running;

		public GameSocket(GameServerHost host, int port)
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
			thread.Name = "game";
			thread.Start();
		}

		public void Stop()
		{
			running = false;
			listener.Stop();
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
				ThreadPool.QueueUserWorkItem(_ => Serve(client));
			}
		}

		void Serve(TcpClient client)
		{
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					stream.ReadTimeout = 10000;
					byte[] head = ReadExactly(stream, 2);
					if (head == null)
					{
						return;
					}
					int length = (ushort)TypeConvertUtil.bytesToShort(head, 0, true);
					if (length < REQUEST_HEADER_SIZE)
					{
						Console.Error.WriteLine("[game] bad request length " + length);
						return;
					}
					byte[] rest = ReadExactly(stream, length - 2);
					if (rest == null)
					{
						return;
					}
					byte[] packet = new byte[length];
					Buffer.BlockCopy(head, 0, packet, 0, 2);
					Buffer.BlockCopy(rest, 0, packet, 2, rest.Length);
					byte[] reply = Answer(packet);
					if (reply != null)
					{
						stream.Write(reply, 0, reply.Length);
						stream.Flush();
					}
				}
				catch (IOException)
				{
				}
				catch (SocketException)
				{
				}
			}
		}

		/// <summary>One request packet (header included) → the bytes of the whole reply.</summary>
		public byte[] Answer(byte[] packet)
		{
			OpcodeType opcode = (OpcodeType)TypeConvertUtil.bytesToShort(packet, 2, true);
			int pid = BytesToInt(packet, 5);
			short icount = TypeConvertUtil.bytesToShort(packet, 9, true);

			Call call = new Call();
			call.Opcode = opcode;
			lock (host.State.Gate)
			{
				call.Session = host.State.SessionOf(pid);
			}
			ISessionable reply;
			if (opcode != OpcodeType.C2S_LOGIN && call.Session == null)
			{
				Console.Error.WriteLine("[game] opcode " + (int)opcode + " from unknown pid " + pid);
				reply = GameHandlers.Error(opcode, ErrorCode.ErrorCode_SessionFailed);
			}
			else
			{
				if (opcode != OpcodeType.C2S_LOGIN)
				{
					Rc4.Cipher(packet, REQUEST_HEADER_SIZE, call.Session.rc4key + icount.ToString());
				}
				Type type = Opcodes.TypeOf(opcode);
				if (type == null)
				{
					Console.Error.WriteLine("[game] no message class for opcode " + (int)opcode + " " + opcode);
					reply = GameHandlers.Error(opcode, ErrorCode.ErrorCode_UnKnown);
				}
				else
				{
					MemoryStream body = new MemoryStream(packet, REQUEST_HEADER_SIZE, packet.Length - REQUEST_HEADER_SIZE);
					object request = packetMgr.DeserializeGamePacket(opcode, body).PacketObject;
					try
					{
						reply = host.Handlers.Handle(call, request);
					}
					catch (Exception e)
					{
						Console.Error.WriteLine("[game] opcode " + (int)opcode + " " + opcode + ": " + e);
						reply = GameHandlers.Error(opcode, ErrorCode.ErrorCode_UnKnown);
					}
				}
			}
			MemoryStream all = new MemoryStream();
			if (reply != null)
			{
				WriteReply(all, opcode + 1, reply);
			}
			foreach (KeyValuePair<OpcodeType, ISessionable> more in call.More)
			{
				WriteReply(all, more.Key, more.Value);
			}
			return all.Length == 0 ? null : all.ToArray();
		}

		/// <summary>Appends one reply packet: 5-byte header and the protobuf body, zlib-compressed when large.</summary>
		public void WriteReply(Stream output, OpcodeType opcode, object message)
		{
			byte[] body = EncodeBody(packetMgr, message, out byte option);
			WritePacket(output, opcode, option, body);
		}

		public static byte[] EncodeBody(PacketMgr packetMgr, object message, out byte option)
		{
			MemoryStream ms = new MemoryStream();
			packetMgr.SerializePacket(ms, message);
			byte[] body = ms.ToArray();
			option = 0;
			if (body.Length > COMPRESS_ABOVE)
			{
				MemoryStream packed = new MemoryStream();
				using (DeflaterOutputStream zip = new DeflaterOutputStream(packed))
				{
					zip.IsStreamOwner = false;
					zip.Write(body, 0, body.Length);
				}
				body = packed.ToArray();
				option = 0x01;
			}
			return body;
		}

		public static void WritePacket(Stream output, OpcodeType opcode, byte option, byte[] body)
		{
			int size = body.Length + REPLY_HEADER_SIZE;
			if (size > short.MaxValue)
			{
				throw new InvalidDataException("reply " + opcode + " is " + size + " bytes, over the client's int16 length");
			}
			byte[] header = new byte[REPLY_HEADER_SIZE];
			Buffer.BlockCopy(TypeConvertUtil.shortToBytes((short)size, true), 0, header, 0, 2);
			Buffer.BlockCopy(TypeConvertUtil.shortToBytes((short)opcode, true), 0, header, 2, 2);
			header[4] = option;
			output.Write(header, 0, header.Length);
			output.Write(body, 0, body.Length);
		}

		static int BytesToInt(byte[] b, int offset)
		{
			return (b[offset] << 24) | (b[offset + 1] << 16) | (b[offset + 2] << 8) | b[offset + 3];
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
