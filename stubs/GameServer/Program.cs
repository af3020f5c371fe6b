// Part of the stand-in for the game's server: the console program.
// Usage: GameServer [httpPort] [gamePort] [dataDir]   (defaults 8080, 9000, the data folder beside the program;
// 0 = a free port). The chat port is gamePort + 2. Runs until Ctrl+C or SIGTERM.
using System;
using System.Threading;

namespace StandInServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int httpPort = args.Length > 0 ? int.Parse(args[0]) : GameServerHost.DefaultHttpPort;
			int gamePort = args.Length > 1 ? int.Parse(args[1]) : GameServerHost.DefaultGamePort;
			string dataDir = args.Length > 2 ? args[2] : null;

			GameServerHost host = new GameServerHost(httpPort, gamePort, dataDir).Start();
			Console.WriteLine("http 127.0.0.1:" + host.HttpPort);
			Console.WriteLine("game 127.0.0.1:" + host.GamePort);
			Console.WriteLine("chat 127.0.0.1:" + host.ChatPort);
			Console.WriteLine("server list " + host.BaseUrl + "  config " + host.Config.Md5);
			Console.Out.Flush();

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
			stop.WaitOne();
			host.Stop();
			return 0;
		}
	}
}
