// Stand-in for NGUI's widgets (UIRect, UIWidget, UISprite, UITexture, UILabel, UIPanel, UIRoot, UIAtlas, UIFont):
// plain storage of the values the game sets and reads (a placeholder panel takes its depth as it opens); nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }
}

public class UIWidget : UIRect
{
	protected Color mColor = Color.white;
	int mWidth = 100;
	int mHeight = 100;
	Texture mTexture;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; }
	}

	public int width
	{
		get { return mWidth; }
		set { mWidth = value; }
	}

	public int height
	{
		get { return mHeight; }
		set { mHeight = value; }
	}

	public virtual Texture mainTexture
	{
		get { return mTexture; }
		set { mTexture = value; }
	}

	public Shader shader { get; set; }

	public Material material { get; set; }

	public void SetDimensions(int w, int h)
	{
		mWidth = w;
		mHeight = h;
	}

	public virtual void MakePixelPerfect()
	{
	}

	public void MarkAsChanged()
	{
	}
}

public class UIBasicSprite : UIWidget
{
	float mFillAmount = 1f;

	public float fillAmount
	{
		get { return mFillAmount; }
		set { mFillAmount = Mathf.Clamp01(value); }
	}
}

public class UISprite : UIBasicSprite
{
	public string spriteName { get; set; }

	public UIAtlas atlas { get; set; }
}

public class UITexture : UIBasicSprite
{
}

public class UILabel : UIWidget
{
	// The game's own word table answers setTextCode; the start points this at it.
	public static Func<int, string> textCodeLookup;

	string mText = string.Empty;
	int mNumber;

	public string text
	{
		get { return mText; }
		set { mText = value ?? string.Empty; }
	}

	// The counting number that HOTween moves: shown as the label's text.
	public int NumberText
	{
		get { return mNumber; }
		set
		{
			mNumber = value;
			text = value.ToString();
		}
	}

	public UIFont bitmapFont { get; set; }

	public Color gradientBottom { get; set; }

	public void setTextCode(int code)
	{
		text = textCodeLookup != null ? textCodeLookup(code) : code.ToString();
	}
}

public class UIPanel : UIRect
{
	static int opened;
	float mAlpha = 1f;

	public int depth;

	public Vector2 clipOffset { get; set; }

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	// A placeholder prefab sets no depth (0): the panel that opens lies above those opened before it, as the prefabs'
	// depths order them.
	void OnEnable()
	{
		if (depth == 0)
			depth = ++opened;
	}
}

public class UIRoot : MonoBehaviour
{
	public static List<UIRoot> list = new List<UIRoot>();

	public int activeHeight = 720;

	public float pixelSizeAdjustment
	{
		get { return (float)activeHeight / Mathf.Max(1, Screen.height); }
	}

	protected virtual void OnEnable()
	{
		list.Add(this);
	}

	protected virtual void OnDisable()
	{
		list.Remove(this);
	}
}

public class UIAtlas : MonoBehaviour
{
}

public class UIFont : MonoBehaviour
{
	public Font dynamicFont { get; set; }
}
