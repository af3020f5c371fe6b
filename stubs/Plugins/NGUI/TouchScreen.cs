// Stand-in for the device's screen and touch panel: reads commands (click, press, release, tap, drag, swipe, type,
// screen, wait, quit) and prints what is on screen, running the engine's frames in between. A path starts at a panel's
// name, then the child path ("Name#2": the second child of that name).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using UnityEngine;

public static class TouchScreen
{
	// Runs frames while it waits for commands; ends on `quit` or at the end of the input.
	public static void Run(TextReader input, TextWriter output)
	{
		BlockingCollection<string> lines = new BlockingCollection<string>();
		Thread reader = new Thread(() =>
		{
			string line;
			while ((line = input.ReadLine()) != null)
				lines.Add(line);
			lines.CompleteAdding();
		});
		reader.IsBackground = true;
		reader.Start();
		while (true)
		{
			string line;
			if (lines.TryTake(out line, 20))
			{
				if (!Execute(line, output)) return;
			}
			else if (lines.IsCompleted)
			{
				return;
			}
			else
			{
				EngineHost.Frame();
			}
		}
	}

	// Runs one command; false for `quit`.
	public static bool Execute(string line, TextWriter output)
	{
		line = line.Trim();
		if (line.Length == 0 || line.StartsWith("#")) return true;
		int sp = line.IndexOf(' ');
		string cmd = sp < 0 ? line : line.Substring(0, sp);
		string rest = sp < 0 ? string.Empty : line.Substring(sp + 1).Trim();
		try
		{
			switch (cmd)
			{
			case "quit":
				return false;
			case "wait":
				float seconds;
				if (!float.TryParse(rest, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds))
				{
					output.WriteLine("error: wait <seconds>");
					break;
				}
				EngineHost.RunFor(seconds);
				output.WriteLine("ok");
				break;
			case "screen":
				PrintScreen(output);
				break;
			case "click":
				Click(Unquote(rest), output);
				break;
			case "press":
				Press(Unquote(rest), output);
				break;
			case "release":
				Release(output);
				break;
			case "tap":
				Tap(Unquote(rest), output);
				break;
			case "drag":
				string dragged, target;
				SplitPath(rest, out dragged, out target);
				Drag(dragged, Unquote(target), output);
				break;
			case "swipe":
				string swiped, direction;
				SplitPath(rest, out swiped, out direction);
				Swipe(swiped, direction, output);
				break;
			case "type":
				string path, text;
				SplitPath(rest, out path, out text);
				Type(path, text, output);
				break;
			default:
				output.WriteLine("error: unknown command " + cmd + " (click <path>, press <path>, release, tap <path>, drag <path> [<target path>], swipe <path> <left|right|up|down>, type <path> <text>, screen, wait <seconds>, quit)");
				break;
			}
		}
		catch (Exception e)
		{
			output.WriteLine("error: " + e.GetType().Name + ": " + e.Message);
			Console.Error.WriteLine(e);
		}
		output.Flush();
		return true;
	}

	static void Click(string path, TextWriter output)
	{
		GameObject go = Find(path);
		if (go == null)
		{
			output.WriteLine("error: no active object " + path);
			return;
		}
		if (!UICamera.Click(go))
		{
			output.WriteLine("error: " + path + " takes no click (disabled)");
			return;
		}
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	// A touch that presses the object at path and holds it until `release`.
	static void Press(string path, TextWriter output)
	{
		GameObject go = Find(path);
		if (go == null || !UICamera.Press(go))
		{
			output.WriteLine(go == null ? "error: no active object " + path : "error: " + path + " takes no touch (its collider is off)");
			return;
		}
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	// The finger held by `press` lifts.
	static void Release(TextWriter output)
	{
		if (!UICamera.Release())
		{
			output.WriteLine("error: nothing pressed");
			return;
		}
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	// A tap on an object of the 3-D scene: the first finger points at its collider while the tap gesture goes out.
	static void Tap(string path, TextWriter output)
	{
		GameObject go = Find(path);
		if (go == null)
		{
			output.WriteLine("error: no active object " + path);
			return;
		}
		Collider pointed = Seen<Collider>(go) ?? go.AddComponent<BoxCollider>();
		Physics.pointed = pointed.enabled ? pointed : null;	// the raycast passes a collider switched off
		FingerGestures.Finger finger = new FingerGestures.Finger();
		try
		{
			EngineHost.Broadcast("OnFingerDown", new FingerDownEvent { Finger = finger });
			EngineHost.Broadcast("OnTap", new TapGesture());
			EngineHost.Broadcast("OnFingerUp", new FingerUpEvent { Finger = finger });
		}
		finally
		{
			Physics.pointed = null;
		}
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	// A touch that presses the object at path and lifts over the object at target (off the interface into the scene
	// when there is none): the finger released over it hits its collider.
	static void Drag(string path, string target, TextWriter output)
	{
		GameObject go = Find(path);
		GameObject over = target.Length > 0 ? Find(target) : null;
		if (go == null || (target.Length > 0 && over == null))
		{
			output.WriteLine("error: no active object " + (go == null ? path : target));
			return;
		}
		if (!UICamera.Drag(go, over == null ? null : Seen<Collider>(over) ?? over.AddComponent<BoxCollider>()))
		{
			output.WriteLine("error: " + path + " takes no touch (its collider is off)");
			return;
		}
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	// A touch that presses the object at path, swipes that way off it (the swipe gesture goes out) and lifts.
	static void Swipe(string path, string direction, TextWriter output)
	{
		GameObject go = Find(path);
		FingerGestures.SwipeDirection dir;
		if (go == null || !Enum.TryParse(direction, true, out dir))
		{
			output.WriteLine(go == null ? "error: no active object " + path : "error: swipe <path> <left|right|up|down>");
			return;
		}
		// the finger moves over the object (on the interface: no dodge in a battle or the town)
		Collider touched = Seen<Collider>(go) ?? go.AddComponent<BoxCollider>();
		if (!UICamera.Drag(go, null, () =>
		{
			UICamera.lastCollider = touched;
			EngineHost.Broadcast("OnSwipe", new SwipeGesture { Direction = dir });
		}))
		{
			output.WriteLine("error: " + path + " takes no touch (its collider is off)");
			return;
		}
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	static void Type(string path, string text, TextWriter output)
	{
		GameObject go = Find(path);
		UIInput input = go != null ? Seen<UIInput>(go) : null;
		if (input == null)
		{
			output.WriteLine("error: no active input " + path);
			return;
		}
		input.value = text;
		EngineHost.Frame();
		output.WriteLine("ok");
	}

	// The object at path: the first segment names an active panel (or any active root object), the rest its children.
	public static GameObject Find(string path)
	{
		string[] parts = path.Trim('/').Split('/');
		foreach (GameObject root in Roots())
		{
			if (root.name != parts[0]) continue;
			Transform t = root.transform;
			for (int i = 1; i < parts.Length && t != null; ++i)
				t = Child(t, parts[i]);
			if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
		}
		return null;
	}

	// Looks a child up by name without creating it (the engine's lenient FindChild would); "Name#2" is the second
	// active child of that name (list rows share one).
	static Transform Child(Transform t, string name)
	{
		int n;
		int hash = name.LastIndexOf('#');
		if (hash <= 0 || !int.TryParse(name.Substring(hash + 1), out n))
			n = 1;
		else
			name = name.Substring(0, hash);
		for (int i = 0; i < t.childCount; ++i)
			if (t.GetChild(i).name == name && t.GetChild(i).gameObject.activeSelf && --n == 0) return t.GetChild(i);
		return null;
	}

	// The name of t in a path that Child takes back: "Name#2" for the second active child of its parent by that name.
	static string PathName(Transform t)
	{
		int n = 1;
		for (int i = 0; t.parent.GetChild(i) != t; ++i)
			if (t.parent.GetChild(i).name == t.name && t.parent.GetChild(i).gameObject.activeSelf) ++n;
		return n == 1 ? t.name : t.name + "#" + n;
	}

	static List<GameObject> Roots()
	{
		List<GameObject> roots = new List<GameObject>();
		foreach (UIPanel panel in OpenPanels())
			roots.Add(panel.gameObject);
		foreach (Transform t in UnityEngine.Object.FindObjectsOfType<Transform>())
			if (t.parent == null && t.gameObject.activeInHierarchy) roots.Add(t.gameObject);
		return roots;
	}

	static List<UIPanel> OpenPanels()
	{
		List<UIPanel> panels = new List<UIPanel>();
		foreach (UIPanel panel in UnityEngine.Object.FindObjectsOfType<UIPanel>())
			if (panel.gameObject.activeInHierarchy && panel.enabled) panels.Add(panel);
		panels.Sort((a, b) => a.depth.CompareTo(b.depth));
		return panels;
	}

	// Each open panel with the text of its active labels and the paths of its active buttons.
	public static void PrintScreen(TextWriter output)
	{
		foreach (UIPanel panel in OpenPanels())
		{
			output.WriteLine("panel " + panel.name + " (depth " + panel.depth + ", alpha " + panel.alpha.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + ")");
			PrintChildren(panel.transform, panel.name, output);
		}
		output.WriteLine("end");
	}

	static void PrintChildren(Transform parent, string path, TextWriter output)
	{
		for (int i = 0; i < parent.childCount; ++i)
		{
			Transform t = parent.GetChild(i);
			GameObject go = t.gameObject;
			if (!go.activeSelf || Seen<UIPanel>(go) != null) continue;
			string childPath = path + "/" + PathName(t);
			UILabel label = Seen<UILabel>(go);
			if (label != null && label.enabled && label.text.Length > 0)
				output.WriteLine("  label " + childPath + ": " + label.text.Replace("\n", "\\n"));
			UIInput input = Seen<UIInput>(go);
			if (input != null) output.WriteLine("  input " + childPath + ": " + input.value);
			if (IsButton(go))
			{
				UIToggle toggle = Seen<UIToggle>(go);
				UIButtonColor button = Seen<UIButtonColor>(go);
				output.WriteLine("  button " + childPath + (toggle != null ? (toggle.value ? " [on]" : " [off]") : string.Empty)
					+ (button != null && !button.isEnabled ? " (disabled)" : string.Empty));
			}
			PrintChildren(t, childPath, output);
		}
	}

	static bool IsButton(GameObject go)
	{
		UIEventListener listener = Seen<UIEventListener>(go);
		return (listener != null && (listener.onClick != null || listener.onPress != null)) || Seen<UIButtonColor>(go) != null
			|| Seen<UIToggle>(go) != null || Seen<UIPopupList>(go) != null || Seen<Collider>(go) != null;
	}

	// A component the object has; unlike GetComponent, it adds none to a blank placeholder.
	internal static T Seen<T>(GameObject go) where T : class
	{
		T[] all = go.GetComponents<T>();
		return all.Length > 0 ? all[0] : null;
	}

	static string Unquote(string s)
	{
		return s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"' ? s.Substring(1, s.Length - 2) : s;
	}

	// `type`, `drag` and `swipe` take a path (in quotes when it holds spaces) and the rest of the line (the text, the
	// target, the direction).
	static void SplitPath(string rest, out string path, out string text)
	{
		int end;
		if (rest.StartsWith("\""))
		{
			end = rest.IndexOf('"', 1);
			if (end < 0) end = rest.Length;
			path = rest.Substring(1, end - 1);
			end++;
		}
		else
		{
			end = rest.IndexOf(' ');
			if (end < 0) end = rest.Length;
			path = rest.Substring(0, end);
		}
		text = end < rest.Length ? rest.Substring(end).Trim() : string.Empty;
	}
}
