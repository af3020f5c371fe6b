/*
 * Shows a world boss event: the boss model, its hit points, the player's damage and attack buff,
 * reward boxes to pick, and a damage ranking. onStart only finds and wires the widgets. UpdateData
 * must then be called with the event data before the other views or handlers can read
 * WorldBossData and WorldBossCfg. Actions such as buying buffs, clearing the cooldown, picking
 * boxes and fetching the rank are sent as SocketMgr requests. The public Socket methods and
 * ShowRank write the replies back into WorldBossData and redraw the panel. FixedUpdate keeps the
 * event timer and the attack cooldown label current.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldBossPanel : UI_Panel {

    /// <summary>
    /// Once the buff reaches this value, both buff buttons refuse to send a request.
    /// </summary>
    const int MaxAtkBuf = 100;

    public GameObject RankerPerfab;

    UILabel TimeLabel;
    UILabel ReviveTimeLabel;
    /// <summary>
    /// Throttles the label refresh done in FixedUpdate.
    /// </summary>
    DeltaTimer mDeltaTimer = new DeltaTimer(1f);

	Net.WorldBoss_Event WorldBossData;	// event data
	Cfg.WorldBoss WorldBossCfg;			// cfg data

    //显示伤害排行
    GameObject RankerObj;
    /// <summary>
    /// Handle of the boss preview from FakeCharacter; 0 means none is held.
    /// </summary>
    int FakeId;

    GameObject ReviveBtn;
    GameObject FightBtn;
    GameObject PickBtn;

    public override void onStart()
    {
		GameObject ButtonCancel = transform.FindChild("ButtonCancel").gameObject;
		UIEventListener.Get(ButtonCancel).onClick = OnClickCancel;


        //Event Info
        TimeLabel = transform.FindChild("Info/BossInfo/Time/Label").GetComponent<UILabel>();

        //Left Part
        RankerObj = transform.FindChild("RankPart").gameObject;
        GameObject CloseBtn = RankerObj.transform.FindChild("BtnClose").gameObject;
        UIEventListener.Get(CloseBtn).onClick = OnCloseRank;

        GameObject RankBtn = transform.FindChild("Btn/Rank").gameObject;
        UIEventListener.Get(RankBtn).onClick = OnClickRank;

		ReviveBtn = transform.FindChild("Btn/ReviveBtn").gameObject;
        ReviveTimeLabel = ReviveBtn.transform.FindChild("Time/Label").GetComponent<UILabel>();
        UIEventListener.Get(ReviveBtn).onClick = OnClickRevive;

		FightBtn = transform.FindChild("Btn/FightBtn").gameObject;
        UIEventListener.Get(FightBtn).onClick = OnClickFight;

		GameObject MoneyBufferBtn = transform.FindChild("Btn/AddBufferBtn1").gameObject;
		UIEventListener.Get(MoneyBufferBtn).onClick = OnClickAddBufferMoney;
        
		GameObject DiamondBufferBtn = transform.FindChild("Btn/AddBufferBtn2").gameObject;
		UIEventListener.Get(DiamondBufferBtn).onClick = OnClickAddBufferDiamond;

		PickBtn = transform.FindChild("Btn/PickBtn").gameObject;
        UIEventListener.Get(PickBtn).onClick = OnClickPick;

        CommonFunc.I.ChangeMainUITop(false);

        base.onStart();
    }

    public override void OnClose()
	{ 
        // Frees the boss preview before restoring the top bar that onStart hid.
        DestroyfakeChar();
        CommonFunc.I.ChangeMainUITop(true);
        base.OnClose();
    }

    public void UpdateData(Net.WorldBoss_Event _data)
    {
		WorldBossData = _data;
        // WorldBossData is stored before this lookup. When the config is missing, the views stay
        // untouched, but FixedUpdate still runs its timers on the new data.
        WorldBossCfg = ConfigManager.I.getByEntry<Cfg.WorldBoss>(_data.entry);

        if (WorldBossCfg == null)
        {
            Debug.LogWarning("WorldBoss Cfg Is null !" + _data.entry);
            return;
        }

        // Each update below reads the two fields set above. A positive attack_cd starts the panel
        // in cooldown, with revive showing instead of fight.
        UpdateFakeChar();
        UpdateBufferInfo();
        UpdateBossInfo();
        UpdatePickBox();
		UpdateFightBtnState(_data.attack_cd > 0 ? true: false);
        UpdateReviveCost();
    }

    void UpdateReviveCost()
    {
        UILabel Cost = ReviveBtn.transform.FindChild("Cost/Label").GetComponent<UILabel>();
        UISprite Icon = ReviveBtn.transform.FindChild("Cost/Background").GetComponent<UISprite>();
        Icon.spriteName = ClientDefine.Diamond;
        Cost.text = GetReviveCost().ToString();
    }

    /// <summary>
    /// Fight and revive are never shown together: cooldown shows revive, otherwise fight is shown.
    /// </summary>
    void UpdateFightBtnState(bool InCD)
    {
        if (InCD)
        {
            FightBtn.SetActive(false);
            ReviveBtn.SetActive(true);
        }
        else
        {
			FightBtn.SetActive(true);
            ReviveBtn.SetActive(false);
        }
    }


    void DestroyfakeChar()
    {
        // Resetting FakeId to 0 keeps a second call from destroying the same character again.
        if (FakeId > 0)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
            FakeId = 0;
        }
    }

    void UpdateFakeChar()
    {
        // Drops any earlier preview, so repeated UpdateData calls hold only one character.
        DestroyfakeChar();

        UITexture uiTex = transform.FindChild("Character/FakeTex").GetComponent<UITexture>();

        // Key/value pairs packed by FakeCharacter.Hash; the boss monster is drawn into FakeTex
        // without a weapon.
        object[] paramList = new object[] 
        { 
            "cardEntry", WorldBossCfg.monsterEntry,
            "uiTex", uiTex,
            "loadWeapon", false,
            "alphaedge", true,
            "isMonster", true,
        };

        FakeId = Singleton<FakeCharacter>.I.SnapCharacter(FakeCharacter.Hash(paramList));
    }

    void UpdateBufferInfo()
	{
		GameObject BufferObj = transform.FindChild("Info/BufferInfo").gameObject;
		UILabel BufferCnt = BufferObj.transform.FindChild("AtkCnt/Label").GetComponent<UILabel>();
		UILabel Damage = BufferObj.transform.FindChild("DamegeVal/Label").GetComponent<UILabel>();
        UILabel DamageRank = BufferObj.transform.FindChild("DamegeRank/Label").GetComponent<UILabel>();
		UILabel Buf = BufferObj.transform.FindChild("AddBuffer/1/Label").GetComponent<UILabel>();

        BufferCnt.text = WorldBossData.attack_count.ToString();
        DamageRank.text = WorldBossData.attack_rank.ToString();
        // The damage share divides by ten times the configured hp. With hp 1000 and damage 500,
        // the share is 500 / 10000 * 100 = 5.000%, shown as "500(5.000%)".
        long Hp = WorldBossCfg.hp * 10;
		float Percent = ((float)WorldBossData.attack_damage / (float)Hp) * 100;
        string FixText = Percent.ToString("0.000") + "%";
        Damage.text = WorldBossData.attack_damage + "(" + FixText + ")";
        Buf.text =  WorldBossData.attack_buf + "%";
	}

	void UpdateBossInfo()
	{
		GameObject BossObj = transform.FindChild("Info/BossInfo").gameObject;
		UILabel Name = BossObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UISlider HpBar = BossObj.transform.FindChild("Progress Bar").GetComponent<UISlider>();
        UISprite HpBg = BossObj.transform.FindChild("Progress Bar/Foreground").GetComponent<UISprite>();
        UISprite HpBg1 = BossObj.transform.FindChild("Progress Bar/Foreground1").GetComponent<UISprite>();
		UILabel Hp = BossObj.transform.FindChild("Progress Bar/Label").GetComponent<UILabel>();
		UILabel Level = BossObj.transform.FindChild("Progress Bar/Level").GetComponent<UILabel>();

        // stage is treated as 1-based here. Stage 3 gives StageCommon 2 for the bar colors and a
        // level text of "x2", while stage 1 shows no level text.
        int StageCommon = WorldBossData.stage - 1;
        CommonFunc.I.UpdateBossHpColor(HpBg, HpBg1, StageCommon);

        Cfg.Monster monsterCfg = ConfigManager.I.getByEntry<Cfg.Monster>(WorldBossCfg.monsterEntry);
        if(monsterCfg == null)
        {
            Debug.LogWarning("Monster Cfg Null!");
            return;
        }
        Name.text = monsterCfg.name;
        if ((WorldBossData.stage - 1) > 0)
            Level.text = "x" + (WorldBossData.stage - 1);
        else
            Level.text = string.Empty;

        // The bar fraction is remaining hp over configured hp, so 250 of 1000 gives 0.25 and the
        // label "250/1000".
        float Percent = ((float)WorldBossData.hp / (float)WorldBossCfg.hp);
        HpBar.value = Percent;
        Hp.text = WorldBossData.hp + "/" + WorldBossCfg.hp;
	}

	void UpdatePickBox(){
        // The pick button appears only while boxes remain. It shows the count, such as "X3" for 3,
        // and the stage killer's name formatted into a word template.
        if (WorldBossData.can_take_count > 0)
        {
            PickBtn.SetActive(true);
            PickBtn.transform.FindChild("Label").GetComponent<UILabel>().text = "X" + WorldBossData.can_take_count;
            PickBtn.transform.FindChild("Name").GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(10878), WorldBossData.stage_killer_name);
        }
        else
        {
			PickBtn.SetActive(false);
        }
	}

	void FixedUpdate(){
		// The refresh below runs only on physics steps where Tick returns true. It is skipped
		// until onStart has found the labels and UpdateData has set the event.
		if(mDeltaTimer.Tick(Time.fixedDeltaTime))
        {
			if(TimeLabel == null || WorldBossData == null || ReviveTimeLabel == null)
				return;
			string TimeStr = Singleton<TimeManager>.I.GetTime(WorldBossData.expired);
			// An empty event time string is replaced with a fixed word text.
			if(string.IsNullOrEmpty(TimeStr))
			{
				TimeLabel.text = ConfigManager.I.GetWord(10875);
			}
			else
			{
				TimeLabel.text = TimeStr;
			}

			string CDStr = Singleton<TimeManager>.I.GetTime(WorldBossData.attack_cd);
			// An empty cooldown string brings back the fight button; otherwise the remaining
			// cooldown is shown on the revive button.
			if(string.IsNullOrEmpty(CDStr))
			{
				UpdateFightBtnState(false);
			}
			else
			{
				UpdateFightBtnState(true);
				ReviveTimeLabel.text = CDStr;
			}
		}
	}

    public void ShowRank(List<Net.WorldBoss_Member> _datas)
    {
        RankerObj.SetActive(true);

        UIGrid Grid = RankerObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		// Old rows are removed first. Then one row is added per member in list order, with ranks
		// counted from 1, and repositionNow lays the grid out again.
		CommonFunc.I.DeleteChildItem(Grid.transform);

        int i = 1;
        foreach(Net.WorldBoss_Member item in _datas)
        {
            GameObject rankItem = CommonFunc.I.CreateNewObject(RankerPerfab, Grid.transform);
            UILabel rankLabel = rankItem.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel rankName = rankItem.transform.FindChild("Name").GetComponent<UILabel>();
            UILabel rankPower = rankItem.transform.FindChild("Power").GetComponent<UILabel>();
            UILabel rankDamage = rankItem.transform.FindChild("Damage").GetComponent<UILabel>();

            rankLabel.text = i.ToString();
            rankName.text = "Lv" + item.player.level + " " + item.player.name;
            rankPower.text = item.player.battle_point.ToString();
            rankDamage.text = item.damage.ToString();
            i += 1;
        }

        Grid.repositionNow = true;
    }
    //Socket
	public void UpdateClearCDSocket()
	{
		// The cooldown clear is applied locally by zeroing attack_cd, so fight is shown again at
		// once.
		WorldBossData.attack_cd = 0;
		UpdateFightBtnState(false);
	}

	//Socket
	public void UpdateBufferAddSocket(int _addBuf, bool _Failed, int _DiamondCnt, int _MoneyCnt)
	{
		// The incoming buff and purchase counts replace the local ones, which also moves the next
		// prices from GetMoneyAddBufCost and GetDiamondAddBufCost.
		WorldBossData.attack_buf = _addBuf;
		WorldBossData.attack_buf_money_count = _MoneyCnt;
		WorldBossData.attack_buf_diamond_count = _DiamondCnt;
		UpdateBufferInfo();
		// _Failed only picks which of two tip texts is shown; the buff values are applied either
		// way.
		if(_Failed)
		{
			TipsDlg.I.SetText(10880);
		}
		else
		{
			TipsDlg.I.SetText(10879);
		}
	}

	//Socket
    public void UpdateTakenBoxSocket(int TakenCount, string KillName)
	{
		// Overwrites the box count and killer name, then shows or hides the pick button to match.
		WorldBossData.can_take_count = TakenCount;
        WorldBossData.stage_killer_name = KillName;
		UpdatePickBox();
	}
	
	int GetReviveCost()
	{
		// Revive always costs 50, shown with the diamond icon.
		return 50;
	}

	/// <summary>
	/// Purchase counts 0, 4, and 9 or more give 10000, 50000 and 100000.
	/// </summary>
	int GetMoneyAddBufCost()
	{
		//每次固定增加10000金币，最多10万
		return Mathf.Min(100000, ((WorldBossData.attack_buf_money_count + 1) * 10000));
	}

	/// <summary>
	/// A count of 0 gives 10, and a count of 3 gives 40.
	/// </summary>
	int GetDiamondAddBufCost()
	{
		//每次固定消耗钻石+10，没有上限。
		return ((WorldBossData.attack_buf_diamond_count + 1) * 10);
	}

	public void EnterFight()
	{
        // Same order as a normal quest: category, entry and reset come before Setup. BeginQuest is
        // given null instead of a team.
        Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.WORLD_BOSS_PVE;
        Singleton<PlayerModel>.I.mCurQuestEntry = WorldBossCfg.questEntry;
        Singleton<PlayerModel>.I.ResetBattleTmpData();
        Singleton<StageManager>.I.Setup();
        // begin quest:
        Singleton<StageManager>.I.BeginQuest(WorldBossCfg.questEntry, null);
	}

	void OnClickAddBufferMoney(GameObject obj)
	{
		// At the buff cap, a tip is shown and no dialog opens.
		if(WorldBossData.attack_buf >= MaxAtkBuf)
		{
			TipsDlg.I.SetText(10883);
			return;
		}

		int CostCount = GetMoneyAddBufCost();
		string Msg = string.Format(ConfigManager.I.GetWord(10876), CostCount);
		// The request is sent only if the player confirms the dialog showing the price. false
		// selects the money buff; the diamond handler passes true.
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(Msg, delegate{
			Singleton<SocketMgr>.I.RequestWorldBossAddBuff(false);
		},false);
	}

	void OnClickAddBufferDiamond(GameObject obj)
	{
		if(WorldBossData.attack_buf >= MaxAtkBuf)
		{
			TipsDlg.I.SetText(10883);
			return;
		}
		
		int CostCount = GetDiamondAddBufCost();
		string Msg = string.Format(ConfigManager.I.GetWord(10877), CostCount);
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(Msg, delegate{
			Singleton<SocketMgr>.I.RequestWorldBossAddBuff(true);
		},false);
	}

	/// <summary>
	/// Only asks the server; no battle state is set here.
	/// </summary>
	void OnClickFight(GameObject obj)
	{
        // request 
        Singleton<SocketMgr>.I.RequestBeforeWorldBossFight();
	}

	void OnClickRevive(GameObject obj)
	{
        // Reviving is refused when the boss hp is 0 or below, or when the event expiry is earlier
        // than server time.
        if(WorldBossData.hp <= 0 || WorldBossData.expired < Singleton<TimeManager>.I.ServerStampTime)
        {
            TipsDlg.I.SetText(10884);
            return;
        }

        int CostCount = GetReviveCost();
		string Msg = string.Format(ConfigManager.I.GetWord(48), CostCount);
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(Msg, delegate{
			Singleton<SocketMgr>.I.RequestWorldBossClearCD();
		}, false);
	}

    void OnClickRank(GameObject obj)
    {
		// request
		Singleton<SocketMgr>.I.RequestWorldBossGetRank();
    }

    void OnCloseRank(GameObject Obj)
    {
        RankerObj.SetActive(false);
    }

    void OnClickPick(GameObject obj)
    {
        // request
		Singleton<SocketMgr>.I.RequestWorldBossTakenBox();
    }

    /// <summary>
    /// Opens the PVP list first, then closes this panel.
    /// </summary>
    void OnClickCancel(GameObject obj)
    {
		// Open PVP Panel
		Singleton<UIManager>.I.CreatePanel<PVPListPanel> (); 

		// Close Panel
		Singleton<UIManager>.I.ClosePanel<WorldBossPanel>();
    }
}
