// Runs the game as the start joins it (Program.Boot, the scene layouts, the touch-screen commands) against the
// game-server stand-in started in this process. Every run gets a fresh server state and fresh PlayerPrefs; the
// HTTP port stays the same for the whole test run, since the engine's WWW reaches the fixed hosts through it as
// a proxy.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using StandInServer;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class GameRun : IDisposable
{
	static readonly int httpPort = FreePort();
	public readonly GameServerHost Server;
	readonly string folder;
	readonly bool ownServer;
	readonly string persistent;

	static GameRun()
	{
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + httpPort);
	}

	/// <summary>A new start; after an earlier run, a second start of the same device against the same server. A new
	/// server's characters begin past the tutorial, unless tutorial is set: then at its first step, as the seed has it.</summary>
	public GameRun(GameRun earlier = null, bool tutorial = false)
	{
		// frames keep pace with the clock: the game's own network timeouts count frame time
		EngineHost.Paced = true;
		EngineHost.Reset();
		// a start is a new process: the config tables the last run loaded are not there
		typeof(ConfigManager).GetField("_instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
		ownServer = earlier == null;
		Server = ownServer ? new GameServerHost(httpPort, 0, tutorial ? null : pastTutorial.Value).Start() : earlier.Server;
		folder = Path.Combine(Path.GetTempPath(), "game-run-" + Guid.NewGuid().ToString("N"));
		string assets = Path.Combine(folder, "StreamingAssets");
		Directory.CreateDirectory(assets);
		foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "StreamingAssets")))
			File.Copy(file, Path.Combine(assets, Path.GetFileName(file)));
		string setting = Path.Combine(assets, "Setting.txt");
		File.WriteAllText(setting, File.ReadAllText(setting).Replace("127.0.0.1:8080", "127.0.0.1:" + httpPort));
		EngineHost.StreamingAssetsPath = assets;
		EngineHost.ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");
		EngineHost.PersistentDataPath = earlier != null ? earlier.persistent : Path.Combine(folder, "persistent");
		persistent = EngineHost.PersistentDataPath;
		Directory.CreateDirectory(EngineHost.PersistentDataPath);
		Program.Boot();
	}

	/// <summary>Runs touch-screen commands (one a line) and gives what they printed.</summary>
	public string Do(string commands)
	{
		StringWriter output = new StringWriter();
		foreach (string line in commands.Split('\n'))
			TouchScreen.Execute(line, output);
		return output.ToString();
	}

	public string Screen()
	{
		return Do("screen");
	}

	/// <summary>Runs frames until the condition holds; fails the test when it does not within the time.</summary>
	public void Until(Func<bool> done, float seconds = 30f)
	{
		Assert.True(EngineHost.RunUntil(done, seconds), "timed out; the screen is:\n" + Screen());
	}

	public static bool Open<T>() where T : UI_Panel
	{
		T panel = UnityEngine.Object.FindObjectOfType<T>();
		return panel != null && panel.gameObject.activeInHierarchy;
	}

	/// <summary>From the start to the login screen (its notice closed), then the guest sign-in on the register panel
	/// where the device has no guest yet.</summary>
	public void SignIn()
	{
		Until(() => Open<BillboardPanel>());
		Do("click BillboardPanel/Cancel");
		Do("click LoginPanel/enterBtn");
		Until(() => Singleton<PayMgr>.I.is_init);
		if (Singleton<PayMgr>.I.is_login)
			return;	// a second start: the guest of this device is known
		Do("click LoginPanel/enterBtn");
		Until(() => Open<RegisterPanel>());
		Do("click RegisterPanel/MainBtn/Btn1");
		Until(() => Singleton<PayMgr>.I.is_login);
	}

	/// <summary>Signs in as a guest and clicks Enter: the game server's login answers.</summary>
	public void EnterGame()
	{
		SignIn();
		Do("click LoginPanel/enterBtn");
		Until(() => Singleton<SocketMgr>.I.lastErrCode != Net.ErrorCode.MSG_NOT_READY);
	}

	/// <summary>The signed-in player's account in the server stand-in.</summary>
	public Account Me()
	{
		return Server.State.Find(Singleton<PayMgr>.I.userId);
	}

	/// <summary>A new account through the intro battle (its talks clicked on, the team fights the boss by itself) to
	/// the character panel; the character made by name there, and the town open with its MainUI and TownUI.</summary>
	public void EnterTown(string name = "Hero")
	{
		EnterGame();
		EnterCreateChar();
		Do("type CreateCharPanel/playerNameInput " + name + "\nclick CreateCharPanel/confirmBtn");
		Until(() => Open<MainUI>() && Open<TownUI>());
	}

	/// <summary>From a new account's login, the intro battle's talks clicked on until the character panel opens.</summary>
	public void EnterCreateChar()
	{
		while (!Open<CreateCharPanel>())
		{
			Until(() => Open<TalkingPanel>() || Open<CreateCharPanel>(), 60f);
			if (Open<TalkingPanel>())
				Do("click TalkingPanel/screenClickBtn\nwait 0.5");
		}
	}

	static readonly Lazy<string> pastTutorial = new Lazy<string>(PastTutorial);

	/// <summary>The server's data with the character seed past the tutorial (tutorial_id -1, what its last step saves),
	/// for the tests of the other jobs.</summary>
	static string PastTutorial()
	{
		string data = Path.Combine(AppContext.BaseDirectory, "data");
		string past = Path.Combine(AppContext.BaseDirectory, "data-past-tutorial");
		Directory.CreateDirectory(past);
		foreach (string file in Directory.GetFiles(data))
			File.Copy(file, Path.Combine(past, Path.GetFileName(file)), true);
		LitJson.JsonData seed = LitJson.JsonMapper.ToObject(File.ReadAllText(Path.Combine(data, "account.json")));
		seed["character"]["userinfo"]["tutorial_id"] = -1;
		File.WriteAllText(Path.Combine(past, "account.json"), seed.ToJson());
		return past;
	}

	static int FreePort()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	public void Dispose()
	{
		EngineHost.Reset();
		if (ownServer) Server.Stop();
		if (!ownServer) return;
		try
		{
			Directory.Delete(folder, true);
		}
		catch (IOException)
		{
		}
	}
}
