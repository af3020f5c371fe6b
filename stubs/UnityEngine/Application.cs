// Stand-in for UnityEngine.Application (the paths from EngineHost, the Android player the game was built for,
// LoadLevelAsync through EngineHost), PlayerPrefs (kept as JSON in a file under persistentDataPath),
// Screen and SystemInfo.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		WindowsEditor = 7,
		Android = 11
	}

	public sealed partial class Application
	{
		public static string streamingAssetsPath { get { return EngineHost.StreamingAssetsPath; } }
		public static string persistentDataPath { get { return EngineHost.PersistentDataPath; } }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static int targetFrameRate { get; set; }

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			return EngineHost.RequestLevel(levelName);
		}

		// No browser here: the address is printed.
		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public sealed partial class PlayerPrefs
	{
		static Dictionary<string, JsonElement> values;
		static string loadedFrom;

		static string FilePath
		{
			get { return Path.Combine(EngineHost.PersistentDataPath, "PlayerPrefs.json"); }
		}

		static Dictionary<string, JsonElement> Values
		{
			get
			{
				if (values == null || loadedFrom != FilePath)
				{
					loadedFrom = FilePath;
					values = File.Exists(FilePath)
						? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath))
						: new Dictionary<string, JsonElement>();
				}
				return values;
			}
		}

		static void Set(string key, object value)
		{
			Values[key] = JsonSerializer.SerializeToElement(value);
			// Every set writes the whole file at once; Unity keeps changes in memory until Save or
			// a normal quit.
			Save();
		}

		public static void SetString(string key, string value) { Set(key, value); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }

		public static string GetString(string key) { return GetString(key, string.Empty); }

		public static string GetString(string key, string defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue;
		}

		public static int GetInt(string key, int defaultValue)
		{
			JsonElement e;
			int v;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out v) ? v : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
		}

		public static void Save()
		{
			Directory.CreateDirectory(EngineHost.PersistentDataPath);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
	}

	public sealed partial class Screen
	{
		/// <summary>
		/// Fixed values with setters here; in Unity these are read-only and report the actual
		/// screen size.
		/// </summary>
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
	}

	public sealed partial class SystemInfo
	{
		// A stable id for this machine and user.
		public static string deviceUniqueIdentifier
		{
			get { return Environment.MachineName + "-" + Environment.UserName; }
		}
	}
}
