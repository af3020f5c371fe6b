// Part of the stand-in for the game's server: the whole stand-in in one object, for Program.Main and for tests that
// start it in-process: new GameServerHost(httpPort, gamePort).Start() … Stop(). Port 0 takes free ports.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LitJson;

namespace StandInServer
{
	public partial class GameServerHost
	{
		public const int DefaultHttpPort = 8080;
		public const int DefaultGamePort = 9000;

		public int HttpPort { get; private set; }
		public int GamePort { get; private set; }
		/// <summary>The chat port is the game port + 2 (SocketMgr.GuildBossLoginMailItem.cs connects the chat there).</summary>
		public int ChatPort
		{
			get { return GamePort + 2; }
		}
		public string DataDir { get; private set; }

		public ConfigTables Config { get; private set; }
		public GameState State { get; private set; }
		public GameHandlers Handlers { get; private set; }
		public SignIn SignIn { get; private set; }
		public JsonData ServerData { get; private set; }

		HttpServer http;
		GameSocket game;
		ChatSocket chat;
		public ChatSocket Chat { get { return chat; } }

		/// <summary>dataDir holds server.json, tables.json and account.json; by default the data folder beside the program.</summary>
		public GameServerHost(int httpPort = DefaultHttpPort, int gamePort = DefaultGamePort, string dataDir = null)
		{
			HttpPort = httpPort;
			GamePort = gamePort;
			DataDir = dataDir ?? Path.Combine(AppContext.BaseDirectory, "data");
		}

		public GameServerHost Start()
		{
			ServerData = JsonMapper.ToObject(File.ReadAllText(Path.Combine(DataDir, "server.json")));
			Config = ConfigTables.Load(Path.Combine(DataDir, "tables.json"));
			State = new GameState(Path.Combine(DataDir, "account.json"));
			SignIn = new SignIn();
			Handlers = new GameHandlers(this);

			// the HTTP port first: a free game port chosen after it can't take it, nor can its chat port
			http = new HttpServer(HttpPort, OnHttp);
			http.Start();
			HttpPort = http.Port;
			if (GamePort == 0)
			{
				GamePort = FreeGamePort();
			}
			game = new GameSocket(this, GamePort);
			chat = new ChatSocket(this, ChatPort);
			game.Start();
			chat.Start();
			return this;
		}

		public void Stop()
		{
			if (http != null)
			{
				http.Stop();
			}
			if (game != null)
			{
				game.Stop();
			}
			if (chat != null)
			{
				chat.Stop();
			}
		}

		/// <summary>A free port whose port + 2 is free too.</summary>
		static int FreeGamePort()
		{
			for (int tries = 0; tries < 50; tries++)
			{
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				int port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
				if (port + 2 > IPEndPoint.MaxPort)
				{
					continue;
				}
				try
				{
					TcpListener probeChat = new TcpListener(IPAddress.Loopback, port + 2);
					probeChat.Start();
					probeChat.Stop();
					return port;
				}
				catch (SocketException)
				{
				}
			}
			throw new InvalidOperationException("no free port pair on 127.0.0.1");
		}
	}
}
