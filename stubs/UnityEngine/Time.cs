// Stand-in for UnityEngine.Time and UnityEngine.Debug. Time is a virtual clock moved by EngineHost.Frame():
// each frame adds EngineHost.FrameTime to realtimeSinceStartup and FrameTime * timeScale to time.
// Debug writes to standard error.
using System;

namespace UnityEngine
{
	public sealed partial class Time
	{
		internal static float timeNow;
		internal static float realNow;
		internal static float delta;
		internal static int frames;

		public static float time { get { return timeNow; } }
		public static float deltaTime { get { return delta; } }
		public static float unscaledDeltaTime { get { return EngineHost.FrameTime; } }
		public static float realtimeSinceStartup { get { return realNow; } }
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float timeScale { get; set; } = 1f;
	}

	public sealed partial class Debug
	{
		static void Write(string level, object message)
		{
			Console.Error.WriteLine(level + (message == null ? "Null" : message.ToString()));
		}

		public static void Log(object message) { Write(string.Empty, message); }
		public static void LogWarning(object message) { Write("Warning: ", message); }
		public static void LogError(object message) { Write("Error: ", message); }
		public static void LogException(Exception exception) { Write("Exception: ", exception); }
	}
}
