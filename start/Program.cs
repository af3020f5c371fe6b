// The start: the engine's part of a run and no more. It points the engine stand-in at this program's
// StreamingAssets/ and Resources/ folders, creates what the first scene (LoginScene) holds, lays out the objects
// that the code looks up in each later scene (the scenes themselves are not in the code), and runs frames while
// it reads the screen and touch commands (click, type, screen, wait, quit) on standard input.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
	public static int Main(string[] args)
	{
		string root = AppContext.BaseDirectory;
		EngineHost.StreamingAssetsPath = Path.Combine(root, "StreamingAssets");
		EngineHost.ResourcesPath = Path.Combine(root, "Resources");
		EngineHost.PersistentDataPath = Environment.GetEnvironmentVariable("GAME_PERSISTENT_PATH") ?? Path.Combine(root, "persistent");
		Directory.CreateDirectory(EngineHost.PersistentDataPath);
		Boot();
		TouchScreen.Run(Console.In, Console.Out);
		return 0;
	}

	/// <summary>LoginScene as the game's first scene holds it, and the scene layout for each later scene.</summary>
	public static void Boot()
	{
		UILabel.textCodeLookup = code => ConfigManager.I.GetWord(code);
		EngineHost.SceneLoaded -= Scenes.Lay;
		EngineHost.SceneLoaded += Scenes.Lay;
		// Global came from a prefab of the missing art: a blank placeholder, so its inspector fields are filled
		GameObject global = EngineHost.Placeholder("Global");
		GameObject uiRoot = Scenes.Make(global.transform, "UI Root", typeof(UIRoot));
		Scenes.Make(uiRoot.transform, "Camera", typeof(Camera), typeof(UICamera));
		global.AddComponent<TouchManager>();
		EngineHost.Wire(global, "Scenes/LoginScene/Global");
		global.AddComponent<GameManager>();
		Scenes.Lay("LoginScene");
	}
}
