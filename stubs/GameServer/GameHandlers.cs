// Part of the stand-in for the game's server: the table opcode → answer. Each feature area adds its answers in its
// own GameHandlers.<Area>.cs as methods tagged [Request(OpcodeType.C2S_X)] taking (Call, C2S_X) and returning the
// S2C_X reply (the reply's opcode is the request's plus one).
using System;
using System.Collections.Generic;
using System.Reflection;
using Net;

namespace StandInServer
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class RequestAttribute : Attribute
	{
		public OpcodeType Opcode { get; private set; }

		public RequestAttribute(OpcodeType opcode)
		{
			Opcode = opcode;
		}
	}

	/// <summary>One request: who sent it, and further packets to send in the same reply write.</summary>
	public class Call
	{
		public OpcodeType Opcode;
		public Session Session;
		public readonly List<KeyValuePair<OpcodeType, ISessionable>> More = new List<KeyValuePair<OpcodeType, ISessionable>>();

		public Account Account
		{
			get { return Session == null ? null : Session.account; }
		}
	}

	public partial class GameHandlers
	{
		readonly Dictionary<OpcodeType, MethodInfo> handlers = new Dictionary<OpcodeType, MethodInfo>();
		readonly GameServerHost host;

		public GameHandlers(GameServerHost host)
		{
			this.host = host;
			foreach (MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				foreach (RequestAttribute attr in method.GetCustomAttributes(typeof(RequestAttribute), false))
				{
					handlers[attr.Opcode] = method;
				}
			}
		}

		GameState State
		{
			get { return host.State; }
		}

		ConfigTables Tables
		{
			get { return host.Config; }
		}

		public bool Has(OpcodeType opcode)
		{
			return handlers.ContainsKey(opcode);
		}

		/// <summary>The reply to a decoded request; a request no handler answers gets its reply type with ErrorCode_UnKnown.</summary>
		public ISessionable Handle(Call call, object request)
		{
			MethodInfo method;
			if (!handlers.TryGetValue(call.Opcode, out method))
			{
				Console.Error.WriteLine("[game] no handler for opcode " + (int)call.Opcode + " " + call.Opcode);
				return Error(call.Opcode, ErrorCode.ErrorCode_UnKnown);
			}
			lock (State.Gate)
			{
				Account account = call.Account != null && call.Account.hasCharacter ? call.Account : null;
				int diamond = 0;
				if (account != null)
				{
					account.Regenerate(GameState.Now());
					diamond = account.userinfo.diamond;
				}
				ISessionable reply = (ISessionable)method.Invoke(this, new object[] { call, request });
				// the diamonds a request takes, whichever answer pays them, count to the spending event's diamonds spent
				if (account != null && account.events.cost_diamond != null && account.userinfo.diamond < diamond)
				{
					account.events.cost_diamond.cost_diamond += diamond - account.userinfo.diamond;
				}
				return reply;
			}
		}

		/// <summary>The reply type of a request with only its errorCode set.</summary>
		public static ISessionable Error(OpcodeType request, ErrorCode code)
		{
			Type type = Opcodes.TypeOf(request + 1);
			if (type == null)
			{
				return null;
			}
			ISessionable reply = (ISessionable)Activator.CreateInstance(type);
			PropertyInfo prop = type.GetProperty("errorCode");
			if (prop != null)
			{
				prop.SetValue(reply, code, null);
			}
			return reply;
		}
	}

	/// <summary>Opcode ↔ message class by the protocol's naming rule (C2S_GET_USER_INFO ↔ C2S_GetUserInfo).</summary>
	public static class Opcodes
	{
		static readonly Dictionary<int, Type> types = new Dictionary<int, Type>();

		static Opcodes()
		{
			Dictionary<string, Type> byName = new Dictionary<string, Type>();
			foreach (Type type in typeof(ISessionable).Assembly.GetTypes())
			{
				if (type.Namespace == "Net" && typeof(ISessionable).IsAssignableFrom(type) && !type.IsAbstract
					&& (type.Name.StartsWith("C2S_") || type.Name.StartsWith("S2C_")))
				{
					byName[Key(type.Name)] = type;
				}
			}
			foreach (string name in Enum.GetNames(typeof(OpcodeType)))
			{
				Type type;
				int value = (int)Enum.Parse(typeof(OpcodeType), name);
				if (!types.ContainsKey(value) && byName.TryGetValue(Key(name), out type))
				{
					types[value] = type;
				}
			}
		}

		static string Key(string name)
		{
			return name.Replace("_", string.Empty).ToUpperInvariant();
		}

		/// <summary>Names to the packet registry the message class of every request opcode, so DeserializeGamePacket reads requests.</summary>
		public static void RegisterRequests(PacketMgr packetMgr)
		{
			foreach (KeyValuePair<int, Type> pair in types)
			{
				if (pair.Value.Name.StartsWith("C2S_"))
				{
					packetMgr.Register((OpcodeType)pair.Key, pair.Value);
				}
			}
		}

		public static Type TypeOf(OpcodeType opcode)
		{
			Type type;
			return types.TryGetValue((int)opcode, out type) ? type : null;
		}
	}
}
