// Stand-in for NGUI's event path (UICamera, UIEventListener, EventDelegate): a click is delivered as NGUI's UICamera
// does it, by calling OnPress(true), OnPress(false) and OnClick on every enabled script of the touched object.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);

	public VoidDelegate onClick;
	public BoolDelegate onPress;

	// Every click on any object, whoever listens to it.
	public static VoidDelegate onGlobalClick;

	void OnClick()
	{
		if (onClick != null) onClick(gameObject);
	}

	void OnPress(bool isPressed)
	{
		if (onPress != null) onPress(gameObject, isPressed);
	}

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = TouchScreen.Seen<UIEventListener>(go);
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}

[Serializable]
public class EventDelegate
{
	// what a prefab's inspector wires: a method of a script, by name (copied with the prefab, the script remapped)
	public MonoBehaviour target;
	public string methodName;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		this.target = target;
		this.methodName = methodName;
	}

	public void Execute()
	{
		if (target != null) target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(target, null);
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		foreach (EventDelegate del in list.ToArray())
			del.Execute();
	}
}

public class UICamera : MonoBehaviour
{
	public static bool isOverUI;
	public static Collider lastCollider;
	public static bool isSendingPacket;
	public static RaycastHit lastHit;
	public static GameObject hoveredObject;

	// Calls funcName on every enabled script of go, as Unity's SendMessage does.
	public static void Notify(GameObject go, string funcName, object obj)
	{
		if (go == null) return;
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
		{
			if (mb == null || !mb.enabled) continue;
			for (Type t = mb.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = Array.Find(t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
					x => x.Name == funcName && x.GetParameters().Length <= 1);
				if (m == null) continue;
				try
				{
					m.Invoke(mb, m.GetParameters().Length == 1 ? new object[] { obj } : null);
				}
				catch (TargetInvocationException e)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				}
				break;
			}
		}
	}

	// A touch that presses, releases and clicks go; false when NGUI would not deliver it (inactive or disabled button,
	// or a collider switched off).
	public static bool Click(GameObject go)
	{
		if (go == null || !go.activeInHierarchy || !Touchable(go)) return false;
		UIButtonColor button = TouchScreen.Seen<UIButtonColor>(go);
		if (button != null && !button.isEnabled) return false;
		hoveredObject = go;
		lastCollider = TouchScreen.Seen<Collider>(go);
		isOverUI = true;
		Notify(go, "OnPress", true);
		Notify(go, "OnPress", false);
		Notify(go, "OnClick", null);
		if (UIEventListener.onGlobalClick != null) UIEventListener.onGlobalClick(go);
		isOverUI = false;
		hoveredObject = null;
		lastCollider = null;
		return true;
	}

	// A touch that presses go, is dragged (moved runs then, as the finger moves) and lifts over the collider over
	// (off the interface into the scene when null): released, not clicked; false, untouched, when go's collider is off.
	public static bool Drag(GameObject go, Collider over, Action moved = null)
	{
		if (!Touchable(go)) return false;
		hoveredObject = go;
		isOverUI = true;
		Notify(go, "OnPress", true);
		if (moved != null) moved();
		lastCollider = over;
		hoveredObject = over == null ? null : over.gameObject;
		isOverUI = over != null;
		Notify(go, "OnPress", false);
		hoveredObject = null;
		lastCollider = null;
		isOverUI = false;
		return true;
	}

	// A touch that presses go and holds until Release (a tip shows while it is held); false, untouched, when go's
	// collider is off.
	public static bool Press(GameObject go)
	{
		if (!Touchable(go)) return false;
		Hold(go, true);
		held = go;
		return true;
	}

	// The finger held by Press lifts over the object it pressed: released, not clicked; false when none is held.
	public static bool Release()
	{
		GameObject go = held;
		held = null;
		if (go == null) return false;
		Hold(go, false);
		return true;
	}

	static GameObject held;

	// The held finger on go presses or lifts.
	static void Hold(GameObject go, bool pressed)
	{
		hoveredObject = go;
		lastCollider = TouchScreen.Seen<Collider>(go);
		isOverUI = true;
		Notify(go, "OnPress", pressed);
		hoveredObject = null;
		lastCollider = null;
		isOverUI = false;
	}

	// UICamera's raycast hits only enabled colliders: an object whose collider the code switched off takes no touch.
	static bool Touchable(GameObject go)
	{
		Collider collider = TouchScreen.Seen<Collider>(go);
		return collider == null || collider.enabled;
	}
}
