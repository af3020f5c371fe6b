// Stand-in for the engine's player loop (no Unity type: the host API of this stand-in, used by the start
// program, the tests and the NGUI console). It keeps the scene's objects, calls the game's life-cycle methods
// by reflection (any access level, cached per type) like the engine, runs frames on a virtual clock and
// carries out deferred destroys and level loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static partial class EngineHost
	{
		public static string StreamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
		public static string ResourcesPath = Path.Combine(AppContext.BaseDirectory, "Resources");
		public static string PersistentDataPath = Path.Combine(Path.GetTempPath(), "game-persistent");

		// Length of one frame of the virtual clock, in seconds.
		public static float FrameTime = 0.02f;
		// When true, Frame() sleeps so that the virtual clock does not run ahead of the wall clock
		// (the game's timeouts then hold against real network peers). Tests may turn it off.
		public static bool Paced = true;

		// Raised after LoadLevelAsync cleared the old scene, with the new scene's name: lay out the new scene here.
		public static event Action<string> SceneLoaded;

		internal static readonly List<GameObject> gameObjects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<KeyValuePair<string, AsyncOperation>> levelQueue = new List<KeyValuePair<string, AsyncOperation>>();
		static readonly List<Action> posted = new List<Action>();
		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> messageCache = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
		static bool inFrame;
		static readonly Stopwatch wallClock = Stopwatch.StartNew();
		static double paceBase;

		// ---- the frame ----
		// One frame: clock advance, the destroys since the last frame, Start, FixedUpdate, trigger events, Update, coroutines,
		// LateUpdate, end-of-frame coroutines, deferred destroys, level loads.
		public static void Frame()
		{
			if (inFrame)
				throw new InvalidOperationException("EngineHost.Frame() called from inside a frame");
			inFrame = true;
			try
			{
				Time.frames++;
				Time.realNow += FrameTime;
				Time.delta = FrameTime * Time.timeScale;
				Time.timeNow += Time.delta;
				// what a touch or a level load destroyed since the last frame's end is gone before this frame's updates
				ProcessDestroys();

				Action[] work;
				lock (posted)
				{
					work = posted.ToArray();
					posted.Clear();
				}
				foreach (Action a in work)
					a();
				behaviours.RemoveAll(b => b.destroyed);
				MonoBehaviour[] list = behaviours.ToArray();
				foreach (MonoBehaviour b in list)
				{
					if (!b.started && Runnable(b))
					{
						b.started = true;
						CallMessage(b, "Start");
					}
				}
				CallEach(list, "FixedUpdate");
				Triggers.Step();
				CallEach(list, "Update");
				Coroutines.Resume(false);
				CallEach(list, "LateUpdate");
				Coroutines.Resume(true);
				ProcessDestroys();
				ProcessLevelLoads();
			}
			finally
			{
				inFrame = false;
			}
			if (Paced)
			{
				double ahead = paceBase + Time.realNow - wallClock.Elapsed.TotalSeconds;
				if (ahead > 0)
					Thread.Sleep(TimeSpan.FromSeconds(ahead));
			}
		}

		// Queues work for the start of the next frame (from any thread).
		public static void Post(Action work)
		{
			lock (posted)
				posted.Add(work);
		}

		// Runs frames for the given seconds of unscaled virtual time.
		public static void RunFor(float seconds)
		{
			float end = Time.realNow + seconds;
			while (Time.realNow < end - FrameTime * 0.5f)
				Frame();
		}

		// Runs frames until done() holds or maxSeconds of unscaled virtual time went by; returns done().
		public static bool RunUntil(Func<bool> done, float maxSeconds)
		{
			float end = Time.realNow + maxSeconds;
			while (!done())
			{
				if (Time.realNow >= end)
					return false;
				Frame();
			}
			return true;
		}

		// For tests: destroys every object, forgets queued work and handlers, puts the clock back to 0.
		public static void Reset()
		{
			foreach (GameObject go in gameObjects.ToArray())
				if (go.transform.parent == null)
					DestroyGameObject(go);
			gameObjects.Clear();
			behaviours.Clear();
			destroyQueue.Clear();
			levelQueue.Clear();
			lock (posted)
				posted.Clear();
			Coroutines.Clear();
			Triggers.Clear();
			Resources.ClearCache();
			SceneLoaded = null;
			Time.timeNow = Time.realNow = Time.delta = 0f;
			Time.frames = 0;
			Time.timeScale = 1f;
			paceBase = wallClock.Elapsed.TotalSeconds;
		}

		static bool Runnable(MonoBehaviour b)
		{
			return !b.destroyed && b.awoken && b.enabled && b.owner.activeInHierarchy;
		}

		static void CallEach(MonoBehaviour[] list, string message)
		{
			foreach (MonoBehaviour b in list)
				if (b.started && Runnable(b))
					CallMessage(b, message);
		}

		// ---- reflection on the game's classes ----
		internal static MethodInfo FindMessage(Type type, string name)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
			MethodInfo found;
			if (messageCache.TryGetValue(key, out found))
				return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1 && (found == null || m.GetParameters().Length == 0))
						found = m;
				}
				if (found != null)
					break;
			}
			messageCache[key] = found;
			return found;
		}

		internal static object Invoke(object target, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}

		// Calls a parameterless engine message on a MonoBehaviour if its class declares it; a Start that
		// returns IEnumerator runs as a coroutine.
		internal static void CallMessage(Component c, string message)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.destroyed)
				return;
			MethodInfo m = FindMessage(b.GetType(), message);
			if (m == null || m.GetParameters().Length != 0)
				return;
			object r = Invoke(b, m, null);
			if (r is IEnumerator && b.owner.activeInHierarchy)
				Coroutines.Start(b, (IEnumerator)r, null);
		}

		// Sends a one-argument message (OnApplicationPause(bool) and the like) to every live behaviour.
		public static void Broadcast(string message, object value)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.destroyed)
					continue;
				MethodInfo m = FindMessage(b.GetType(), message);
				if (m != null)
					Invoke(b, m, m.GetParameters().Length == 0 ? null : new object[] { value });
			}
		}

		// ---- the life cycle ----
		internal static void ComponentAdded(Component c)
		{
			if (c.owner.isAsset)
				return;
			if (c is MonoBehaviour)
				behaviours.Add((MonoBehaviour)c);
			if (c.owner.activeInHierarchy)
				Enable(c);
		}

		static void Enable(Component c)
		{
			if (!c.awoken)
			{
				c.awoken = true;
				CallMessage(c, "Awake");
			}
			Behaviour b = c as Behaviour;
			if (b != null && b.enabled && !c.destroyed && c.owner.activeInHierarchy)
				CallMessage(c, "OnEnable");
		}

		// The object's activeInHierarchy changed: Awake/OnEnable or OnDisable down the tree, coroutines stop.
		internal static void ActivationChanged(GameObject go, bool nowActive)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c.destroyed)
					continue;
				if (nowActive)
					Enable(c);
				else
				{
					Behaviour b = c as Behaviour;
					if (b != null && b.enabled && c.awoken)
						CallMessage(c, "OnDisable");
					if (c is MonoBehaviour)
						Coroutines.Stop((MonoBehaviour)c, r => true);
				}
			}
			foreach (Transform child in go.transform.children.ToArray())
				if (child.gameObject.activeSelf)
					ActivationChanged(child.gameObject, nowActive);
		}

		internal static void ScheduleDestroy(Object obj, float when)
		{
			destroyQueue.Add(new KeyValuePair<Object, float>(obj, when));
		}

		static void ProcessDestroys()
		{
			List<KeyValuePair<Object, float>> due = destroyQueue.FindAll(e => e.Value <= Time.timeNow);
			destroyQueue.RemoveAll(e => e.Value <= Time.timeNow);
			foreach (KeyValuePair<Object, float> e in due)
				if (!e.Key.destroyed)
					e.Key.DestroyNow();
		}

		internal static void DestroyGameObject(GameObject go)
		{
			if (go.destroyed)
				return;
			bool wasActive = go.activeInHierarchy;
			foreach (Transform child in go.transform.children.ToArray())
				DestroyGameObject(child.gameObject);
			foreach (Component c in go.components.ToArray())
				Dispose(c, wasActive);
			go.destroyed = true;
			Transform parent = go.transform.parent;
			if (parent != null)
				parent.children.Remove(go.transform);
			gameObjects.Remove(go);
		}

		internal static void DestroyComponent(Component c)
		{
			if (c.destroyed || c is Transform)
				return;
			Dispose(c, c.owner.activeInHierarchy);
			c.owner.components.Remove(c);
		}

		static void Dispose(Component c, bool wasActive)
		{
			if (c.destroyed)
				return;
			Behaviour b = c as Behaviour;
			if (wasActive && b != null && b.enabled && c.awoken)
				CallMessage(c, "OnDisable");
			if (c is MonoBehaviour)
				Coroutines.Stop((MonoBehaviour)c, r => true);
			if (c.awoken)
				CallMessage(c, "OnDestroy");
			c.destroyed = true;
		}

		// ---- lookup ----
		internal static IEnumerable<Object> LiveObjectsOfType(Type type)
		{
			foreach (GameObject go in gameObjects.ToArray())
			{
				if (go.destroyed || !go.activeInHierarchy)
					continue;
				if (type.IsInstanceOfType(go))
					yield return go;
				foreach (Component c in go.components.ToArray())
					if (!c.destroyed && type.IsInstanceOfType(c))
						yield return c;
			}
		}

		// ---- levels ----
		internal static AsyncOperation RequestLevel(string name)
		{
			AsyncOperation op = new AsyncOperation();
			levelQueue.Add(new KeyValuePair<string, AsyncOperation>(name, op));
			return op;
		}

		static void ProcessLevelLoads()
		{
			while (levelQueue.Count > 0)
			{
				KeyValuePair<string, AsyncOperation> load = levelQueue[0];
				levelQueue.RemoveAt(0);
				foreach (GameObject go in gameObjects.ToArray())
					if (!go.destroyed && go.transform.parent == null && !go.keepOnLoad)
						DestroyGameObject(go);
				if (SceneLoaded != null)
					SceneLoaded(load.Key);
				load.Value.done = true;
				Broadcast("OnLevelWasLoaded", 0);
			}
		}
	}
}
