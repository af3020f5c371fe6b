/*
 * Shows one guild boss entry at a time from configuration and lets the player browse entries with
 * wrap-around, summon a boss, fight it, boost it and view damage rankings. onStart caches the
 * widgets and the call-boss settings for the guild's level. InitPanel, which must run after
 * onStart because it relies on those references, loads the shared boss info and draws an entry
 * through UpdateBoss. UpdateBoss fills the labels, the drop list, the fight/summon toggle, the
 * lock state and the character snapshot. While a fight is open, FixedUpdate refreshes the end-time
 * and relive countdowns and flips the panel back to summon mode when the end time runs out.
 */
using UnityEngine;
using System.Collections;
using Cfg;
using Net;
using System.Collections.Generic;

public class GuildBossPanel : UI_Panel {

    /// <summary>
    /// Throttles the countdown refresh in FixedUpdate, so the labels are rebuilt only when Tick
    /// reports true rather than on every physics step.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1);

    public GameObject DropPerfab;
    public GameObject RankerPerfab;

    private GameObject FightBtn;
    private GameObject SummonBtn;

    private  UIGrid DropGrid;

    /// <summary>
    /// Boss state taken from PlayerModel in InitPanel and UpdateOpenBoss. UpdateAddBuffer writes
    /// buff_add back into it, so the boost check in OnClickBossGuwu sees the new value.
    /// </summary>
    private GuildBossInfo mGuildBossInfo = null;

    private GuildCallBoss GuildCallBossCfg = null;
    private Cfg.GuildBoss GuildBossCfg = null;
    /// <summary>
    /// Entry currently displayed. Left/right navigation keeps it in the range 1..AllGuildBossCount,
    /// and the summon and ranking requests send it.
    /// </summary>
    private int CurGuildBossEntry;
    private int AllGuildBossCount = 0;

    /// <summary>
    /// True while a boss fight is running. It gates the countdowns and the fight button, and it is
    /// cleared when the end-time string comes back empty.
    /// </summary>
    private bool BossIsOpen = false;

    private UILabel TimeLabel;
    private GameObject CDRoot;
    private UILabel CDTimeLabel;

    private UITexture Fakeboss;
    /// <summary>
    /// Handle of the snapped boss character. Values of 0 or below are treated as "no snapshot" by
    /// DestroyfakeChar.
    /// </summary>
    private int FakeId;

    /// <summary>
    /// Set by UpdateBoss when the displayed entry is beyond the guild's MaxOpen. OnClickSummon then
    /// only shows a tip.
    /// </summary>
    private bool LockBoss = false;
    private GameObject LockObj;
    private UILabel LockTips;

    public override void onStart() {

        UIEventListener.Get(transform.FindChild("OpenPart/BtnClose").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("OpenPart/BtnRule").gameObject).onClick = OnClickRule;
        UIEventListener.Get(transform.FindChild("DescPart/BtnClose").gameObject).onClick = OnClickCloseRule;
        UIEventListener.Get(transform.FindChild("OpenPart/BtnRanker").gameObject).onClick = OnClickRanker;
        UIEventListener.Get(transform.FindChild("RankPart/BtnClose").gameObject).onClick = OnClickCloseRanker;

        UIEventListener.Get(transform.FindChild("OpenPart/BtnLeft").gameObject).onClick = OnClickLeft;
        UIEventListener.Get(transform.FindChild("OpenPart/BtnRight").gameObject).onClick = OnClickRight;


        SummonBtn = transform.FindChild("OpenPart/BtnSummon").gameObject;
        FightBtn = transform.FindChild("OpenPart/BtnFight").gameObject;
        DropGrid = transform.FindChild("OpenPart/Drop/Scroll View/Grid").GetComponent<UIGrid>();

        TimeLabel = transform.FindChild("OpenPart/BossInfo/Time/Label").GetComponent<UILabel>();
  
        CDRoot = transform.FindChild("OpenPart/BtnFight/CD").gameObject;
        CDTimeLabel = CDRoot.transform.FindChild("Label").GetComponent<UILabel>();

        Fakeboss = transform.FindChild("OpenPart/BossFake").GetComponent<UITexture>();

        UIEventListener.Get(FightBtn).onClick = OnClickFight;
        UIEventListener.Get(SummonBtn).onClick = OnClickSummon;

        UIEventListener.Get(transform.FindChild("OpenPart/BtnGuwu").gameObject).onClick = OnClickBossGuwu;

        // The number of boss config rows becomes the upper bound for wrap-around navigation.
        AllGuildBossCount = ConfigManager.I.getList<Cfg.GuildBoss>().Count;
        // Chosen by the guild level at panel start. Its MaxTimes feeds the "left/max" count label
        // and its MaxOpen decides which entries are locked.
        GuildCallBossCfg = ConfigManager.I.GetGuildCallBossByGuildLevel(PlayerModel.I.guildInfo.level);

        LockObj = transform.FindChild("OpenPart/Lock").gameObject;
        LockTips = LockObj.transform.FindChild("Label").GetComponent<UILabel>();

        base.onStart();

    }
    public override void OnClose()
    {
        // Refreshes the main UI's indicator dots on close, in case summons or boosts changed what
        // they should show.
        MainUI mainpanel = UIManager.I.GetPanel<MainUI>();
        if (mainpanel != null)
        {
            mainpanel.CheckDot();
        }
        // Releases the snapshot character so it does not outlive the panel.
        DestroyfakeChar();
        base.OnClose();
    }

    /// <summary>
    /// Stores the boost percentage and shows it with a percent sign; for example, 20 becomes "20%".
    /// The cached info is only updated once it has been loaded.
    /// </summary>
    public void UpdateAddBuffer(int AddBuffer)
    {
        if (mGuildBossInfo != null){
            mGuildBossInfo.buff_add = AddBuffer;
        }

        UILabel addLabel = transform.FindChild("OpenPart/BtnGuwu/Label").GetComponent<UILabel>();
        addLabel.text = AddBuffer + "%";
    }

    private void DestroyfakeChar()
    {
        // Only a positive handle refers to a created snapshot.
        if (FakeId > 0){
            FakeCharacter.I.DestroyCharater(FakeId);
        }
    }

    void FixedUpdate() {


        // With no open fight, the time label shows "-" and both countdowns are skipped.
        if (!BossIsOpen){
            if (TimeLabel != null){
                TimeLabel.text = "-";
            }
            return;
        }

        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            // An empty end-time string is taken as the fight having ended. The panel then stops
            // ticking and swaps the fight button for the summon button. This switch only happens
            // when TimeLabel exists.
            string time = TimeManager.I.GetTimeAtHour(mGuildBossInfo.fight_end_time);
            if (TimeLabel != null)
            {
                TimeLabel.text = time;
                if (time == string.Empty)
                {
                    BossIsOpen = false;
                    FightBtn.SetActive(false);
                    SummonBtn.SetActive(true);
                }
            }

            // The relive countdown overlays the fight button. An empty string hides the overlay;
            // otherwise it shows the remaining time.
            string CDtime = TimeManager.I.GetTimeAtMinute(mGuildBossInfo.relive_time);
            if (CDtime == string.Empty)
            {
                CDRoot.SetActive(false);
            }
            else
            {
                CDRoot.SetActive(true);
                CDTimeLabel.text = CDtime;
            }
        }
    }

    /// <summary>
    /// An open fight shows its running boss entry. Otherwise the view starts at entry 1. The boost
    /// label is refreshed in both cases.
    /// </summary>
    public void InitPanel(bool _isOpen) {
        mGuildBossInfo = PlayerModel.I.guildBossInfo;
        BossIsOpen = _isOpen;
        if (_isOpen){
            UpdateBoss(mGuildBossInfo.boss_entry);
        }
        else {
            UpdateBoss(1);
        }

        UpdateAddBuffer(mGuildBossInfo.buff_add);
    }

    /// <summary>
    /// Marks the fight as open and refreshes the remaining call count and the buttons for the entry
    /// already on screen, without rebuilding the rest of its view.
    /// </summary>
    public void UpdateOpenBoss()
    {
        BossIsOpen = true;
        mGuildBossInfo = PlayerModel.I.guildBossInfo;

        UILabel countLabel = transform.FindChild("OpenPart/BossInfo/Count/Label").GetComponent<UILabel>();
        countLabel.text = mGuildBossInfo.left_call_times + "/" + GuildCallBossCfg.MaxTimes;

        FightBtn.SetActive(true);
        SummonBtn.SetActive(false);
        

    }

    private void UpdateBoss(int _Entry) {

        CurGuildBossEntry = _Entry;

		// With no config for the entry, the method returns after only CurGuildBossEntry has
		// changed, so the previous boss's labels stay on screen.
		Cfg.GuildBoss cfg = ConfigManager.I.getByEntry<Cfg.GuildBoss> (_Entry);
		if(cfg == null){
			Debug.LogWarning("GuildBoss Cfg Is null!");
			return ;
		}
		GuildBossCfg = cfg;

        // The old snapshot is destroyed before a new one may be created, so switching entries does
        // not stack characters.
        DestroyfakeChar();

        GameObject bossinfo = transform.FindChild("OpenPart/BossInfo").gameObject;
        UILabel nameLabel = bossinfo.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel recomLabel = bossinfo.transform.FindChild("RecommendLev/Label").GetComponent<UILabel>();
        UILabel costLabel = bossinfo.transform.FindChild("Cost/Label").GetComponent<UILabel>();
        UILabel countLabel = bossinfo.transform.FindChild("Count/Label").GetComponent<UILabel>();

        nameLabel.text = "Lv "+cfg.bossLevel+" "+cfg.bossName;
        recomLabel.text = cfg.recommendLevel.ToString();
        costLabel.text = cfg.costExp.ToString();
        // Shows remaining calls over the level's maximum; for example, 2 left with MaxTimes 3
        // reads "2/3".
        countLabel.text = mGuildBossInfo.left_call_times + "/" + GuildCallBossCfg.MaxTimes;

        // Only the entry whose fight is running gets the fight button. Every other entry, and
        // every entry while nothing is open, shows summon.
        if (BossIsOpen && mGuildBossInfo.boss_entry == _Entry){
            FightBtn.SetActive(true);
            SummonBtn.SetActive(false);
        }
        else{
            FightBtn.SetActive(false);
            SummonBtn.SetActive(true);
        }

        UpdateDrop(cfg.dropTemplate);

        // Entries above MaxOpen are locked. For example, with MaxOpen 3, entry 4 hides the
        // character and formats the tip with the guild level whose MaxOpen equals 4.
        if (_Entry> GuildCallBossCfg.MaxOpen)
        {
            LockObj.SetActive(true);
            Fakeboss.gameObject.SetActive(false);
            LockBoss = true;
            LockTips.text = string.Format(ConfigManager.I.GetWord(10701),GetGuildCallBossByOpenMax(_Entry));
        }
        else
        {
            LockObj.SetActive(false);
            Fakeboss.gameObject.SetActive(true);
            LockBoss = false;
            // Flat key/value pairs that describe how to snap the boss's monster into the Fakeboss
            // texture.
            object[] param = { "cardEntry", cfg.monsterEntry, "uiTex", Fakeboss, "loadWeapon", false, "alphaedge", true, "isMonster", true };
            FakeId = FakeCharacter.I.SnapCharacter(FakeCharacter.Hash(param));
        }

    }
    /// <summary>
    /// Returns the guild level of the first call-boss row whose MaxOpen equals the entry. If no row
    /// matches, it falls back to 1.
    /// </summary>
    private int GetGuildCallBossByOpenMax(int _entry)
    {
        ArrayList list = ConfigManager.I.getList<Cfg.GuildCallBoss>();
        foreach (GuildCallBoss cfg in list)
        {
            if (cfg.MaxOpen == _entry)
            {
                return cfg.guildLevel;
            }
        }

        return 1;
    }
    private void UpdateDrop(int DropTemplete)
    {
        // Clears the previous boss's drop items before adding the new ones.
        CommonFunc.I.DeleteChildItem(DropGrid.transform);

        LiteList<DropTable> DropList = ConfigManager.I.GetDropTables(DropTemplete, false);
        for (int i = 0; i < DropList.Count; i++)
        {
            DropTable cfg = DropList[i];
            GameObject cloneObj = CommonFunc.I.CreateNewObject(DropPerfab, DropGrid.transform);		    
		    
		    UISprite iconSprite = cloneObj.transform.FindChild("Icon").GetComponent<UISprite>();
	        UISprite chipSprite = cloneObj.transform.FindChild("chip").GetComponent<UISprite>();
	        UISprite frameSprite = cloneObj.transform.FindChild("frame").GetComponent<UISprite>();
	        UILabel nameLabel = cloneObj.transform.FindChild("Label").GetComponent<UILabel>();

		    CommonFunc.I.SetItemViewInfoByDropTable(cloneObj, cfg);
		    CommonFunc.I.SetDropInfo(iconSprite, frameSprite, null, nameLabel, chipSprite.gameObject, cfg, false);
        }

        // Asks the grid to lay out the newly added children.
        DropGrid.repositionNow = true;
    }

    private void ShowRule(bool _show){
        GameObject rulepanel = gameObject.transform.FindChild("DescPart").gameObject;
        UILabel text = rulepanel.transform.FindChild("Label").GetComponent<UILabel>();
        rulepanel.SetActive(_show);
        if (_show)
        {
            // The rule text is only loaded when the rule panel is shown.
            text.text = ConfigManager.I.GetWord(1307);
        }
    }

    /// <summary>
    /// Fills the ranking popup. A null killer shows "???" for both name and damage. Ranks come from
    /// list position starting at 1, so the order of Datas decides the ranks. A null list leaves the
    /// grid cleared and empty.
    /// </summary>
    public void ShowRanker(bool _Show, GuildHistory KillerData, List<GuildHistory> Datas)
    {
        GameObject rankpanel = transform.FindChild("RankPart").gameObject;
        rankpanel.SetActive(_Show);

        if (_Show)
        {
            UILabel kNameLabel = rankpanel.transform.FindChild("Killer/Name").GetComponent<UILabel>();
            UILabel kPointLabel = rankpanel.transform.FindChild("Killer/Point").GetComponent<UILabel>();
            if (KillerData == null)
            {
                kNameLabel.text = "???";
                kPointLabel.text = "???";
            }
            else
            {
                kNameLabel.text = KillerData.player.name;
                kPointLabel.text = KillerData.damage.ToString();
            }


            UIGrid couponGrid = rankpanel.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
            CommonFunc.I.DeleteChildItem(couponGrid.transform);

            int trank = 1;
            if (Datas == null)
            {
                return;
            }
            foreach (GuildHistory dps in Datas)
            {
                GameObject cloneObj = CommonFunc.I.CreateNewObject(RankerPerfab, couponGrid.transform);

                UILabel RankLabel = cloneObj.transform.FindChild("Label").GetComponent<UILabel>();
                UILabel nameLabel = cloneObj.transform.FindChild("Name").GetComponent<UILabel>();
                UILabel pointLabel = cloneObj.transform.FindChild("Point").GetComponent<UILabel>();

                UISprite symbolSprite = cloneObj.transform.FindChild("Sprite").GetComponent<UISprite>();

                RankLabel.text = trank.ToString();
                nameLabel.text = dps.player.name;
                pointLabel.text = dps.damage.ToString();

                CommonFunc.I.SetRankTopThreeIcon(symbolSprite, trank);

                // Attaches the player data to the row so OnClickRankerData can read it back as a
                // Friend.
                GUIDataHolder.setData(cloneObj, dps.player);
                UIEventListener.Get(cloneObj).onClick = OnClickRankerData;

                trank++;
            }
            couponGrid.repositionNow = true;
        }
    }

    

    void OnClickClose(GameObject obj){
        UIManager.I.ClosePanel<GuildBossPanel>();
    }


    /// <summary>
    /// Steps back with wrap-around; with 5 bosses, entry 1 goes to 5.
    /// </summary>
    void OnClickLeft(GameObject obj){

        if (CurGuildBossEntry <= 1){
            CurGuildBossEntry = AllGuildBossCount;
        }
        else {
            CurGuildBossEntry--;
        }

        UpdateBoss(CurGuildBossEntry);
    }

    /// <summary>
    /// Steps forward with wrap-around; with 5 bosses, entry 5 goes to 1.
    /// </summary>
    void OnClickRight(GameObject obj)
    {
        if (CurGuildBossEntry >= AllGuildBossCount){
            CurGuildBossEntry = 1;
        }
        else {
            CurGuildBossEntry++;
        }

        UpdateBoss(CurGuildBossEntry);
    }

    void OnClickRule(GameObject obj) {
        ShowRule(true);
    }

    void OnClickCloseRule(GameObject obj)
    {
        ShowRule(false);
    }

    void OnClickRanker(GameObject obj){
        // Asks for the damage history of the entry currently on screen.
        SocketMgr.I.RequestGuildBossGetHistory(CurGuildBossEntry);
    }

    void OnClickCloseRanker(GameObject obj) {
        ShowRanker(false,null,null);
    }

    /// <summary>
    /// Checks are made in order: lock, then guild experience against the boss's cost, then
    /// remaining calls. Only when all pass does a confirmation dialog appear, and its confirm
    /// button sends the open request.
    /// </summary>
    void OnClickSummon(GameObject obj) {
        if (LockBoss){
            TipsDlg.I.SetText(10714);        
        }
        else{
            if (PlayerModel.I.guildInfo.exp < GuildBossCfg.costExp){
                TipsDlg.I.SetText(340);
            }
            else{
                if (mGuildBossInfo.left_call_times <= 0){
                    TipsDlg.I.SetText(104);
                }
                else{
                    string text = string.Format(ConfigManager.I.GetWord(1308), GuildBossCfg.costExp);
                    UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(text, () => { SocketMgr.I.RequestGuildBossOpen(CurGuildBossEntry); }, false);
                }
            }
        }
    }

     
    void OnClickFight(GameObject obj) {

        SocketMgr.I.RequestBeforeGuildBossFight();
    }

    void OnClickRankerData(GameObject obj)
    {
        Friend fdata =(Friend)GUIDataHolder.getData(obj);

        UIManager.I.CreatePanel<ArenaPlayerInfoPanel>().UpdateData(
            fdata.name, fdata.level, fdata.deck);
    }

    /// <summary>
    /// Boosting requires guild permissions, an open fight and no boost yet applied (buff_add of 0).
    /// The experience check runs only after the player confirms the dialog.
    /// </summary>
    void OnClickBossGuwu(GameObject obj)
    {
        if (PlayerModel.I.isHaveGuildLimits())
        {
            if (!BossIsOpen)
            {
                TipsDlg.I.SetText(10933);
                return;
            }
            if (mGuildBossInfo.buff_add > 0)
            {
                TipsDlg.I.SetText(10932);
            }
            else
            {
                string word = string.Format(ConfigManager.I.GetWord(10931),GuildBossCfg.guwuExp);
                UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(word, () =>
                {
                    if (PlayerModel.I.guildInfo.exp >= GuildBossCfg.guwuExp)
                    {
                        SocketMgr.I.RequestGuildBossGuwu();
                    }
                    else {
                        TipsDlg.I.SetText(340);
                    }
                    
                }, false);
            }
        }
        else 
        {
            TipsDlg.I.SetText(10930);
        }
        
    }

}
