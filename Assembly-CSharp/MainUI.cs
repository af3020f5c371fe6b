/*
 * Drives the persistent main-screen overlay: two interchangeable top bars showing player stats, a
 * five-button bottom menu that switches scenes, a chat preview line and a scrolling broadcast
 * banner. onStart must run before Setup or any Update method, because it looks up every child
 * widget those methods write to. Setup and the click handlers set CurPageType, which decides which
 * menu button is highlighted, which top bar is shown and whether battle-only tap and camera logic
 * runs. Page switches run transitionFunType inside a black-screen transition. FixedUpdate counts
 * ticks that start the broadcast coroutines, which drain PlayerModel's immediate queue and loop
 * list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.LiteCollections;
using Holoville.HOTween;
using System.Collections.Generic;
using Net;

public class MainUI : UI_Panel
{
    public enum MainUIFuncType
    {
        Battle,
        Town,
        Team,
        Guild,
        Shop,
        /// <summary>
        /// Activity and Hero share the values of Town and Team, so every comparison and highlight
        /// treats them exactly like those pages.
        /// </summary>
        Activity = Town,
        Hero = Team,
    }
    /// <summary>
    /// Measured in deltaTimer periods counted by FixedUpdate, not in wall-clock seconds computed
    /// here.
    /// </summary>
    const int BroadIntervalSec = 120;//广播间隔
    const int RefreshBroadIntervalSec = 600;//广播刷新间隔


    TBOrbit RotScript;

    UILabel LabelName;//名字
    UILabel LabelRank;//等级
    UILabel LabelExp;//经验
    UISlider SliderExp;//经验
    UILabel LabelPhysical; //玩家体力
    UISlider SliderPhysical;//玩家体力
    UILabel LabelMoney;//玩家钱数
    UILabel LabelDiamond;//钻石
    UILabel JingLiLabel;//玩家精力
    UISlider JingLiSlider;//玩家精力
    UILabel VipLabel;//VIP等级
    UILabel PowerLabel;//战斗力
	UISprite PlayerIcon;//玩家头像
	GameObject IconEffect1;//玩家头像下效果
	GameObject IconEffect2;//玩家头像下效果
	GameObject IconEffect3;//玩家头像下效果
    GameObject TopInfo1;
    GameObject TopInfo2;
    GameObject DownMenuObj;

    public UILabel TopLev;
    public UISlider TopExpSlider;
    public UILabel TopExpLabel;

    public UILabel TopTiliLabel;
    public UISlider TopTiliSlider;
    public UILabel TopJingLiLabel;
    public UISlider TopJingLiSlider;

    public UILabel TopMoney;
    public UILabel TopDiamond;


    /// <summary>
    /// Last money value the labels were set or tweened to; UpdateMoney compares it with the model
    /// to decide whether to start a new count-up tween.
    /// </summary>
    private long MoneyBuffer = 0;
    private int DiamondBuffer = 0;

    /// <summary>
    /// Order must follow the enum: index 0 Battle, 1 Town, 2 Team, 3 Guild, 4 Shop. onStart indexes
    /// entries 0 to 4, so the list needs at least five buttons.
    /// </summary>
    public List<GameObject> FuncBtnList = new List<GameObject>();//功能菜单

    MainUIFuncType CurPageType = MainUIFuncType.Town;

    //广播
    int Tick = BroadIntervalSec - 15;    //广播计时
    /// <summary>
    /// Starting at 105 rather than 0 makes the first broadcast fire 15 periods after the panel
    /// starts instead of a full interval later.
    /// </summary>
    int RfreshTick = BroadIntervalSec - 15;
    DeltaTimer deltaTimer = new DeltaTimer(1f);
    public System.Action ActComplete;
    bool ShowBroad = false;
    /// <summary>
    /// Set when BeginBroadcast is called while a broadcast is already on screen, so PlayBroadcast
    /// drains the immediate queue once more before hiding the banner.
    /// </summary>
    bool PlayImmditionBroad = false;

    GameObject BroadcastObj;
    UILabel BroadcastLabel;//广播

    //聊天
    UILabel ChatMsgLabel;//聊天内容
    GameObject ChatDotObj;

    public MainUI()
    {

    }

    /// <summary>
    /// Uses TopInfo1 and the widgets found in onStart, so it has to be called after onStart. The
    /// Town page shows the full top bar "Top"; every other page shows the compact "Top1".
    /// </summary>
    public void Setup( MainUIFuncType _pageType)
    {
        CurPageType = _pageType;
        if (_pageType == MainUIFuncType.Town)
        {
            ShowMainTop(true);
        }
        else
        {
            ShowMainTop(false);
        }     
        UpdateCheckState();
        UpdateAreaPanel();
		
        UpdateGameData();
        UpdatePower();
		UpdatePlayerIcon();
        
        UpdateVIP();
    }

    /// <summary>
    /// Events are registered here but removed in OnDisable, so the tap handler is subscribed once
    /// per start, not once per enable.
    /// </summary>
    public override void onStart()
    {
        RegisterEvent();
        GetNewCamera();

        TopInfo1 = transform.FindChild("Top").gameObject;
        TopInfo2 = transform.FindChild("Top1").gameObject;

        BroadcastObj = transform.FindChild("BBPos/Broadcast").gameObject;
        BroadcastLabel = BroadcastObj.transform.FindChild("Root/Label").GetComponent<UILabel>();

        UIEventListener.Get(TopInfo1.transform.FindChild("PlayerInfo/Head").gameObject).onClick = OnClickPlayerInfo;
        UIEventListener.Get(TopInfo2).onClick = OnClickPlayerInfo;

		LabelName = gameObject.transform.FindChild("Top/PlayerInfo/Head/name").GetComponent<UILabel>();
		SliderExp = gameObject.transform.FindChild("Top/PlayerInfo/Res/Progress Bar").GetComponent<UISlider>();
		LabelRank = gameObject.transform.FindChild("Top/PlayerInfo/Head/Level").GetComponent<UILabel>();

		LabelMoney = gameObject.transform.FindChild("Top/PlayerInfo/Res/Money/Label").GetComponent<UILabel>();
        LabelDiamond = gameObject.transform.FindChild("Top/PlayerInfo/Res/Stone/Label").GetComponent<UILabel>();

		LabelExp = gameObject.transform.FindChild("Top/PlayerInfo/Res/Progress Bar/Val").GetComponent<UILabel>();

		SliderPhysical = gameObject.transform.FindChild("Top/PlayerInfo/Res/Physical").GetComponent<UISlider>();
		LabelPhysical = gameObject.transform.FindChild("Top/PlayerInfo/Res/Physical/Val").GetComponent<UILabel>();
        JingLiLabel = transform.FindChild("Top/PlayerInfo/Res/JingLi/Val").GetComponent<UILabel>();

        VipLabel = transform.FindChild("Top/PlayerInfo/VIP/Label").GetComponent<UILabel>();

        PowerLabel = transform.FindChild("Top/PlayerInfo/Power/Label").GetComponent<UILabel>();
		
		//-玩家头像
		PlayerIcon = transform.FindChild("Top/PlayerInfo/Head/Icon").GetComponent<UISprite>();
		IconEffect1 = transform.FindChild("Top/PlayerInfo/Head/TX_MainU_IHead_ZI").gameObject;
		IconEffect2 = transform.FindChild("Top/PlayerInfo/Head/TX_MainU_IHead_CHENG").gameObject;
		IconEffect3 = transform.FindChild("Top/PlayerInfo/Head/TX_MainU_IHead_Hong").gameObject;
		
        JingLiSlider = transform.FindChild("Top/PlayerInfo/Res/JingLi").GetComponent<UISlider>();

        DownMenuObj = transform.FindChild("Down").gameObject;

        // Gives the money and diamond tweens in UpdateMoney a defined start value of zero.
        LabelMoney.NumberText = 0;
        LabelDiamond.NumberText = 0;

        GameObject ButtonFunc = transform.FindChild("Top/ButtonFunc").gameObject;
        GameObject ButtonRes = transform.FindChild("Top/ButtonRes").gameObject;
        UIEventListener.Get(ButtonFunc).onClick = OnClickFuncBtn;
        UIEventListener.Get(ButtonRes).onClick = OnClickResBtn;
        UIEventListener.Get(transform.FindChild("Top/PlayerInfo/VIP").gameObject).onClick = OnClickVIP;

        UIEventListener.Get(transform.FindChild("Top/PlayerInfo/Res/Stone/AddBtn").gameObject).onClick = OnClickRecharge;
        UIEventListener.Get(transform.FindChild("Top/PlayerInfo/Res/Physical/Background").gameObject).onClick = OnCLickTiLi;
        UIEventListener.Get(transform.FindChild("Top/PlayerInfo/Res/JingLi/Background").gameObject).onClick = OnClickJingLi;

        UIEventListener.Get(FuncBtnList[0]).onClick = OnClickFunc1;
        UIEventListener.Get(FuncBtnList[1]).onClick = OnClickFunc2;
        UIEventListener.Get(FuncBtnList[2]).onClick = OnClickFunc3;
        UIEventListener.Get(FuncBtnList[3]).onClick = OnClickFunc4;
        UIEventListener.Get(FuncBtnList[4]).onClick = OnClickFunc5;

        ChatMsgLabel = transform.FindChild("Down/Talk/Body/Label").GetComponent<UILabel>();
        UIEventListener.Get(transform.FindChild("Down/Talk").gameObject).onClick = OnClickTalk;

        UpdateGameData();
        UpdatePower();
		UpdatePlayerIcon();
        UpdateVIP();
        CheckDot();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Button4 is the guild button, the fourth entry in the menu. Its dot follows the guild boss
    /// flag and stays hidden while the player has no guild info.
    /// </summary>
    public void CheckDot()
    {
        GameObject GuildDotObj = transform.FindChild("Down/MenuGroup/Button4/Dot").gameObject;
        if (Singleton<PlayerModel>.I.guildInfo != null)
        {
            GuildDotObj.SetActive(Singleton<PlayerModel>.I.guildInfo.boss_is_open);
        }
        else
        {
            GuildDotObj.SetActive(false);
        }

    }

    public void ShowDownMenu(bool _show)
    {
        DownMenuObj.SetActive(_show);
    }

    /// <summary>
    /// Exactly one of the two top bars is active at a time. showTop(false) is the only path here
    /// that hides both.
    /// </summary>
    public void ShowMainTop(bool show)
    {
        if (show)
        {
            TopInfo1.SetActive(true);
            TopInfo2.SetActive(false);
        }
        else
        {
            TopInfo1.SetActive(false);
            TopInfo2.SetActive(true);
        }
    }

    public void showTop(bool _show)
    {
        if (_show)
        {
            if (CurPageType == MainUIFuncType.Town)
            {
                ShowMainTop(true);
            }
            else
            {
                ShowMainTop(false);
            }
        }
        else
        {
            gameObject.transform.FindChild("Top").gameObject.SetActive(false);
            gameObject.transform.FindChild("Top1").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// A selected button shows its Tag and Check children and hides its dimming Overlay; an
    /// unselected one is the reverse.
    /// </summary>
    void SetCheckVal(GameObject obj,bool Check)
    {
        GameObject Tag = obj.transform.FindChild("Tag").gameObject;
        GameObject Overlay = obj.transform.FindChild("Overlay").gameObject;
        GameObject Check2 = obj.transform.FindChild("Check").gameObject;
        if (Check)
        {
            Overlay.SetActive(false);
            Tag.SetActive(true);
            Check2.SetActive(true);
        }
        else
        {
            Overlay.SetActive(true);
            Tag.SetActive(false);
            Check2.SetActive(false);
        }
    }

    /// <summary>
    /// Exactly one button ends up selected, at the index equal to the page's enum value. For
    /// example, CurPageType Team selects FuncBtnList[2]. The dot check runs first so the guild dot
    /// is refreshed together with the highlight.
    /// </summary>
    public void UpdateCheckState()
    {
        CheckDot();
        foreach (GameObject obj in FuncBtnList)
        {
            if (CurPageType == MainUIFuncType.Battle)
            {
                if (obj == FuncBtnList[0])
                {
                    SetCheckVal(obj, true);
                }
                else
                {
                    SetCheckVal(obj, false);
                }
            }
            else if (CurPageType == MainUIFuncType.Town)
            {
                if (obj == FuncBtnList[1])
                {
                    SetCheckVal(obj, true);
                }
                else
                {
                    SetCheckVal(obj, false);
                }
            }
            else if (CurPageType == MainUIFuncType.Team)
            {
                if (obj == FuncBtnList[2])
                {
                    SetCheckVal(obj, true);
                }
                else
                {
                    SetCheckVal(obj, false);
                }
            }
            else if (CurPageType == MainUIFuncType.Guild)
            {
                if (obj == FuncBtnList[3])
                {
                    SetCheckVal(obj, true);
                }
                else
                {
                    SetCheckVal(obj, false);
                }
            }
            else if (CurPageType == MainUIFuncType.Shop)
            {
                if (obj == FuncBtnList[4])
                {
                    SetCheckVal(obj, true);
                }
                else
                {
                    SetCheckVal(obj, false);
                }
            }
        }
    }

    /// <summary>
    /// On the battle page an existing QuestAreaPanel is reused and only re-activated. The
    /// elite-quest flag is applied only to a newly created panel, taken from whether the model's
    /// quest category differs from _0.
    /// </summary>
    void UpdateAreaPanel()
    {
        if (IsBreakGame()) return;

        if (CurPageType == MainUIFuncType.Battle)
        {
            QuestAreaPanel KeepAlivePanel = UIManager.I.GetPanel<QuestAreaPanel>();
            if (KeepAlivePanel == null)
            {
                KeepAlivePanel = UIManager.I.CreatePanel<QuestAreaPanel>();
				KeepAlivePanel.ShowEliteQuest(Singleton<PlayerModel>.I.mQuestCategory != Cfg.QuestCategory._0);
            }
            KeepAlivePanel.gameObject.SetActive(true);
        }
    }

    void UpdateGameData()
    {
        UpdateName();
        UpdateRank();
        UpdateMoney();
        UpdatePhysical();
    }

    //名字
    void UpdateName()
    {
        if (Singleton<PlayerModel>.I.UserInfo == null) return;
        LabelName.text = Singleton<PlayerModel>.I.Name;
    }

    //体力
    public void UpdatePhysical()
    {
		// The ratio drives the sliders. For example, 60 of a 120 maximum gives 0.5. The same
		// values go to both top bars so switching bars shows no stale data.
		int CurTili = Singleton<PlayerModel>.I.Stamina.generateVal;
        float _var = (float)CurTili / (float)Singleton<PlayerModel>.I.Stamina.max_generateVal;
        SliderPhysical.value = _var;
		LabelPhysical.text = CurTili.ToString();

        int CurJingLi = Singleton<PlayerModel>.I.Energy.generateVal;
        float _var3 = (float)CurJingLi / (float)Singleton<PlayerModel>.I.Energy.max_generateVal;
        JingLiLabel.text = CurJingLi.ToString();
        JingLiSlider.value = _var3;

        this.TopTiliLabel.text = CurTili.ToString();
        this.TopTiliSlider.value = _var;

        this.TopJingLiLabel.text = CurJingLi.ToString();
        this.TopJingLiSlider.value = _var3;
    }

    public void UpdatePower()
    {
        PowerLabel.text = Singleton<PlayerModel>.I.GetBattlePoint().ToString();
    }

    /// <summary>
    /// Without a deck or a leader the icon and its effects keep their previous state. Rarity 3
    /// lights the first effect and rarity 4 the second; any other rarity, lower ones included,
    /// lights the third.
    /// </summary>
    public void UpdatePlayerIcon()
    {
        if (Singleton<PlayerModel>.I.currentDeck != null && Singleton<PlayerModel>.I.currentDeck.GetLeader() != null)
        {
            CardModel Leader =  Singleton<PlayerModel>.I.currentDeck.GetLeader();
            PlayerIcon.spriteName = Leader.CfgCard.icon; 
			if(Leader.CfgCard.rarity == 3)
			{
				IconEffect1.SetActive(true);
				IconEffect2.SetActive(false);
				IconEffect3.SetActive(false);
			}
			else if(Leader.CfgCard.rarity == 4)
			{
				IconEffect1.SetActive(false);
				IconEffect2.SetActive(true);
				IconEffect3.SetActive(false);
			}
			else
			{
				IconEffect1.SetActive(false);
				IconEffect2.SetActive(false);
				IconEffect3.SetActive(true);
			}
        }
    }

    public void UpdateVIP()
    {
        VipLabel.text = Singleton<PlayerModel>.I.VIPLevel.ToString();
        GameObject VIPEffect = transform.FindChild("Top/PlayerInfo/VIP/TX_UI_MainUI_Top_PlayerInfo_VIP").gameObject;
        // The VIP effect is shown from level 1 up and hidden at level 0.
        if (Singleton<PlayerModel>.I.VIPLevel >= 1)
        {
            VIPEffect.SetActive(true);
        }
        else
        {
            VIPEffect.SetActive(false);
        }

    }

    /// <summary>
    /// Returns true, meaning "skip work", when a required singleton or the user info is missing or
    /// when UIManager no longer has this MainUI registered. The broadcast and rank code uses it to
    /// stop during shutdown or scene teardown.
    /// </summary>
    bool IsBreakGame()
    {
        if (UIManager.I == null)
        {
            return true;
        }
        if (PlayerModel.I == null)
        {
            return true;
        }
        if (PlayerModel.I.UserInfo == null)
        {
            return true;
        }
        if (CommonFunc.I == null)
        {
            return true;
        }
        MainUI MainPanel = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (MainPanel == null)
        {
            return true;
        }
        return false;
    }

    //rank等级
    public void UpdateRank()
    {
        if (IsBreakGame()) return;
        int rank = Singleton<PlayerModel>.I.UserInfo.mUserInfo.level;
        LabelRank.text = "Lv" + rank.ToString();
        TopLev.text = rank.ToString();

        // The RankUp row for the current level gives the experience cost of that level. A missing
        // row or a zero cost returns early, which leaves the bar at its old value and avoids
        // dividing by zero.
        Cfg.RankUp GS = ConfigManager.I.getByEntry<Cfg.RankUp>(rank);
        if (GS == null)
        {
            Debug.LogWarning(" Error !! Rank is :" + rank);
            return;
        }
        if (GS.costExp == 0)
        {
            Debug.LogWarning("Cost Exp Is Zero!!");
            return;
        }
        int CurExp = Singleton<PlayerModel>.I.UserInfo.mUserInfo.exp;

        // For example, 250 exp against a cost of 1000 gives a slider value of 0.25 and the text
        // "250/1000". The compact bar shows only the slider and clears its label.
        var value = (float)CurExp / (float)GS.costExp;
        SliderExp.value = value;
        LabelExp.text = CurExp.ToString() + "/" + GS.costExp;
        TopExpLabel.text = string.Empty;
        TopExpSlider.value = value;
    }

    public void UpdateMoney()
    {
        // Above 9,999,999 the amount is shown in units of 10,000 followed by a W in NGUI colour
        // markup, with no tween. For example, 12,345,678 shows as 1234. Below that limit the
        // labels first show the buffered value, then count up or down to the model value over 1.5
        // seconds.
        if (Singleton<PlayerModel>.I.Money > 9999999)
        {
            long tmpMoney = Singleton<PlayerModel>.I.Money / 10000;
            LabelMoney.text = tmpMoney + "[FDEA5E]W[-]";
            TopMoney.text = tmpMoney + "[FDEA5E]W[-]";
            MoneyBuffer = Singleton<PlayerModel>.I.Money;
        }
        else
        {
            TopMoney.text = MoneyBuffer.ToString();
            LabelMoney.text = MoneyBuffer.ToString();
            if (MoneyBuffer != Singleton<PlayerModel>.I.Money)
            {
                // Convert.ToInt32 is only reached in this branch, where money is at most
                // 9,999,999, so the long always fits in an int.
                Holoville.HOTween.HOTween.To(TopMoney, 1.5f, "NumberText", System.Convert.ToInt32(Singleton<PlayerModel>.I.Money));
                Holoville.HOTween.HOTween.To(LabelMoney, 1.5f, "NumberText", System.Convert.ToInt32(Singleton<PlayerModel>.I.Money));
                MoneyBuffer = Singleton<PlayerModel>.I.Money;
            }
        }

        if (Singleton<PlayerModel>.I.Diamond > 9999999)
        {
            int tmpDiamond = Singleton<PlayerModel>.I.Diamond / 10000;
            LabelDiamond.text = tmpDiamond + "[FDEA5E]W[-]";
            TopDiamond.text = tmpDiamond + "[FDEA5E]W[-]";
            DiamondBuffer = Singleton<PlayerModel>.I.Diamond;
        }
        else
        {
            TopDiamond.text = DiamondBuffer.ToString();
            LabelDiamond.text = DiamondBuffer.ToString();
            if (DiamondBuffer != Singleton<PlayerModel>.I.Diamond)
            {
                Holoville.HOTween.HOTween.To(TopDiamond, 1.5f, "NumberText", Singleton<PlayerModel>.I.Diamond);
                Holoville.HOTween.HOTween.To(LabelDiamond, 1.5f, "NumberText", Singleton<PlayerModel>.I.Diamond);
                DiamondBuffer = Singleton<PlayerModel>.I.Diamond;
            }
        }
    }

    /// <summary>
    /// Picks which resource the compact top bar shows; stamina and energy are never visible there
    /// together.
    /// </summary>
    public void ShowTopType(bool _showTili)
    {
        GameObject PhysObj = TopInfo2.transform.FindChild("Physical").gameObject;
        GameObject JingLiObj = TopInfo2.transform.FindChild("JingLi").gameObject;

        if (_showTili)
        {
            PhysObj.SetActive(true);
            JingLiObj.SetActive(false);
        }
        else
        {
            PhysObj.SetActive(false);
            JingLiObj.SetActive(true);
        }
    }

    /// <summary>
    /// Scene changes replace the main camera, so transitionFunType calls this after each load. When
    /// there is no main camera the cached orbit script is left unchanged.
    /// </summary>
    public void GetNewCamera()
    {
        if (Camera.main != null)
        {
            RotScript = Camera.main.GetComponent<TBOrbit>();
        }
    }

    void OnDisable()
    {
        UnsubscribeEvent();
    }

	void FixedUpdate()
	{
        // On the battle page the orbit camera can only be rotated while UIManager reports exactly
        // one open panel, so dragging on top of other panels does not turn the view.
        if (CurPageType == MainUIFuncType.Battle && RotScript != null)
        {
            if (UIManager.I.GetPanelCount() == 1)
            {
                RotScript.enabled = true;
            }
            else
            {
                RotScript.enabled = false;
            }
        }
        // Each completed deltaTimer period advances the counters. Once Tick reaches 120,
        // BeginBroadcast resets it. If a broadcast is already showing, BeginBroadcast returns
        // without a reset, so it is called again on every later period and only raises the replay
        // flag.
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            Tick++;
            RfreshTick++;
            if (Tick >= BroadIntervalSec)
            {
                BeginBroadcast();
            }
        }
	}

    public void CloseOtherPanel()
    {
        Singleton<UIManager>.I.CloseAllPanelExceptPanel<MainUI>();
    }

    public void PopTextList(List<string> _texts)
    {
        StartCoroutine(PopTextAnim(_texts));
    }

    /// <summary>
    /// Shows the texts through TipsDlg one after another, one second apart. The caller's list is
    /// read as the coroutine runs, not copied.
    /// </summary>
    IEnumerator PopTextAnim(List<string> _texts)
    {
        int n = 0;
        for (n = 0; n < _texts.Count; ++n)
        {
            TipsDlg.I.SetText(_texts[n]);
            yield return new WaitForSeconds(1f);
        }
    }

    //聊天
    public void UpdateChatDot(bool _show)
    {
        // The dot is looked up on first use because onStart never caches it.
        if (ChatDotObj == null)
        {
            ChatDotObj = transform.FindChild("Down/Talk/Dot").gameObject;
        }
        ChatDotObj.SetActive(_show);
    }

    public void UpdateChatMsg(Net.ChatMsg _msg)
    {
        if (ChatMsgLabel == null)return;
        // Message types 0, 2 and 1 each get a different configured prefix before "sender:text".
        // Any other type leaves the previous line shown.
        if (_msg.msg_type == 0)
        {
            ChatMsgLabel.text = ConfigManager.I.GetWord(10772) + _msg.sender.player_name + ":" + _msg.msg;
        }
        else if (_msg.msg_type == 2)
        {
            ChatMsgLabel.text = ConfigManager.I.GetWord(10773) + _msg.sender.player_name + ":" + _msg.msg;
        }
        else if (_msg.msg_type == 1)
        {
            ChatMsgLabel.text = ConfigManager.I.GetWord(10774) + _msg.sender.player_name + ":" + _msg.msg;
        }
    }
    //广播
    public void BeginBroadcast()
    {
        // While the banner is up, a new request does not start a second coroutine. It only marks
        // that the immediate queue should be drained again at the end of the current run.
        if (IsBreakGame())return;
        if (ShowBroad)
        {
            PlayImmditionBroad = true;
            return;
        }
        Tick = 0;
        // An empty loop list is refilled from HomePage's broadcast list, so looping messages
        // repeat once all of them have been removed.
        if (Singleton<PlayerModel>.I.LoopBroadMsg.Count <= 0)
        {
            foreach (var msg in Singleton<HomePage>.I.BoradMessageList)
            {
                Singleton<PlayerModel>.I.LoopBroadMsg.Add(msg);
            }
        }

        if (Singleton<PlayerModel>.I.LoopBroadMsg.Count <= 0 && Singleton<PlayerModel>.I.ImmediateBroadMsg.Count <= 0)
        {
            return;
        }
        // Started by name, so the coroutine is addressed by the string "PlayBroadcast".
        StartCoroutine("PlayBroadcast");
    }

    /// <summary>
    /// Immediate messages always play before looping ones. The optional second immediate pass picks
    /// up messages queued during playback, and the banner is hidden only after all passes finish.
    /// </summary>
    IEnumerator PlayBroadcast()
    {
        if (IsBreakGame())yield break;
        IEnumerator Broad1 = PlayImmediateBroadcast();
        while (Broad1.MoveNext())
        {
            yield return Broad1.Current;
        }
        IEnumerator Broad2 = PlayLoopBroadcast();
        while (Broad2.MoveNext())
        {
            yield return Broad2.Current;
        }

        if (PlayImmditionBroad)
        {
            IEnumerator BroadTmp = PlayImmediateBroadcast();
            while (BroadTmp.MoveNext())
            {
                yield return BroadTmp.Current;
            }
            PlayImmditionBroad = false;
        }
        
        HideBroadcast();
        yield return null;
    }

    /// <summary>
    /// Dequeues until the immediate queue is empty, sliding the banner in before the first message.
    /// The text comes from the word table when word_id is positive, otherwise from the raw body.
    /// The placeholders {p}, {c1} and {c2} are replaced from message fields.
    /// </summary>
    IEnumerator PlayImmediateBroadcast()
    {
        while (Singleton<PlayerModel>.I.ImmediateBroadMsg.Count > 0)
        {
            if (!ShowBroad)
            {
                ShowBroadcast();
            }

            broad_message msg = Singleton<PlayerModel>.I.ImmediateBroadMsg.Dequeue();
			string bodyStr = string.Empty;
			if(msg.word_id > 0)
			{
				bodyStr = ConfigManager.I.GetWord(msg.word_id);
			}
			else
			{
				 bodyStr = msg.body;
			}
			if(bodyStr.Contains("{p}"))
			{
				bodyStr = bodyStr.Replace("{p}", msg.player_name);
			}
			if(bodyStr.Contains("{c1}"))
			{
				bodyStr = bodyStr.Replace("{c1}", msg.c1);
			}
			if(bodyStr.Contains("{c2}"))
			{
				bodyStr = bodyStr.Replace("{c2}", msg.c2);
			}
			// {e} takes the name of the first positive entry in the order card, weapon, equipment,
			// item. A missing config row only logs a warning and substitutes an empty name.
			if(bodyStr.Contains("{e}"))
			{
				string Name = string.Empty;
				if(msg.card_entry > 0)
				{
					Cfg.Card cardcfg = ConfigManager.I.getByEntry<Cfg.Card>(msg.card_entry);
					if(cardcfg != null)
					{
						Name = cardcfg.name;
					}
					else
					{
						Debug.LogWarning("Card Entry Error ! " + msg.card_entry);
					}
				}
				else if(msg.weapon_entry > 0)
				{
					Cfg.Weapon weaponcfg = ConfigManager.I.getByEntry<Cfg.Weapon>(msg.weapon_entry);
					if(weaponcfg != null)
					{
						Name = weaponcfg.name;
					}
					else
					{
						Debug.LogWarning("Weapon Entry Error ! " + msg.weapon_entry);
					}
				}
                else if (msg.equipment_entry > 0)
                {
                    Cfg.Equipment equcfg = ConfigManager.I.getByEntry<Cfg.Equipment>(msg.equipment_entry);
                    if (equcfg != null)
                    {
                        Name = equcfg.name;
                    }
                    else
                    {
                        Debug.LogWarning("Equ Entry Error ! " + msg.equipment_entry);
                    }
                }
                else if (msg.item_entry > 0)
                {
                    Cfg.Item Itemcfg = ConfigManager.I.getByEntry<Cfg.Item>(msg.item_entry);
                    if (Itemcfg != null)
                    {
                        Name = Itemcfg.name;
                    }
                    else
                    {
                        Debug.LogWarning("Item Entry Error ! " + msg.item_entry);
                    }
                }
				bodyStr = bodyStr.Replace("{e}", Name);
			}
            BroadcastLabel.text = bodyStr;
            // The label scrolls left by its own width plus 660 units at 100 units per period. For
            // example, a width of 340 gives 1000 units over 10 seconds, then a 2-second pause
            // before the label is reset to the origin for the next message.
            float length = BroadcastLabel.width + 660;
            float existTime = length / 100;
            TweenPosition.Begin(BroadcastLabel.gameObject, existTime, new Vector3(-length, 0, 0));

            yield return new WaitForSeconds(existTime + 2);
            BroadcastLabel.transform.localPosition = Vector3.zero;
        }
    }

    IEnumerator PlayLoopBroadcast()
    {
        foreach (var msg in Singleton<PlayerModel>.I.LoopBroadMsg)
        {
            // A message plays when it has never been shown (StampTime 0) or its next allowed
            // server time has passed. It is then rescheduled for duration seconds past the current
            // server time, so each message waits its own delay before repeating.
            if (msg.StampTime == 0 || Singleton<TimeManager>.I.ServerStampTime >= msg.StampTime)
            {
                if (!ShowBroad)
                {
                    ShowBroadcast();
                }
                msg.StampTime = msg.duration + Singleton<TimeManager>.I.ServerStampTime;
                BroadcastLabel.text = msg.message;
                float length = BroadcastLabel.width + 660;
                float existTime = length / 100;
                TweenPosition.Begin(BroadcastLabel.gameObject, existTime, new Vector3(-length, 0, 0));

                yield return new WaitForSeconds(existTime + 2.5f);

                BroadcastLabel.transform.localPosition = Vector3.zero;
                // Stops early if the loop list was emptied while this message was scrolling.
                if (Singleton<PlayerModel>.I.LoopBroadMsg.Count == 0)
                {
                    yield break;
                }
            }


        }
        yield return null;
    }

    /// <summary>
    /// Slides the whole banner to its resting position over 0.3 seconds. ShowBroad is what
    /// BeginBroadcast and the playback loops check to avoid starting or sliding in twice.
    /// </summary>
    public void ShowBroadcast()
    {
        TweenPosition.Begin(BroadcastObj, 0.3f, Vector3.zero);
        ShowBroad = true;
    }

    public void HideBroadcast()
    {
        ShowBroad = false;
        // Moves the banner 90 units up, away from its resting position, over 0.3 seconds.
        TweenPosition.Begin(BroadcastObj, 0.3f, new Vector3(0f, 90f, 0f));
    }
    
    void RegisterEvent()
    {
        TouchManager.Tap += OnFingerTap;
    }

    void UnsubscribeEvent()
    {
        TouchManager.Tap -= OnFingerTap;
    }

    /// <summary>
    /// A tap opens the quest list only on the battle page with no panel open but this one and the
    /// quest map's. It must hit a collider within 100 units and land on no NGUI object.
    /// </summary>
    void OnFingerTap(TapGesture gesture)
    {
        if (CurPageType != MainUIFuncType.Battle) return;
        if (UIManager.I.GetPanelCount() > 2) return;
        if (Camera.main == null) return;

        Ray worldPos = Camera.main.ScreenPointToRay(gesture.Position);
        RaycastHit hit;
        if (Physics.Raycast(worldPos, out hit, 100f))
        {
            if (UICamera.hoveredObject == null)
            {
                Debug.Log(hit.collider.gameObject);
                UIManager.I.CreatePanel<QuestListPanel>();
            }
        }
    }

    void OnClickPlayerInfo(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        Singleton<UIManager>.I.CreatePanel<PlayerInfoPanel>();
    }

    /// <summary>
    /// Drives a page switch inside the black transition. It destroys the guild player and the
    /// virtual stick, loads the target scene by pumping its async iterator, closes every panel
    /// except this one, re-fetches the camera, sets the top bar and opens the page's panel. Each
    /// case yields single frames between these steps.
    /// </summary>
    IEnumerator transitionFunType(MainUIFuncType type)
    {
		Singleton<GuildManager>.I.destroyPlayer();
		VirtualStick.DestroyInstance();
        if (type == MainUIFuncType.Battle)
        {
            var iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.QuestScene, null);
            while (iter.MoveNext())
            {
                yield return iter.Current;
            }

            CloseOtherPanel();
            yield return null;
            GetNewCamera();
            yield return null;
            ShowMainTop(false);
            yield return null;
            Singleton<UIManager>.I.CreatePanel<QuestAreaPanel>().ShowEliteQuest(false);
        }
        else if (type == MainUIFuncType.Town)
        {
            var iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.TownScene, null);
            while (iter.MoveNext())
            {
                yield return iter.Current;
            }

            CloseOtherPanel();
            yield return null;
            GetNewCamera();
            yield return null;
            ShowMainTop(true);

            TownUI MainPanel = Singleton<UIManager>.I.CreatePanel<TownUI>();
        }
        else if (type == MainUIFuncType.Team)
        {
			ShowMainTop(false);
            var iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.TeamScene, null);
            while (iter.MoveNext())
            {
                yield return iter.Current;
            }  

            CloseOtherPanel();
            yield return null;
            GetNewCamera();
            yield return null;
            // The team page hides both top bars, unlike the other pages, which keep the compact
            // one.
            showTop(false);
			TeamPanel teamP = Singleton<UIManager>.I.CreatePanel<TeamPanel>();
        }
        else if (type == MainUIFuncType.Guild)
        {
			ShowMainTop(false);
			// Guild is the only page that recreates the virtual stick, which is destroyed at the
			// start of every transition, and that asks the server for guild info after loading.
			Singleton<StageManager>.I.Guild();

			VirtualStick.CreateInstance();
            var iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.GuildScene, null);
            while (iter.MoveNext())
            {
                yield return iter.Current;
            }

            CloseOtherPanel();
            yield return null;
            GetNewCamera();
            yield return null;
            ShowMainTop(false);
            Singleton<SocketMgr>.I.RequestGetGuildInfo();
        }
        else if (type == MainUIFuncType.Shop)
        {
			ShowMainTop(false);
            var iter = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.ShopScene, null);
            while (iter.MoveNext())
            {
                yield return iter.Current;
            }

            CloseOtherPanel();
            yield return null;
            GetNewCamera();
            yield return null;
            ShowMainTop(false);
            Singleton<UIManager>.I.CreatePanel<ShopPanel>();
        }

        // The guide callback runs at most once and is cleared, so a later ordinary page switch
        // does not run it again.
        if (ActComplete != null)
        {
            ActComplete();
            ActComplete = null;
        }
		UpdatePlayerIcon();
        yield return null;
    }

    void CloseActivityPanel()
    {
        var panel = Singleton<UIManager>.I.GetPanel<ActivityListPanel>();
        if (panel != null)
        {
            panel.CloseAllPanel();
            Singleton<UIManager>.I.ClosePanel<ActivityListPanel>();
        }
    }

    /// <summary>
    /// Unlike the click handlers, this runs the transition even when the requested page is already
    /// current. It also skips the click and unlock checks.
    /// </summary>
    public void AutoGuide(MainUIFuncType type,System.Action act = null)
    {
        ActComplete = act;
        CurPageType = type;
        UpdateCheckState();
        Singleton<TransitionManager>.I.DoBlackTransition(transitionFunType(CurPageType), null, 1f);
    }

    public void OnClickFunc1(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        // Battle-page panels are closed before the same-page check, so tapping the current battle
        // button still closes them.
        Singleton<UIManager>.I.ClosePanelInBattle();
        if (CurPageType == MainUIFuncType.Battle)
        {
            return;
        }
        CurPageType = MainUIFuncType.Battle;
        UpdateCheckState();
        Singleton<TransitionManager>.I.DoBlackTransition(transitionFunType(CurPageType), null, 1f);
    }

    void OnClickFunc2(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        // Town's panel cleanup, dot refresh and full top bar happen even when already on the town
        // page; only the scene transition is skipped.
        Singleton<UIManager>.I.ClosePanelInTown();
        CommonFunc.I.CheckTownIconDot();
        ShowMainTop(true);

        if (CurPageType == MainUIFuncType.Town)
        {
            return;
        }
        UpdatePower();
        CurPageType = MainUIFuncType.Town;
        UpdateCheckState();
        Singleton<TransitionManager>.I.DoBlackTransition(transitionFunType(CurPageType), null, 1f);
    }

    void OnClickFunc3(GameObject obj)
    {
        // The team button also needs its unlock type _4 to be open. The guild and shop buttons
        // check _5 and _3 in the same way.
        if (!CommonFunc.I.CanClickAtBegin() || !CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType._4)) return;
        if (CurPageType == MainUIFuncType.Team)
        {
            return;
        }
        CurPageType = MainUIFuncType.Team;
        UpdateCheckState();
        Singleton<TransitionManager>.I.DoBlackTransition(transitionFunType(CurPageType), null, 1f);
    }

    void OnClickFunc4(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin() || !CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType._5)) return;
        if (CurPageType == MainUIFuncType.Guild)
        {
            return;
        }
        CurPageType = MainUIFuncType.Guild;
        UpdateCheckState();
        Singleton<TransitionManager>.I.DoBlackTransition(transitionFunType(CurPageType), null, 1f);
    }

    void OnClickFunc5(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin() || !CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType._3)) return;
        if (CurPageType == MainUIFuncType.Shop)
        {
            return;
        }
        CurPageType = MainUIFuncType.Shop;
        UpdateCheckState();
        Singleton<TransitionManager>.I.DoBlackTransition(transitionFunType(CurPageType), null, 1f);

    }

    void OnClickFuncBtn(GameObject obj)
    {
        TipsDlg.I.SetText(ConfigManager.I.GetWord(2));
    }

    void OnClickResBtn(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        Singleton<UIManager>.I.CreatePanel<BagPanel>().UpdateData();
    }

    void OnClickRecharge(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        // Sets the model flag before the VIP mall request; OnClickVIP sends the same request
        // without setting it.
        Singleton<PlayerModel>.I.InitShowRechargePanel = true;
        Singleton<SocketMgr>.I.RequestVipMallList();
    }

    void OnClickVIP(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        Singleton<SocketMgr>.I.RequestVipMallList();
    }

    void OnCLickTiLi(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        CommonFunc.I.BuyTili();
    }

    void OnClickJingLi(GameObject obj)
    {
        if (!CommonFunc.I.CanClickAtBegin()) return;
        CommonFunc.I.BuyJingLi();
    }

    /// <summary>
    /// Clears the new-chat flag before opening the chat panel. Unlike the other handlers it has no
    /// CanClickAtBegin check.
    /// </summary>
    void OnClickTalk(GameObject obj)
    {
        Singleton<PlayerModel>.I.NewChatTip = false;
        Singleton<UIManager>.I.CreatePanel<ChatPanel>().InitData();
    }
}
