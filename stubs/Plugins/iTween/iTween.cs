// Stand-in for iTween (this copy takes System.Action delegates for onupdate/oncomplete; a method name is sent to the
// object as a message): ValueTo, MoveTo, RotateTo and ShakePosition run frame by frame as a component on the object.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		easeInQuad,
		easeOutQuad,
		easeInOutQuad,
		easeInCubic,
		easeOutCubic,
		easeInOutCubic,
		easeInQuart,
		easeOutQuart,
		easeInOutQuart,
		easeOutExpo,
		easeOutCirc,
		linear,
	}

	public enum LoopType
	{
		none,
		pingPong,
	}

	enum Kind
	{
		Value,
		Move,
		Rotate,
		Shake,
	}

	Kind kind;
	Hashtable args;
	string tweenName;
	float duration = 1f;
	float delay;
	float elapsed;
	bool reverse;
	bool started;
	bool stopped;
	bool useRealTime;
	bool isLocal;
	EaseType ease = EaseType.easeOutExpo;
	LoopType loop = LoopType.none;
	float fromValue, toValue;
	Vector3[] path;
	Vector3 fromRotation, toRotation;
	Vector3 shakeOrigin, shakeAmount;

	/// <summary>
	/// An odd trailing argument is silently dropped here; iTween's Hash logs an error and returns
	/// null for an odd count.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable(args.Length / 2);
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[((string)args[i]).ToLower()] = args[i + 1];
		return hash;
	}

	/// <summary>
	/// Only numbers are tweened here; iTween's ValueTo also takes Vector2, Vector3, Color and Rect
	/// values.
	/// </summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		iTween tw = Launch(target, args, Kind.Value);
		tw.fromValue = Convert.ToSingle(args["from"]);
		tw.toValue = Convert.ToSingle(args["to"]);
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		iTween tw = Launch(target, args, Kind.Move);
		Vector3 start = tw.isLocal ? target.transform.localPosition : target.transform.position;
		List<Vector3> points = new List<Vector3> { start };
		if (args.ContainsKey("path")) points.AddRange((Vector3[])args["path"]);
		else points.Add(args["position"] is Transform ? ((Transform)args["position"]).position : (Vector3)args["position"]);
		tw.path = points.ToArray();
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		iTween tw = Launch(target, args, Kind.Rotate);
		tw.fromRotation = tw.isLocal ? target.transform.localEulerAngles : target.transform.eulerAngles;
		tw.toRotation = args["rotation"] is Transform ? ((Transform)args["rotation"]).eulerAngles : (Vector3)args["rotation"];
	}

	public static void ShakePosition(GameObject target, Hashtable args)
	{
		iTween tw = Launch(target, args, Kind.Shake);
		tw.shakeOrigin = tw.isLocal ? target.transform.localPosition : target.transform.position;
		tw.shakeAmount = args.ContainsKey("amount") ? (Vector3)args["amount"]
			: new Vector3(Float(args, "x", 0f), Float(args, "y", 0f), Float(args, "z", 0f));
	}

	public static void Stop(GameObject target)
	{
		foreach (iTween tw in target.GetComponents<iTween>())
			tw.Dispose();
	}

	public static void StopByName(GameObject target, string name)
	{
		foreach (iTween tw in target.GetComponents<iTween>())
			if (tw.tweenName == name) tw.Dispose();
	}

	static float Float(Hashtable args, string key, float fallback)
	{
		return args.ContainsKey(key) && args[key] != null ? Convert.ToSingle(args[key]) : fallback;
	}

	static iTween Launch(GameObject target, Hashtable args, Kind kind)
	{
		iTween tw = target.AddComponent<iTween>();
		tw.kind = kind;
		tw.args = args;
		tw.tweenName = args["name"] as string;
		// A "speed" argument is ignored here, so the time always comes from "time" or its default;
		// iTween can derive the time from a speed.
		tw.duration = Float(args, "time", 1f);
		tw.delay = Float(args, "delay", 0f);
		tw.useRealTime = args.ContainsKey("ignoretimescale") && (bool)args["ignoretimescale"];
		tw.isLocal = args.ContainsKey("islocal") && (bool)args["islocal"];
		if (args.ContainsKey("easetype")) tw.ease = (EaseType)args["easetype"];
		if (args.ContainsKey("looptype")) tw.loop = (LoopType)args["looptype"];
		return tw;
	}

	void Dispose()
	{
		stopped = true;
		Destroy(this);
	}

	protected virtual void Update()
	{
		if (stopped) return;
		elapsed += useRealTime ? Time.unscaledDeltaTime : Time.deltaTime;
		if (elapsed < delay) return;
		if (!started)
		{
			started = true;
			Callback("onstart", null);
			if (stopped) return;
		}
		float t = duration > 0f ? Mathf.Clamp01((elapsed - delay) / duration) : 1f;
		Apply(Ease(reverse ? 1f - t : t), t >= 1f);
		if (stopped || t < 1f) return;
		if (loop == LoopType.none)
		{
			Callback("oncomplete", args.ContainsKey("oncompleteparams") ? args["oncompleteparams"] : null);
			Dispose();
			return;
		}
		elapsed = delay;
		if (loop == LoopType.pingPong) reverse = !reverse;
	}

	void Apply(float f, bool end)
	{
		Transform tr = transform;
		switch (kind)
		{
		case Kind.Value:
			Callback("onupdate", Mathf.LerpUnclamped(fromValue, toValue, f));
			break;
		case Kind.Move:
			// A path is followed in straight segments between its points here; iTween moves along
			// a curve through them.
			float along = f * (path.Length - 1);
			int i = Mathf.Clamp((int)along, 0, path.Length - 2);
			Vector3 pos = path[i] + (path[i + 1] - path[i]) * (along - i);
			if (isLocal) tr.localPosition = pos;
			else tr.position = pos;
			break;
		case Kind.Rotate:
			Vector3 rot = new Vector3(Mathf.LerpAngle(fromRotation.x, toRotation.x, f), Mathf.LerpAngle(fromRotation.y, toRotation.y, f), Mathf.LerpAngle(fromRotation.z, toRotation.z, f));
			if (isLocal) tr.localEulerAngles = rot;
			else tr.eulerAngles = rot;
			break;
		case Kind.Shake:
			float left = 1f - f;
			Vector3 shake = end ? Vector3.zero : new Vector3(UnityEngine.Random.Range(-shakeAmount.x, shakeAmount.x) * left,
				UnityEngine.Random.Range(-shakeAmount.y, shakeAmount.y) * left, UnityEngine.Random.Range(-shakeAmount.z, shakeAmount.z) * left);
			if (isLocal) tr.localPosition = shakeOrigin + shake;
			else tr.position = shakeOrigin + shake;
			break;
		}
	}

	// A delegate is called; a method name goes to the callback's target object (this object by default).
	void Callback(string key, object value)
	{
		if (!args.ContainsKey(key)) return;
		object cb = args[key];
		if (cb is Action<float>) ((Action<float>)cb)(Convert.ToSingle(value));
		else if (cb is Action<object>) ((Action<object>)cb)(value);
		else if (cb is Action) ((Action)cb)();
		else if (cb is string)
		{
			GameObject target = args[key + "target"] as GameObject ?? gameObject;
			target.SendMessage((string)cb, value, SendMessageOptions.DontRequireReceiver);
		}
	}

	float Ease(float t)
	{
		switch (ease)
		{
		case EaseType.linear: return t;
		case EaseType.easeInQuad: return t * t;
		case EaseType.easeOutQuad: return -t * (t - 2f);
		case EaseType.easeInOutQuad: return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
		case EaseType.easeInCubic: return t * t * t;
		case EaseType.easeOutCubic: t -= 1f; return t * t * t + 1f;
		case EaseType.easeInOutCubic: return t < 0.5f ? 4f * t * t * t : (t - 1f) * (2f * t - 2f) * (2f * t - 2f) + 1f;
		case EaseType.easeInQuart: return t * t * t * t;
		case EaseType.easeOutQuart: t -= 1f; return -(t * t * t * t - 1f);
		case EaseType.easeInOutQuart: return t < 0.5f ? 8f * t * t * t * t : 1f - 8f * (t - 1f) * (t - 1f) * (t - 1f) * (t - 1f);
		case EaseType.easeOutExpo: return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
		case EaseType.easeOutCirc: t -= 1f; return Mathf.Sqrt(1f - t * t);
		}
		return t;
	}
}
