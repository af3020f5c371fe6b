/*
 * Runs a tutorial overlay in one of two modes: an arrow mode that dims the screen around a
 * highlighted target, and a screen mode that types out a text one character at a time. In arrow
 * mode, ShowMaskWindow centres the mask and arrow on the target and pushes four background
 * colliders out around it. ShowMaskWindow is reached directly or through ShowButtonMask. Clicking
 * those colliders shrinks and fades the mask. In screen mode, Update moves characters from
 * screenText into the label, and a click either reveals the rest or asks TutorialManager to
 * continue. onStart has to run before SetupMode or ShowMaskWindow, because both write to the
 * colliders it collects.
 */
using UnityEngine;
using System.Collections.Generic;
using Cfg;

public class TutorialPanel : UI_Panel
{
	public GameObject left_character_prefab;
	public GameObject right_character_prefab;
	public UISprite MaskWindow;
	public GameObject ArrowGo;
	public GameObject ColliderGoxGo;
	public GameObject arrowGroup;
	public GameObject screenGroup;

	public GameObject screenClickBtn;
	public UILabel screnTextlbl;
	public UISprite screenBackground;

	public enum Mode { arrowMode = 0, screenMode = 1 }

	/// <summary>
	/// Filled in onStart from the BoxColliders on ColliderGoxGo; ShowMaskWindow indexes 0 to 3, so
	/// that object needs at least four.
	/// </summary>
	private BoxCollider[] colliders;
	private GameObject char_go;
	/// <summary>
	/// Side of the current char_go prefab, so ShowCharacter can reuse the instance while the side
	/// stays the same and rebuild it when the side changes.
	/// </summary>
	private bool char_go_isRight = true;

	/// <summary>
	/// Seconds that lastUpdateTimer must exceed before Update reveals the next character.
	/// </summary>
	private const float k_text_speed = 0.1f;

	private Mode mode;

	private float lastUpdateTimer;

	/// <summary>
	/// Characters not yet moved into screnTextlbl; Update and onClickScreenPanel consume it, and an
	/// empty value means the whole text is shown.
	/// </summary>
	private string screenText;
	/// <summary>
	/// Drives the close started by DelayClosePanel; ShowButtonMask and ShowMaskWindow clear
	/// isDelayClose, so showing a new target cancels a pending close.
	/// </summary>
	private float delayEscapeTimer;
	private bool isDelayClose;

	/// <summary>
	/// A literal backslash-n becomes a real line break. When user info is loaded, {1} becomes the
	/// player's name, so "Hi {1}" becomes "Hi " followed by the name. The label is emptied here and
	/// filled later by Update.
	/// </summary>
	public void SetScreenText(string _text)
	{
		screnTextlbl.text = string.Empty;
		screenText = _text;
		screenText = screenText.Replace("\\n", "\n");
		if (Singleton<PlayerModel>.I.UserInfo != null) {
			screenText = screenText.Replace("{1}", Singleton<PlayerModel>.I.UserInfo.mUserInfo.name);
		}
	}

	/// <summary>
	/// Last target given to ShowMaskWindow, kept so ShrikeMaskWindow can animate the mask back down
	/// to it.
	/// </summary>
	Vector3 windowSize;
	Vector3 windowPos;
	void onClickBackground(GameObject go)
	{
		ShrikeMaskWindow();
	}

	/// <summary>
	/// A click while text is still typing appends the remainder at once and empties screenText; the
	/// next click asks TutorialManager to continue.
	/// </summary>
	void onClickScreenPanel(GameObject go)
	{
		if (screenText.Length == 0)
		{
			Singleton<TutorialManager>.I.FireScreenContinue();
		}
		else
		{
			screnTextlbl.text += screenText;
			screenText = string.Empty;
		}
		
	}

	public void SetupMode(Mode _mode)
	{
		mode = _mode;

		if (mode == Mode.arrowMode)
		{
			screenGroup.SetActive(false);
			arrowGroup.SetActive(true);
			// Half transparent so the highlighted target shows through; screen mode below makes
			// the mask opaque.
			MaskWindow.alpha = 0.5f;
		}
		else if (mode == Mode.screenMode)
		{
			screenGroup.SetActive(true);
			arrowGroup.SetActive(false);
			MaskWindow.alpha = 1;

			// Only the first collider is moved back to the centre; the other three keep the
			// positions ShowMaskWindow last gave them.
			colliders[0].center = Vector3.zero;
		}
	}

	public override void onStart()
	{
		base.onStart ();
		// GetComponents returns every BoxCollider on that one object, so each listener lands on
		// the same object and any click there ends in ShrikeMaskWindow.
		colliders = ColliderGoxGo.GetComponents<BoxCollider>();
		foreach(BoxCollider c in colliders)
			UIEventListener.Get(c.gameObject).onClick = onClickBackground;

		UIEventListener.Get(screenClickBtn).onClick = onClickScreenPanel;
	}

	public void DelayClosePanel()
	{
		// Update closes the panel once this timer passes one second, or sooner on any frame where
		// a BlackUI panel is open.
		isDelayClose = true;
		delayEscapeTimer = 0;
	}
	
	public void ShowCharacter(Cfg.Tutorial tutorial)
	{
		bool isRight		= tutorial.isRightCharacter;
		string charPosStr	= tutorial.characterPos;
		string charText		= tutorial.talkText;
		string charVoice	= tutorial.talkVoice;
		// The voice plays even when the bubble is skipped below for an empty position or text.
		if(!string.IsNullOrEmpty(charVoice)){
			SoundManager.I.StopAllSFX();
			SoundManager.I.PlayVoice(charVoice,true);
		}
		
		charText = charText.Replace("\\n", "\n");
		if (Singleton<PlayerModel>.I.UserInfo != null) {
			charText = charText.Replace("{1}", Singleton<PlayerModel>.I.UserInfo.mUserInfo.name);
		}
		if(string.IsNullOrEmpty(charPosStr) || string.IsNullOrEmpty(charText))
		{
			if(char_go != null)
				GameObject.Destroy(char_go);
			return;
		}
		
		// Three comma-separated floats, so "100,-50,0" gives local position (100, -50, 0).
		string[] posStrs	= charPosStr.Split(',');
		Vector3 charPos		= new Vector3(float.Parse(posStrs[0]),float.Parse(posStrs[1]),float.Parse(posStrs[2]));
		// Left and right use different prefabs, so the instance is only rebuilt when the side
		// changes.
		if(char_go == null || char_go_isRight != isRight)
		{
			if(char_go != null)
				GameObject.Destroy(char_go);
			if(isRight)
				char_go = Instantiate(right_character_prefab) as GameObject;
			else
				char_go = Instantiate(left_character_prefab) as GameObject;
		}
		
		char_go.transform.parent		= this.transform;
		char_go.transform.localPosition	= charPos;
		char_go.transform.localScale	= Vector3.one;
		
		// The prefab needs a child named text with a UILabel.
		char_go.transform.FindChild("text").GetComponent<UILabel>().text = charText;
		char_go_isRight = isRight;
	}
	
	/// <summary>
	/// The button's world position goes through getGUIRelativePosition and is offset by its
	/// collider centre, while the collider size becomes the hole. A button without a BoxCollider
	/// gets no mask, although its parent scroll view is still disabled.
	/// </summary>
	public void ShowButtonMask(GameObject button)
	{
		isDelayClose = false;
		// 禁止拖拉 防止背景滚动
		UIScrollView scrollView = button.gameObject.GetComponentInParent<UIScrollView>();
		if(scrollView != null)
			scrollView.enabled = false;
		
		Vector3 windowPos = getGUIRelativePosition(button.transform.position);
		
		BoxCollider box = button.gameObject.GetComponent<BoxCollider>();
		if(box != null)
		{
			Vector3 windowSize = box.size;
			windowPos += box.center;
			
			ShowMaskWindow(windowPos,windowSize);
		}

	}
	
	
	
	/// <summary>
	/// Stops running tweens, then sets the mask to the display size plus twice the target offset. A
	/// factor tweened from 1 to 0 over 0.5 s shrinks the mask to windowSize, and after another 0.5
	/// s alpha fades from 0.5 to 0. With a display width of 1280, an x offset of 100 and a hole
	/// width of 200, width starts at 1480 and deltaX is 1280, so a factor of 0.5 gives 840.
	/// </summary>
	void ShrikeMaskWindow()
	{
		iTween.Stop(this.gameObject);
		MaskWindow.width = (int)(DisplaySize.instance.width + Mathf.Abs(windowPos.x)*2);
		MaskWindow.height = (int)(DisplaySize.instance.height + Mathf.Abs(windowPos.y)*2);
		MaskWindow.alpha = 0.5f;
		float deltaX = MaskWindow.width - windowSize.x;
		float deltaY = MaskWindow.height - windowSize.y;
		iTween.ValueTo(this.gameObject, iTween.Hash
		               (
			"name",      "scale_size",
			"from",      1f,
			"to",        0f,
			"time",      0.5f,
			"easeType",  iTween.EaseType.easeOutCirc,
			"onupdate",  (System.Action<float>)((nowValue) =>{
				MaskWindow.width = (int)(windowSize.x+nowValue*deltaX);
				MaskWindow.height = (int)(windowSize.y+nowValue*deltaY);
			})
		               ));

		iTween.ValueTo(this.gameObject, iTween.Hash
		               (
			"name",			"alpha_mask",
			"from",			0.5f,
			"to",			0f,
			"time",			0.5f,
			"delay",		0.5f,
			"onupdate",		(System.Action<float>)((nowValue) =>{
				MaskWindow.alpha = nowValue;
			})
		               ));
	}
	
	/// <summary>
	/// The mask is centred on the target and sized so that it still covers the screen from there.
	/// Each collider sits r plus half the hole size away from the centre, above, right, below and
	/// left in that order. A 200 by 100 hole at (0,0) puts them at (0,1050), (1100,0), (0,-1050)
	/// and (-1100,0).
	/// </summary>
	public void ShowMaskWindow(Vector3 _windowPos, Vector3 _windowSize)
	{
		windowPos = _windowPos;
		windowSize = _windowSize;
		isDelayClose = false;
		int r	= 1000;
		int h	= (int)windowSize.y/2;
		int w	= (int)windowSize.x/2;
		MaskWindow.transform.localPosition = windowPos;
		MaskWindow.width = (int)(DisplaySize.instance.width + Mathf.Abs(windowPos.x)*2);
		MaskWindow.height = (int)(DisplaySize.instance.height + Mathf.Abs(windowPos.y)*2);

		ArrowGo.transform.localPosition		= new Vector3(windowPos.x,windowPos.y,windowPos.z);
		ArrowGo.transform.localScale		= new Vector3(1,1,1);
		
		colliders[0].center = new Vector3(windowPos.x, windowPos.y + r + h, 0);
		colliders[1].center = new Vector3(windowPos.x + r + w, windowPos.y, 0);
		colliders[2].center = new Vector3(windowPos.x, windowPos.y - r - h, 0);
		colliders[3].center = new Vector3(windowPos.x - r - w, windowPos.y, 0);
	}
	
	void Update()
	{
		// The delayed close runs in every mode, not only in arrow mode.
		if (isDelayClose) {
			delayEscapeTimer += Time.deltaTime;
			if (delayEscapeTimer > 1){
				isDelayClose = false;
				Singleton<UIManager>.I.ClosePanel<TutorialPanel>();
			}else if(Singleton<UIManager>.I.GetPanelFast<BlackUI>()!=null){
				isDelayClose = false;
				Singleton<UIManager>.I.ClosePanel<TutorialPanel>();
			}
		}

		if (mode == Mode.screenMode) {

			if (screenText.Length > 0) {
				lastUpdateTimer += Time.fixedDeltaTime;
			}
			
			// The timer resets on each reveal, so one leading character moves to the label each
			// time it passes k_text_speed again.
			if (lastUpdateTimer > k_text_speed) {
				lastUpdateTimer = 0;

				screnTextlbl.text += screenText [0];
				screenText = screenText.Remove (0, 1);
			}
		}
	}
}
