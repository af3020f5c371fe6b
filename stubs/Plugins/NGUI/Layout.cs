// Stand-in for NGUI's layout (UIGrid, UIScrollView, UICenterOnChild, SpringPanel): children are placed in cells,
// a scroll view's panel springs to the centred child.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public bool repositionNow;

	protected virtual void Start()
	{
		Reposition();
	}

	protected virtual void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	// Lays the active children out in their order in one line that grows right, in NGUI's default cells of 200.
	public void Reposition()
	{
		int x = 0;
		Transform myTrans = transform;
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!t.gameObject.activeSelf) continue;
			t.localPosition = new Vector3(200f * x, 0f, t.localPosition.z);
			x++;
		}
	}
}

public class UIScrollView : MonoBehaviour
{
	public void UpdatePosition()
	{
	}
}

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;

	protected virtual void Start()
	{
		Recenter();
	}

	// Centres the active child nearest to the panel's middle.
	public void Recenter()
	{
		UIPanel panel = GetComponentInParent<UIPanel>();
		Vector3 center = panel != null ? panel.transform.position - (Vector3)panel.clipOffset : transform.position;
		Transform closest = null;
		float min = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float d = Vector3.SqrMagnitude(t.position - center);
			if (d < min)
			{
				min = d;
				closest = t;
			}
		}
		if (closest != null) CenterOn(closest);
	}

	public void CenterOn(Transform target)
	{
		UIPanel panel = GetComponentInParent<UIPanel>();
		if (panel != null)
		{
			Transform panelTrans = panel.transform;
			Vector3 offset = panelTrans.InverseTransformPoint(target.position) - (Vector3)panel.clipOffset;
			SpringPanel.Begin(panel.gameObject, panelTrans.localPosition - new Vector3(offset.x, offset.y, 0f), 8f);	// NGUI's default spring strength
		}
		if (onCenter != null) onCenter(target.gameObject);
	}
}

public class SpringPanel : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
	public float strength = 10f;

	// Moves the panel towards target a little each frame and shifts its clip the other way, as NGUI's spring does.
	protected virtual void Update()
	{
		UIPanel panel = GetComponent<UIPanel>();
		Vector3 before = transform.localPosition;
		Vector3 after = Vector3.Lerp(before, target, Mathf.Clamp01(strength * RealTime.deltaTime));
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
		}
		transform.localPosition = after;
		Vector3 offset = after - before;
		if (panel != null) panel.clipOffset = new Vector2(panel.clipOffset.x - offset.x, panel.clipOffset.y - offset.y);
	}

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}
}
