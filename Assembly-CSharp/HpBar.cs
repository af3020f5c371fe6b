/*
 * Drives a floating bar that shows either an HP bar or a name label, plus optional buff and title
 * icons. DisplayOn starts a countdown that FixedUpdate decrements by fixedDeltaTime and that ends
 * in DisplayOff. DisplayOnName and DisplayOffName switch to and from the name mode. The HP sprites
 * are enabled and disabled as a group through a lazily cached array, so HpGroup must be assigned
 * before the first display call.
 */
using UnityEngine;
using Cfg;

public class HpBar : MonoBehaviour {
	
	public GameObject HpGroup;
	public GameObject NameGroup;
	public GameObject titleGroup;
	public GameObject buffGroup;
	public UITexture bufTex;
	private UISprite[] _hpsprites;
	public UITexture titleSprite;
	public UILabel namelbl;
	/// <summary>
	/// True while a DisplayOn countdown runs; FixedUpdate only ticks while it is set.
	/// </summary>
	private bool isDisplay = false;
	private float displayTime = 0;
	
	public UISprite progressSprite;
	public UISprite progressBg;
	
	/// <summary>
	/// Collects the UISprites under HpGroup on first use and reuses that array afterwards, so
	/// sprites added to HpGroup later are not toggled.
	/// </summary>
	private UISprite[] hpBarSprits
	{
		get {
			if(_hpsprites == null)
			{
				_hpsprites = HpGroup.GetComponentsInChildren<UISprite>();
			}
			return _hpsprites;
		}
	}
	
	public void SetColor(Color color)
	{
		progressSprite.color = color;
	}
	
	public void DisplayOnName(string _text, Color _color)
	{
		HpGroup.SetActive(false);
		NameGroup.SetActive(true);
		namelbl.enabled = true;
		foreach(UISprite sprite in hpBarSprits)
		{
			sprite.enabled = false;
		}
		namelbl.text = _text;
		namelbl.color = _color;
	}
	
	public void DisplayOffName()
	{
		namelbl.enabled = false;
		foreach(UISprite sprite in hpBarSprits)
		{
			sprite.enabled = false;
		}
		NameGroup.SetActive(false);
	}
	
	/// <summary>
	/// Only a longer duration than the time still left restarts the timer. With 3 seconds
	/// remaining, DisplayOn(2) returns at once, while DisplayOn(5) resets the remaining time to 5.
	/// </summary>
	public void DisplayOn(float time)
	{
		if(displayTime>=time)
			return;
		displayTime = time;
		isDisplay = true;
		namelbl.enabled = false;
		foreach(UISprite sprite in hpBarSprits)
		{
			sprite.enabled = true;
		}
		HpGroup.SetActive(true);
		NameGroup.SetActive(false);
	}
	
	public void setBuff(Status _status)
	{
		// A zero status runs the full DisplayOff, which also hides the HP sprites and clears the
		// timer, not only the buff icon.
		if(_status == 0)
		{
			DisplayOff();
		}
		else
		{
			buffGroup.SetActive(true);
			
			// The texture name is the enum name with "Status_" removed, so each status value needs
			// a UI texture under that shortened name.
			bufTex.mainTexture = Singleton<ResourceManager>.I.LoadUITexture( _status.ToString().Replace("Status_",string.Empty) );
		}		
	}
	
	public void setTitleName(int entry)
	{
		if(entry == 0)
			titleGroup.SetActive(false);
		else
		{
			Title data = ConfigManager.I.getByEntry<Title>(entry);
			// An entry missing from the config leaves the title group in whatever state it already
			// had.
			if(data != null)
			{
				titleGroup.SetActive(true);
				titleSprite.mainTexture = Singleton<ResourceManager>.I.LoadLangTexture( data.icon );
			}
		}
	}
	
	public void SetTeamId(int teamId)
	{
		// Team 0 gets the green bar; every other id, including negative ones, gets red.
		if(teamId == 0)
		{
			progressSprite.spriteName = "green_bar";
			progressBg.spriteName = "green_barfloor";
		}
		else			
		{
			progressSprite.spriteName = "red_bar";
			progressBg.spriteName = "red_barfloor";
		}
	}
	
	public void DisplayOff()
	{
		isDisplay = false;
		displayTime = 0;
		namelbl.enabled = false;
		foreach(UISprite sprite in hpBarSprits)
		{
			sprite.enabled = false;
		}
		buffGroup.SetActive(false);
	}
	
	public void SetProgress(float percent)
	{
		percent = Mathf.Clamp01(percent);
		// Maps 0..1 onto a width of 8 to 106 pixels, so an empty bar keeps an 8-pixel stub. For
		// 0.5 the width is (int)(49) + 8 = 57.
		int width = (int)(percent*98)+8;
		progressSprite.SetDimensions(width,progressSprite.height);
	}
	
	public void SetLevel(int level)
	{
	}
	
	private void Start()
	{
		
	}
	
	private void FixedUpdate()
	{
		if(isDisplay)
		{
			// The hide happens on the first tick after the time reaches zero or below, so the bar
			// can stay up for one extra fixed step.
			if(displayTime <= 0)
			{
				DisplayOff();
			}
			else
			{
				displayTime -= Time.fixedDeltaTime;
			}	
		}
	}
}
