/*
 * Drives a loading overlay: it fades the whole panel's alpha through an iTween value tween, fills
 * a progress bar over time, and picks one of four background, text-image and description sets at
 * random along with a random tip. Start loads the four localized text textures and picks a first
 * set. SetProgressBarVisible(true) resets the bar, stores its speed and picks a new tip and set,
 * and FixedUpdate then advances the bar until it reaches 1. IconList, FontList and DescList are
 * read with the same index, so each needs four entries.
 */
using UnityEngine;
using System.Collections;

public class BlackUI : UI_Panel  
{
	public GameObject normalModel;
	public GameObject contentGroup;

	public UIProgressBar progressBar;
	public GameObject progressBg;
	public UILabel loadintTip;

    public Texture[] IconList = new Texture[4];
    /// <summary>
    /// Filled in Start rather than in the inspector; slot i must match IconList[i] and DescList[i].
    /// </summary>
    Texture[] FontList = new Texture[4];
    public int[] DescList = new int[4];
    
    public UITexture BackgroundIcon;
    public UITexture FontIcon;
    public UILabel BgDesc;

	private bool startProgressBar = false;
	private float speed = 1f;

    void Start()
    {
        FontList[0] = Singleton<ResourceManager>.I.LoadLangTexture("wenzi_shenhua");
        FontList[1] = Singleton<ResourceManager>.I.LoadLangTexture("wenzi_jinjie");
        FontList[2] = Singleton<ResourceManager>.I.LoadLangTexture("wenzi_juexing");
        FontList[3] = Singleton<ResourceManager>.I.LoadLangTexture("wenzi_zizhi");
        RandomBackground();
    }
	
	void FixedUpdate()
	{
		if(startProgressBar)
		{
			// At speed 1 the bar gains 1.3 per second, so it fills from 0 in about 0.77 s; speed 2
			// halves that.
			progressBar.value += Time.fixedDeltaTime * 1.3f * speed;
			if(progressBar.value >= 1)
			{
				progressBar.value = 1;
				startProgressBar = false;
			}
		}
	}
	
	public void setNormalMode()
	{
		panel.depth = 100;
		normalModel.SetActive(true);
		contentGroup.SetActive(true);
	}
	
	public void NormalFadeInOut(float _duration, Color _color, float _from, float _to, float _delay = 0)
	{
		// Stops any running tween on this object first, so an earlier fade does not keep writing
		// alpha once the new one starts.
		iTween.Stop(gameObject);
        Hashtable args = iTween.Hash("name", "NormalFadeInOut", "from", _from, "to", _to, "delay", _delay,
                                 "time", _duration, "onupdate", "OnUpdateNormalFadeInOut");
		iTween.ValueTo(gameObject, args);
		
		// Sets the start alpha at once, because with a delay the update callback is not called
		// until the delay has passed.
		if(panel!=null)
			panel.alpha = _from;
	}
	
	void OnUpdateNormalFadeInOut(float value)
	{
        if (panel != null)
            panel.alpha = value;
    }
	
	public void SetProgressBarVisible(bool visible, float pb_speed = 1f)
	{
        if (progressBg != null)
        {
            progressBg.SetActive(visible);
            // The bar and tip label are toggled only when progressBg is assigned.
            progressBar.gameObject.SetActive(visible);
            loadintTip.gameObject.SetActive(visible);
        }
		
		// Hiding leaves startProgressBar as it was, so a fill already in progress keeps running.
		if(visible)
		{
			startProgressBar = true;
			progressBar.value = 0f;
			speed = pb_speed;
			RandomTips();
            RandomBackground();
		}
	}

    void RandomBackground()
    {
        // The int overload of Random.Range excludes the upper bound, so 0 to 99 splits into four
        // bands of 25; for example, 60 selects index 2.
        int random = Random.Range(0, 100);
        int index = 0;
        if (random >= 0 && random < 25)
        {
            index = 0;
        }
        else if (random >= 25 && random < 50)
        {
            index = 1;
        }
        else if (random >= 50 && random < 75)
        {
            index = 2;
        }
        else
        {
            index = 3;
        }
        BackgroundIcon.mainTexture = IconList[index];
        FontIcon.mainTexture = FontList[index];
        BgDesc.text = ConfigManager.I.GetWord(DescList[index]);

    }

	void RandomTips()
	{
		// Picks a word id from 4001 to 4099; 4100 is never returned.
		string str = ConfigManager.I.GetWord(Random.Range(4001,4100));
		loadintTip.text = str;
	}
}
