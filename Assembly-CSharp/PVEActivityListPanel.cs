/*
 * A hub panel that lists six PVE activities, each on a button in BtnList. onStart wires every
 * button to its click handler, sets each button's title from ConfigManager words, and then shows
 * or hides each button's "Lock" overlay by the player's level. Each click handler first checks
 * CommonFunc.I.FuncIsOpen and returns silently if the activity is closed. Otherwise it opens the
 * activity's own panel, opens PVEDifficultyPanel in WenZhang or TieKuang mode, or starts a scene
 * transition for Tower. getScrollValue and ScrollList let callers read the list's scroll position
 * and put it back later.
 */
using UnityEngine;


public class PVEActivityListPanel : UI_Panel 
{
    /// <summary>
    /// Each member is an index into BtnList, so the order here must match the order of the buttons
    /// assigned to BtnList; Count is only the array length (6), not a button.
    /// </summary>
    private enum Type
    {
        WenZhang = 0,
        TieKuang,
        GoldBattle,//金币副本
        ExpBattle,//经验副本
        TaiTan,
        Tower,
        Count,
    }

    /// <summary>
    /// Sized by Type.Count; every slot must hold a button with "Label" and "Lock/Name" children,
    /// because onStart, UpdateLabel and UpdateLevOpen look them up without null checks.
    /// </summary>
    public GameObject[] BtnList = new GameObject[(int)Type.Count];



    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = OnClickClose;
        
		UIEventListener.Get(BtnList[(int)Type.WenZhang]).onClick = OnClickWenZhang;
        UIEventListener.Get(BtnList[(int)Type.TieKuang]).onClick = OnClickTieKuang;
        UIEventListener.Get(BtnList[(int)Type.GoldBattle]).onClick = OnClickGold;
        UIEventListener.Get(BtnList[(int)Type.ExpBattle]).onClick = OnClickExp;
        UIEventListener.Get(BtnList[(int)Type.TaiTan]).onClick = OnClickTaiTan;
        UIEventListener.Get(BtnList[(int)Type.Tower]).onClick = OnClickTower;

        UpdateLabel(BtnList[(int)Type.WenZhang], Type.WenZhang);
        UpdateLabel(BtnList[(int)Type.TieKuang], Type.TieKuang);
        UpdateLabel(BtnList[(int)Type.TaiTan], Type.TaiTan);
        UpdateLabel(BtnList[(int)Type.GoldBattle], Type.GoldBattle);
        UpdateLabel(BtnList[(int)Type.TaiTan], Type.TaiTan);
        UpdateLabel(BtnList[(int)Type.Tower], Type.Tower);
        UpdateLabel(BtnList[(int)Type.ExpBattle], Type.ExpBattle);

        // Runs after the titles are set, so locked buttons get their overlay on the first frame
        // the panel is shown.
        UpdateLevOpen();
        base.onStart();
    }

    //滚动条特制
    public float getScrollValue()
    {
        var scrollScrollBar = transform.FindChild("Scroll Bar").GetComponent<UIScrollBar>();
        return scrollScrollBar.value;
    }
    //重制滚动条
    public void ScrollList(float val)
    {
        // Looked up by child name on every call rather than cached, so it works whether or not
        // onStart has run.
        var scrollScrollBar = transform.FindChild("Scroll Bar").GetComponent<UIScrollBar>();
        // Returns early when the bar already has this value, so the scroll view is not re-enabled
        // or repositioned for nothing.
        if (scrollScrollBar.value == val) return;
        scrollScrollBar.value = val;
        // After the bar's value is set, the scroll view is enabled and UpdatePosition is called so
        // the list content moves to match the restored bar position.
        var ScrollView = transform.FindChild("Scroll View").GetComponent<UIScrollView>();
        ScrollView.enabled = true;
        ScrollView.UpdatePosition();
    }

    //setOPenLev
    void UpdateLevOpen()
    {
        GameObject ClickGold = BtnList[(int)Type.GoldBattle].transform.FindChild("Lock").gameObject;
        GameObject ClickExp = BtnList[(int)Type.ExpBattle].transform.FindChild("Lock").gameObject;
        GameObject ClickTaiTan = BtnList[(int)Type.TaiTan].transform.FindChild("Lock").gameObject;
        GameObject ClickTower = BtnList[(int)Type.Tower].transform.FindChild("Lock").gameObject;
        GameObject clickWenZhang = BtnList[(int)Type.WenZhang].transform.FindChild("Lock").gameObject;
        GameObject clickTieKuang = BtnList[(int)Type.TieKuang].transform.FindChild("Lock").gameObject;

        // The same pattern repeats for all six activities: if the level gate is closed, the Lock
        // overlay is shown and its Name label is filled from word 58 with the required level (for
        // example, a required level of 20 is formatted into that word), otherwise the overlay is
        // hidden.
        if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.GOLD_PVE))
        {
            ClickGold.SetActive(true);
            UILabel LabelName1 = ClickGold.transform.FindChild("Name").GetComponent<UILabel>();
            LabelName1.text = string.Format(ConfigManager.I.GetWord(58), ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.GOLD_PVE));
        }
        else
        {
            ClickGold.SetActive(false);
        }
        if(!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.EXP_PVE))
        {
            ClickExp.SetActive(true);
            UILabel LabelName2 = ClickExp.transform.FindChild("Name").GetComponent<UILabel>();
            LabelName2.text = string.Format(ConfigManager.I.GetWord(58), ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.EXP_PVE));
        }
        else
        {
            ClickExp.SetActive(false);
        }
        if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.TAITAN_ACTIVITY))
        {
            ClickTaiTan.SetActive(true);
            UILabel LabelName3 = ClickTaiTan.transform.FindChild("Name").GetComponent<UILabel>();
            LabelName3.text = string.Format(ConfigManager.I.GetWord(58), ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.TAITAN_ACTIVITY));
        }
        else
        {
            ClickTaiTan.SetActive(false);
        }

        if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.TOWER_BATTLE))
        {
            ClickTower.SetActive(true);
            UILabel LabelName3 = ClickTower.transform.FindChild("Name").GetComponent<UILabel>();
            LabelName3.text = string.Format(ConfigManager.I.GetWord(58), ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.TOWER_BATTLE));
        }
        else
        {
            ClickTower.SetActive(false);
        }

        if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.WENZHANG))
        {
            clickWenZhang.SetActive(true);
            UILabel LabelName3 = clickWenZhang.transform.FindChild("Name").GetComponent<UILabel>();
            LabelName3.text = string.Format(ConfigManager.I.GetWord(58), ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.WENZHANG));
        }
        else
        {
            clickWenZhang.SetActive(false);
        }

        if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.TIEKUANG))
        {
            clickTieKuang.SetActive(true);
            UILabel LabelName3 = clickTieKuang.transform.FindChild("Name").GetComponent<UILabel>();
            LabelName3.text = string.Format(ConfigManager.I.GetWord(58), ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.TIEKUANG));
        }
        else
        {
            clickTieKuang.SetActive(false);
        }
    }

    void UpdateLabel(GameObject Obj, Type _type)
    {
        // Picks the title word id by activity: 525 gold, 526 exp, 527 TaiTan, 531 WenZhang, 532
        // TieKuang, 10798 Tower; any other value leaves the label text unchanged.
        UILabel label = Obj.transform.FindChild("Label").GetComponent<UILabel>();
        if (_type == Type.GoldBattle)
        {
            label.text = ConfigManager.I.GetWord(525);
        }
        else if (_type == Type.ExpBattle)
        {
            label.text = ConfigManager.I.GetWord(526);
        }
        else if (_type == Type.TaiTan)
        {
            label.text = ConfigManager.I.GetWord(527);
        }
        else if (_type == Type.WenZhang)
        {
            label.text = ConfigManager.I.GetWord(531);
        }
        else if (_type == Type.TieKuang)
        {
            label.text = ConfigManager.I.GetWord(532);
        }
        else if (_type == Type.Tower)
        {
            label.text = ConfigManager.I.GetWord(10798);
        }
    }
    void OnClickGold(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.GOLD_PVE))
        {
            return;
        }

        // This panel is closed before the next one is created, so the two panels are not open
        // together.
        UIManager.I.ClosePanel<PVEActivityListPanel>();
        UIManager.I.CreatePanel<WeakenPanel>();
    }

    void OnClickExp(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.EXP_PVE))
        {
            return;
        }

        UIManager.I.ClosePanel<PVEActivityListPanel>();
        UIManager.I.CreatePanel<PandoraPanel>();
    }
    void OnClickTaiTan(GameObject obj)
    {

        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.TAITAN_ACTIVITY))
        {
            return;
        }

        UIManager.I.ClosePanel<PVEActivityListPanel>();
        UIManager.I.CreatePanel<ExpeditionPanel>();
    }

    void OnClickActivity4(GameObject obj)
    {
        // Shows the same generic tip, word 2, as OnClickActivity5; neither handler is wired in
        // onStart.
        TipsDlg.I.SetText(ConfigManager.I.GetWord(2));
    }

    void OnClickActivity5(GameObject obj)
    {
        TipsDlg.I.SetText(ConfigManager.I.GetWord(2));
    }
    //文章
    void OnClickWenZhang(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.WENZHANG))
        {
            return;
        }

		// Entry is allowed either when the server data marks WenZhang open or when the tutorial
		// holds template 16. This list panel stays open underneath the difficulty panel, and
		// UpdateWenZhang fills the new panel with WenZhang rows.
		if (Singleton<PlayerModel>.I.WenzhangData.is_open || Singleton<TutorialManager>.I.hasTemplateId(16))
        {
            UIManager.I.CreatePanel<PVEDifficultyPanel>().UpdateWenZhang();
        }
        else
        {
            // Tip 447 is passed as a number here, not through ConfigManager.I.GetWord as in other
            // handlers.
            TipsDlg.I.SetText(447);
        }
    }
    //铁匠
    void OnClickTieKuang(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.TIEKUANG))
        {
            return;
        }

        // Same gate as WenZhang, but it uses TieKuangData and tutorial template 17, and fills the
        // difficulty panel with TieKuang rows.
        if (Singleton<PlayerModel>.I.TieKuangData.is_open || Singleton<TutorialManager>.I.hasTemplateId(17))
        {
            UIManager.I.CreatePanel<PVEDifficultyPanel>().UpdateTieKuang();
        }
        else
        {
            TipsDlg.I.SetText(447);
        }
    }

    void OnClickTower(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.TOWER_BATTLE))
        {
            return;
        }

		// Tower leaves through a black scene transition instead of opening a panel, and this list
		// is not closed here.
		Singleton<TransitionManager>.I.DoBlackTransition(CommonFunc.I.transitionSceneToTower(),null,1.0f);
	}

    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<PVEActivityListPanel>();
    }
}
