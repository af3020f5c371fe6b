// Stand-in for NGUI's helpers (NGUITools, NGUIMath, RealTime): the hierarchy helpers the game calls and the
// unscaled clock that NGUI's tweens and the game's busy-waits read.
using System;
using UnityEngine;

public static class NGUITools
{
	public static Vector2 screenSize
	{
		get { return new Vector2(Screen.width, Screen.height); }
	}

	public static void SetActive(GameObject go, bool state)
	{
		if (go != null) go.SetActive(state);
	}

	// The first child of go, or null when it has none.
	public static GameObject getFirstChild(GameObject go)
	{
		if (go == null || go.transform.childCount == 0) return null;
		return go.transform.GetChild(0).gameObject;
	}

	public static void Destroy(UnityEngine.Object obj)
	{
		if (obj == null) return;
		GameObject go = obj as GameObject;
		if (go != null) go.transform.parent = null;
		UnityEngine.Object.Destroy(obj);
	}
}

public static class NGUIMath
{
	public static float Lerp(float from, float to, float factor)
	{
		return from * (1f - factor) + to * factor;
	}
}

public static class RealTime
{
	public static float time
	{
		get { return Time.realtimeSinceStartup; }
	}

	public static float deltaTime
	{
		get { return Time.unscaledDeltaTime; }
	}
}
