// Stand-in for NGUI's controls (UIButtonColor, UIButton, UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar,
// UIPopupList): the values the game sets and reads, the group rule of toggles and a button's click callbacks.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
	bool mEnabled = true;

	// A disabled button takes no clicks (NGUI turns its collider off).
	public virtual bool isEnabled
	{
		get { return mEnabled && enabled; }
		set { mEnabled = value; }
	}
}

public class UIButton : UIButtonColor
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	protected virtual void OnClick()
	{
		EventDelegate.Execute(onClick);
	}
}

public class UIToggle : MonoBehaviour
{
	static List<UIToggle> list = new List<UIToggle>();

	public int group;
	public bool startsActive;

	bool mIsActive;
	bool mStarted;

	// Before Start a value only says how the toggle starts, as in NGUI.
	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value) Set(value);
		}
	}

	protected virtual void OnEnable()
	{
		list.Add(this);
	}

	protected virtual void OnDisable()
	{
		list.Remove(this);
	}

	protected virtual void Start()
	{
		if (mStarted) return;
		mIsActive = !startsActive;
		mStarted = true;
		Set(startsActive);
	}

	protected virtual void OnClick()
	{
		if (enabled) value = !value;
	}

	void Set(bool state)
	{
		if (!mStarted)
		{
			startsActive = state;
			return;
		}
		if (mIsActive == state) return;
		if (group != 0 && state)
		{
			foreach (UIToggle other in list.ToArray())
				if (other != this && other.group == group) other.Set(false);
		}
		mIsActive = state;
	}
}

public class UIInput : MonoBehaviour
{
	public enum InputType
	{
		Standard,
		Password,
	}

	public UILabel label;
	public InputType inputType = InputType.Standard;
	public int characterLimit;

	string mValue = string.Empty;

	protected virtual void Awake()
	{
		if (label == null) label = GetComponentInChildren<UILabel>();
	}

	public string value
	{
		get { return mValue; }
		set
		{
			string text = value ?? string.Empty;
			if (characterLimit > 0 && text.Length > characterLimit) text = text.Substring(0, characterLimit);
			if (text == mValue) return;
			mValue = text;
			UpdateLabel();
		}
	}

	public void UpdateLabel()
	{
		if (label == null) return;
		label.text = inputType == InputType.Password ? new string('*', mValue.Length) : mValue;
	}
}

public class UIProgressBar : MonoBehaviour
{
	public int numberOfSteps;

	float mValue = 1f;

	public float value
	{
		get
		{
			if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
			return mValue;
		}
		set { mValue = Mathf.Clamp01(value); }
	}
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}

public class UIPopupList : MonoBehaviour
{
	public List<string> items = new List<string>();
	// the label that shows the selection, as the prefab wires it
	public UILabel textLabel;

	string mSelected;

	public string value
	{
		get { return mSelected; }
		set
		{
			if (mSelected == value) return;
			mSelected = value;
			if (textLabel != null) textLabel.text = value;
		}
	}

	// A click opens the list; with no screen to pick from, it moves to the next item.
	protected virtual void OnClick()
	{
		if (items.Count == 0) return;
		value = items[(items.IndexOf(mSelected) + 1) % items.Count];
	}
}
