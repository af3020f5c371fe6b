/*
 * Shows a hero card's level-up screen: current stats beside the stats one level higher, a slider
 * toward the evolve level, and the stone and item cost. onStart caches the child widgets, then
 * InitPanel stores the card in CurCard, keeps the GetNewCardData result in OldCard, builds the UI
 * hero model and fills every section; ChangeCardScript swaps cards through the same steps. The two
 * level-up buttons check CanClick, the player's level and HaveEnoughRes (set by UpdateCost) before
 * sending a socket request. UpdateDataReceiveSocket then reloads the card, pops the stat change
 * against OldCard, takes a new OldCard and plays a celebrate animation that blocks clicks until it
 * ends.
 */
using UnityEngine;
using System.Collections;

public class HeroLevUpPanel : UI_Panel
{
    /// <summary>
    /// Filled on first read of CharacterRoot and reused after that.
    /// </summary>
    private Transform Root;
    /// <summary>
    /// Id returned by CreateUIHero; PlayerEffect uses it to find the model to animate. Each
    /// UpdatePlayer call overwrites it.
    /// </summary>
    private int FakeID;
    public GameObject TX_GUI_HeroLeUpPanel;
    UILabel nameLabel;
    UILabel PowerLabel;
	GameObject StarRoot;
	UISprite JobSP;
    UISlider LvSlider;
    UILabel LevLabel;
    GameObject MaxTagObj;
    GameObject FromObj;
    GameObject ToObj;
	GameObject Cost1;
	GameObject Cost2;
	/// <summary>
	/// CurCard is the card on screen; OldCard holds its GetNewCardData result from before the
	/// latest level-up, so UpdateDataReceiveSocket can show what changed.
	/// </summary>
	CardModel CurCard;
	CardModel OldCard;
    /// <summary>
    /// False while the celebrate animation plays; both level-up handlers return at once while it is
    /// false.
    /// </summary>
    bool CanClick = true;
	/// <summary>
	/// Written only by UpdateCost; if UpdateCost is skipped or returns early, the previous value
	/// stays.
	/// </summary>
	bool HaveEnoughRes;
    public Transform CharacterRoot
    {
        get
        {
            if (null == Root)
            {
                Root = transform.FindChild("BK/hero");
            }
            return Root;
        }
    }
    public CardModel CardData
    {
        get { return CurCard; }
    }
	/// <summary>
	/// Every widget field is looked up by child path here, so onStart has to run before InitPanel,
	/// which uses Cost2 on its first line.
	/// </summary>
	public override void onStart()
	{
		JobSP = transform.FindChild("Info/Job/Sprite").GetComponent<UISprite>();
		nameLabel = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();
		PowerLabel = transform.FindChild("Info/Power/Label").GetComponent<UILabel>();
		StarRoot = transform.FindChild("Info/Star").gameObject;
		LvSlider = transform.FindChild("Slider").GetComponent<UISlider>();
		LevLabel = transform.FindChild("Slider/Thumb/Label").GetComponent<UILabel>();
        MaxTagObj = transform.FindChild("Slider/Tag").gameObject;		
		FromObj = transform.FindChild("Attribute/From").gameObject;
		ToObj = transform.FindChild("Attribute/To").gameObject;
		Cost1 = transform.FindChild("Cost/1").gameObject;
		Cost2 = transform.FindChild("Cost/2").gameObject;
		GameObject BtnCancel = transform.FindChild("ButtonCancel").gameObject;
		GameObject BtnLevUp = transform.FindChild("ButtonLevUp").gameObject;
		GameObject BtnLeft = transform.FindChild ("ButtonLeft").gameObject as GameObject;

		UIEventListener.Get (BtnCancel).onClick += OnClickCancel;
		UIEventListener.Get(BtnLevUp).onClick += OnClickLevUp;
		// Assigns with = rather than +=, so it replaces any handler already on that object.
		UIEventListener.Get(transform.FindChild("OneKeyLevUp").gameObject).onClick = OnClickLevUpAuto;
		UIEventListener.Get (BtnLeft).onClick += OnClickPrevBtn;
		UIEventListener.Get (BtnLeft).onClick += OnClickNextBtn;
		UIEventListener.Get (MaxTagObj).onClick = OnClickAwake;
		// Hides the main UI top bar; OnClickCancel shows it again only in the town scene.
		CommonFunc.I.ChangeMainUITop (false);
		base.onStart ();
	}
	public override void OnClose()
	{
		// When an AttributePanel is open, it is told to recheck its dot after this panel closes.
		AttributePanel panel = Singleton<UIManager>.I.GetPanel<AttributePanel>() as AttributePanel;
		if (null != panel)
		{
			panel.CheckDot ();
		}
		base.OnClose();
	}
	void DestroyPlayer()
	{
	}
	public void InitPanel(CardModel _data)
    {
		// Cost2 is hidden first; it is shown again only when UpdateCost finds an item cost, and
		// stays hidden when UpdateData stops at max level.
		Cost2.SetActive (false);
		CurCard = _data;
		OldCard = _data.GetNewCardData ();
		UpdatePlayer (_data);
		UpdateData (_data);
		RegisterChangeEvent ();
    }
	void RegisterChangeEvent(){
		// The callback repeats the InitPanel steps for the new card, so the panel can switch
		// heroes without being recreated.
		ChangeCardScript script = transform.FindChild ("ChangeCard").GetComponent<ChangeCardScript> () as ChangeCardScript;
		if (script) 
		{
			script.UpdateData (CurCard, delegate(CardModel _newData){
				CurCard = _newData;
				OldCard = _newData.GetNewCardData ();
				UpdatePlayer (_newData);
				UpdateData (_newData);
			});
		}
	}
    void UpdatePlayer(CardModel _data)
    {
        FakeID = CommonFunc.I.CreateUIHero(_data, CharacterRoot.GetComponent<UITexture>());
    }
    /// <summary>
    /// Asks the config for the row of level + 1 with this rarity, evolve level and weapon type; no
    /// row means there is no next level. Example: a card at 40 with no row for 41 hides the To
    /// column, shows the tips label and returns true.
    /// </summary>
    bool LevisMax(CardModel _data)
    {
        Cfg.JobLevel cfgLvData = ConfigManager.I.getJobLevel(_data.NetCard.level + 1, _data.CfgCard.rarity, _data.NetCard.evolevel, _data.CfgCard.weaponType);
        GameObject LevToObj = transform.FindChild("Attribute/To").gameObject;
        GameObject LevelTips = transform.FindChild("Attribute/LabelTips").gameObject;
        if (null == cfgLvData)
        {
            LevToObj.SetActive(false);
            (LevelTips as GameObject).SetActive(true);
            return true;
        }
        else
        {
            LevToObj.SetActive(true);
            (LevelTips as GameObject).SetActive(false);
        }
        return false;
    }
    void UpdateData(CardModel _data)
    {
		nameLabel.text = _data.Name;
		CommonFunc.I.SetLabelNameColor(nameLabel, _data.CfgCard.rarity, ObjectType.Card);				
		PowerLabel.text = _data.BattlePoint.ToString();
		CommonFunc.I.UpdateStar(StarRoot, _data.NetCard.evolevel);
		CommonFunc.I.SetJobName (JobSP, _data.CfgCard.weaponType);
		UpdateLevel(_data);
        UpdateAttribute(FromObj, _data);

        // At max level the preview and UpdateCost are skipped, so the cost widgets keep their
        // earlier state.
        if (LevisMax(_data))
        {
            return;
        }
        // Builds a preview card one level higher: the GetNewNetCard result has its level raised by
        // one, is wrapped in a new CardModel, given Decks[0] when its entry is in a deck, then
        // Setup runs before its stats fill the To column.
        Net.CardFull newFull = CommonFunc.I.GetNewNetCard(_data.FullData);
        newFull.card.level += 1;
        CardModel NewData = new CardModel(newFull);
        if (Singleton<PlayerModel>.I.CardIsInDeck(NewData.CfgCard.entry))
        {
            NewData.myDeck = Singleton<PlayerModel>.I.Decks[0];
        }
        NewData.Setup(true);
        UpdateAttribute(ToObj, NewData);
		UpdateCost (_data);
    }
	void UpdateLevel(CardModel _data)
    {
        Cfg.CardEvol cfgEvol = _data.getCardEvol();
        if (null == cfgEvol)
        {     
            return;
        }

        // The float casts keep integer division from giving 0. Example: level 30 with
        // evolRequiredLv 60 gives a slider value of 0.5; at 60 or above the tag is shown.
        float value = (float)_data.NetCard.level / (float)cfgEvol.evolRequiredLv;
		LvSlider.value = value;
        // MaxTagObj is turned on or off here by the evolve level, and clicking it opens the
        // awakening panel.
        if (_data.NetCard.level >= cfgEvol.evolRequiredLv)
        {
            MaxTagObj.SetActive(true);
        }
        else
        {
            MaxTagObj.SetActive(false);
        }
        LevLabel.text = "LV. " + _data.NetCard.level;
    }

    /// <summary>
    /// Cost1 always shows stone; Cost2 shows an item only when item1Entry is above zero. The have1
    /// color that remains is green when Stone reaches costStone and red otherwise.
    /// </summary>
    void UpdateCost(CardModel _data)
    {
        Cfg.JobLevel jobCfg = _data.getJobLevel();
        if (null == jobCfg)
        {
            Debug.LogWarning("Job Level Is null!");
            return;
        }
        UILabel label1 = Cost1.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel label2 = Cost2.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel have1 = Cost1.transform.FindChild("Have").GetComponent<UILabel>();
        UILabel have2 = Cost2.transform.FindChild("Have").GetComponent<UILabel>();
        UILabel cost1 = Cost1.transform.FindChild("Name").GetComponent<UILabel>();
        UILabel cost2 = Cost2.transform.FindChild("Name").GetComponent<UILabel>();
        label1.text = "/" + jobCfg.costStone;
		if (jobCfg.costStone > Singleton<PlayerModel>.I.Stone) {
			have1.color = Color.red;
		}
		else
			have1.color = Color.white;
        Cost1.SetActive(true);
		CommonFunc.I.SetItemGetWayInfo (Cost1, ObjectType.Stone, jobCfg.costStone);
		have1.text = Singleton<PlayerModel>.I.Stone.ToString();
        if (Singleton<PlayerModel>.I.Stone >= jobCfg.costStone)
        {
            have1.color = ClientDefine.FontGreenColor;
        }
        else
        {
            have1.color = ClientDefine.FontRedColor;
        }
		cost1.text = ConfigManager.I.GetWord(36);
        label2.text = string.Empty;
        have2.text = string.Empty;
        ItemModel CheckItemData = null;
        if (jobCfg.item1Entry > 0)
        {
			Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(jobCfg.item1Entry);
			cost2.text = item.name;
            CheckItemData = Singleton<PlayerModel>.I.GetItemByEntry(item.entry);        
            if (null == CheckItemData)
            {
                // The color strings are NGUI markup, with "[-]" closing the color. Example: none
                // held of a cost of 5 shows a red "0" then "/5".
                label2.text = ClientDefine.FontRedColorStr + "0" + "[-]/" + jobCfg.item1Num;
                have2.text = string.Format(ConfigManager.I.GetWord(49), 0);
            }
            else
            {
                have2.text = string.Format(ConfigManager.I.GetWord(49), CheckItemData.NetItem.count);
                if (CheckItemData.NetItem.count < jobCfg.item1Num)
                    label2.text = ClientDefine.FontRedColorStr + CheckItemData.NetItem.count + "[-]/" + jobCfg.item1Num;
                else
                    label2.text = ClientDefine.FontGreenColorStr + CheckItemData.NetItem.count + "[-]/" + jobCfg.item1Num;
            }
			CommonFunc.I.SetItemGetWayInfo (Cost2, ObjectType.Item, item);
			Cost2.SetActive(true);     
        }
        else
        {
            Cost2.SetActive(false);
        }
        // When CheckItemData is set, both stone and item count must reach their costs for
        // HaveEnoughRes to be true; otherwise only stone is compared.
        if (null == CheckItemData)
        {
            if (Singleton<PlayerModel>.I.UserInfo.mUserInfo.stone >= jobCfg.costStone)
            {
				HaveEnoughRes = true;
            }
            else
            {
				HaveEnoughRes = false;
            }
        }
        else
        {
            if (Singleton<PlayerModel>.I.UserInfo.mUserInfo.stone >= jobCfg.costStone && CheckItemData.NetItem.count >= jobCfg.item1Num)
            {
				HaveEnoughRes = true;
            }
            else
            {
				HaveEnoughRes = false;
            }
        }
    }
    /// <summary>
    /// Fills one stat column, From or To; both columns use the same child names, so the same code
    /// serves both.
    /// </summary>
    void UpdateAttribute(GameObject obj, CardModel _data)
    {
        UILabel AtkVal = obj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
        UILabel DefVal = obj.transform.FindChild("Def/Val").GetComponent<UILabel>();
        UILabel HpVal = obj.transform.FindChild("Hp/Val").GetComponent<UILabel>();
        UILabel SpVal = obj.transform.FindChild("Sp/Val").GetComponent<UILabel>();
        UILabel HitVal = obj.transform.FindChild("Hit/Val").GetComponent<UILabel>();
        UILabel LevVal = obj.transform.FindChild("Lev/Val").GetComponent<UILabel>();
        LevVal.text = _data.NetCard.level.ToString();
		CommonFunc.I.SetCardData(_data, AtkVal, DefVal, HitVal, null, HpVal, SpVal);
    }
    /// <summary>
    /// Writes the gain between two cards into the AddVal labels of the To column; only the socket
    /// refresh calls it.
    /// </summary>
    void UpdateAddVal(CardModel SrcData, CardModel NewData)
    {
        UILabel AtkVal = ToObj.transform.FindChild("Atk/AddVal").GetComponent<UILabel>();
        UILabel DefVal = ToObj.transform.FindChild("Def/AddVal").GetComponent<UILabel>();
        UILabel HpVal = ToObj.transform.FindChild("Hp/AddVal").GetComponent<UILabel>();
        UILabel SpVal = ToObj.transform.FindChild("Sp/AddVal").GetComponent<UILabel>();
        UILabel HitVal = ToObj.transform.FindChild("Hit/AddVal").GetComponent<UILabel>();
        UILabel LevVal = ToObj.transform.FindChild("Lev/AddVal").GetComponent<UILabel>();
		CommonFunc.I.SetCardAddVal(SrcData, NewData, LevVal, AtkVal, DefVal, HitVal, null, HpVal, SpVal);
    }
	/// <summary>
	/// Refreshes after a level change: CurCard is fetched again from PlayerModel by cardid so every
	/// later step reads the current data.
	/// </summary>
	public void UpdateDataReceiveSocket(){
		CurCard = Singleton<PlayerModel>.I.GetCardById(CurCard.NetCard.cardid);
		PowerLabel.text = CurCard.BattlePoint.ToString ();
		nameLabel.text = CurCard.Name;
		// Turned on before LevisMax, which hides it again if the new level is the last one.
		ToObj.SetActive(true);
        UpdateLevel(CurCard);
		UpdateCost (CurCard);
		UpdateAttribute (FromObj, CurCard);
		// Compares against OldCard before OldCard is replaced; swapping these two lines would show
		// no change.
		CommonFunc.I.PopCardAttributeChange(CurCard, OldCard);
		OldCard = CurCard.GetNewCardData ();
        if (LevisMax(CurCard))
        {
            // The celebration plays at max level too; only the next-level preview is skipped.
            StartCoroutine(PlayerEffect());
            return;
        }
        Net.CardFull newFull = CommonFunc.I.GetNewNetCard(CurCard.FullData);
        newFull.card.level += 1;
        CardModel NewData = new CardModel(newFull);
        if (Singleton<PlayerModel>.I.CardIsInDeck(NewData.CfgCard.entry))
        {
            NewData.myDeck = Singleton<PlayerModel>.I.Decks[0];
        }
        NewData.Setup(true);
        UpdateAttribute(ToObj, NewData);
		UpdateAddVal (CurCard, NewData);
        StartCoroutine(PlayerEffect());
    }

    /// <summary>
    /// Blocks clicks, hides the weapon and starts a GUI effect for 3 seconds, then polls each frame
    /// until the Celebrate motion ends before restoring clicks, the weapon and the idle motion.
    /// </summary>
    IEnumerator PlayerEffect()
    {
        CanClick = false;
        Character player = Singleton<FakeCharacter>.I.FindFakeObjByIndex(FakeID);
        Player p = player as Player;
        p.ShowWeapon(false);
        CommonFunc.I.PlayGUIEffect(TX_GUI_HeroLeUpPanel, this.transform, 3f);
        player.PlayCelebrate();
        while (player.IsPlaying(Character.Celebrate))
        {
            yield return null;
        }
        CanClick = true;
        if (null != player)
        {
            p.ShowWeapon(true);
            player.PlayMotionIdle();
        }        
        yield return null;
    }
	/// <summary>
	/// Goes back to AttributePanel with the current card if one is open, else reopens the team and
	/// hero bag panels.
	/// </summary>
	void OnClickCancel(GameObject obj){
		AttributePanel panel = Singleton<UIManager>.I.GetPanel<AttributePanel>() as AttributePanel;
		if (null != panel)
		{
			Singleton<UIManager>.I.ShowPanel<AttributePanel>(true);
			panel.mCard = CurCard;
		}
		else
		{
			Singleton<UIManager>.I.ShowPanel<TeamPanel>(true);
			Singleton<UIManager>.I.ShowPanel<HeroBagPanel>(true);
		}
		if (SceneManager.Scene.TownScene == Singleton<SceneManager>.I.currentSceneType)
		{
			CommonFunc.I.ChangeMainUITop(true);
		}
		Singleton<UIManager>.I.ClosePanel<HeroLevUpPanel>();
	}
	/// <summary>
	/// Checks run in order: clicks allowed, card level below the player's level, enough resources;
	/// only then is level + 1 requested.
	/// </summary>
	private void OnClickLevUp(GameObject obj){
		if (!CanClick)
			return;
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.CardUpWav);
		if (CurCard.NetCard.level >= Singleton<PlayerModel>.I.UserInfo.mUserInfo.level) {
			TipsDlg.I.SetText (ConfigManager.I.GetWord (869));
			return;
		}
		if(!HaveEnoughRes){
			TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
			return;
		}
		Singleton<SocketMgr>.I.RequestCardLevUp(CurCard.NetCard.cardid, CurCard.NetCard.level + 1);		
	}
    /// <summary>
    /// Returns the level of the first VIPRight config entry with one-key upgrade, or 1 if none has
    /// it; used in the tip shown to players lacking the right.
    /// </summary>
    int GetRightLevel()
    {
        foreach (Cfg.VIPRight vip in ConfigManager.I.getList<Cfg.VIPRight>())
        {
            if (vip.oneKeyUpgade)
            {
                return vip.level;
            }
        }
        return 1;
    }
    /// <summary>
    /// Same checks as OnClickLevUp plus the player's VIP right; the request sends only the card id,
    /// with no target level.
    /// </summary>
    private void OnClickLevUpAuto(GameObject obj){
		if (!CanClick)
			return;
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.CardUpWav);
        if (!Singleton<PlayerModel>.I.GetVipRight().oneKeyUpgade)
        {            
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(108), GetRightLevel()));
            return;
        }
		if (CurCard.NetCard.level >= Singleton<PlayerModel>.I.UserInfo.mUserInfo.level) {
			TipsDlg.I.SetText (ConfigManager.I.GetWord (869));
			return;
		}
		if(!HaveEnoughRes){
			TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
			return;
		}
		Singleton<SocketMgr>.I.RequestCardLevUpAuto(CurCard.NetCard.cardid);
	}
	/// <summary>
	/// Opens the awakening panel for the current card before closing this one, reached by clicking
	/// MaxTagObj.
	/// </summary>
	private void OnClickAwake(GameObject obj){
		HeroAwakePanel panel = Singleton<UIManager>.I.CreatePanel<HeroAwakePanel>() as HeroAwakePanel;
		panel.InitPanel(CurCard, true);
        Singleton<UIManager>.I.ClosePanel<HeroLevUpPanel>();
    }
	void OnClickPrevBtn(GameObject obj){

	}
	void OnClickNextBtn(GameObject obj){
		
	}
}
