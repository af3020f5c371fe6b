/*
 * Runs a panel where the player puts up to four cards on a timed exploration of one area, picks a
 * free or paid cost mode, starts the run and later collects it. UpdateData reads the area config
 * and the slot record, then shows one of three states: idle, running with a live countdown, or
 * finished and ready to pick up. Chosen card ids live in cardIds, which feeds both the drop
 * preview and the start request. UpdateData must run before the toggle, begin and pick handlers
 * are used, because they read AreaCfg.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using Net;

public class ExplorePanel : UI_Panel
{
    Area AreaCfg;
    KeepOnlineSlot SlotData;
    UILabel TimeLabel;
    /// <summary>
    /// Set true only in UpdateData's running branch; FixedUpdate refreshes the countdown only while
    /// this is true.
    /// </summary>
    bool RefrushTime = false;
    GameObject BeginBtn, PickBtn, ClickMaskObj;
    /// <summary>
    /// Must hold four objects before onStart runs, since each index gets a click handler;
    /// OnSelectCard also reads each slot's index from the fifth character of its name.
    /// </summary>
    public GameObject[] CardSlot = new GameObject[4];
    /// <summary>
    /// Card id per slot, index matching CardSlot; zero marks an empty slot.
    /// </summary>
    int[] cardIds = new int[4];
    /// <summary>
    /// True for the free mode (toggle 1) and false for the paid mode (toggle 2); the free mode
    /// halves the previewed drops.
    /// </summary>
    bool isfree = true;
    DeltaTimer deltatimer = new DeltaTimer(1);
    public override void onStart()
    {
        ClickMaskObj = transform.FindChild("NoClick").gameObject;
        this.BeginBtn = transform.FindChild("ButtonBegin").gameObject;
        this.PickBtn = transform.FindChild("ButtonPick").gameObject;
        UIEventListener.Get(transform.FindChild("ButtonClose").gameObject).onClick = OnClickClose;
        UIEventListener.Get(BeginBtn).onClick = OnClickBegin;
        UIEventListener.Get(PickBtn).onClick = OnClickPick;
        for (int i = 0; i < 4; ++i)
        {
            UIEventListener.Get(CardSlot[i]).onClick = OnSelectCard;
        }
        TimeLabel = transform.FindChild("Time/Label").GetComponent<UILabel>();
        base.onStart();
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    void FixedUpdate()
    {
        // The label is refreshed only on ticks where the timer reports true, not on every fixed
        // step.
        if (deltatimer.Tick(Time.fixedDeltaTime))
        {
            if (RefrushTime && SlotData != null)
            {
                string time = TimeManager.I.GetTime(SlotData.used_time);
                // An empty time string means the run has ended, so refreshing stops and the pick
                // button appears.
                if (string.IsNullOrEmpty(time))
                {
                    RefrushTime = false;
                    TimeLabel.text = string.Empty;
                    PickBtn.SetActive(true);
                    return;
                }
                TimeLabel.text = TimeManager.I.GetTime(SlotData.used_time);
            }
        }
    }
    public void UpdateData(KeepOnlineSlot _SlotData, int AreaEntry)
    {
        // SlotData is stored even when the area is missing, but then nothing else on the panel is
        // refreshed.
        AreaCfg = ConfigManager.I.getByEntry<Area>(AreaEntry);
        SlotData = _SlotData;
        if (AreaCfg == null)
        {
            Debug.LogWarning("AreaEntry Error " + AreaEntry);
            return;
        }
        UILabel label = transform.FindChild("Card/Label").GetComponent<UILabel>();
        label.text = string.Format(ConfigManager.I.GetWord(11050), AreaCfg.koCardMinLevel);

        UpdateCostType();
        GameObject title = transform.FindChild("Frame/Label").gameObject;
        title.GetComponent<UILabel>().text = AreaCfg.name;
        UILabel label1 = transform.FindChild("Time/Cnt").GetComponent<UILabel>();
        // Three cases: no slot record or used_time 0 is idle, an empty time string is finished,
        // and anything else is still running.
        if (_SlotData == null)
        {
            // The full duration is shown in seconds as hh:mm:ss; for example, koDuration 5400
            // shows 01:30:00.
            TimeSpan ts = new TimeSpan(0, 0, AreaCfg.koDuration);
            TimeLabel.text = string.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
            RefrushTime = false;
            PickBtn.SetActive(false);
            BeginBtn.SetActive(true);
            ClickMaskObj.SetActive(false);
            // Without a slot record, no runs are counted as used today, so the full daily count is
            // shown.
            label1.text = AreaCfg.koDayMaxTimes + "/" + AreaCfg.koDayMaxTimes;

            ResetCardSlot();
        }
        else
        {
            if (_SlotData.used_time == 0)
            {
                TimeSpan ts = new TimeSpan(0, 0, AreaCfg.koDuration);
                TimeLabel.text = string.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
                RefrushTime = false;
                PickBtn.SetActive(false);
                BeginBtn.SetActive(true);
                ClickMaskObj.SetActive(false);
                // The remaining runs are the maximum minus day_times; for example, a max of 5 with
                // 2 used shows "3/5".
                label1.text = (AreaCfg.koDayMaxTimes - _SlotData.day_times) + "/" + AreaCfg.koDayMaxTimes;
                ResetCardSlot();
            }
            else if (string.IsNullOrEmpty(TimeManager.I.GetTime(_SlotData.used_time)))
            {
                TimeLabel.text = string.Empty;
                RefrushTime = false;
                PickBtn.SetActive(true);
                BeginBtn.SetActive(false);
                InitCardSlot();
                ClickMaskObj.SetActive(true);
                label1.text = (AreaCfg.koDayMaxTimes - _SlotData.day_times) + "/" + AreaCfg.koDayMaxTimes;
            }
            else
            {
                TimeLabel.text = TimeManager.I.GetTime(_SlotData.used_time);
                RefrushTime = true;
                PickBtn.SetActive(false);
                BeginBtn.SetActive(false);
                ClickMaskObj.SetActive(true);
                InitCardSlot();
                label1.text = (AreaCfg.koDayMaxTimes - _SlotData.day_times) + "/" + AreaCfg.koDayMaxTimes;
            }

        }
        // The drop preview is rebuilt in every case, after the cost mode and card slots have been
        // set.
        UpdateDrop();
    }
    /// <summary>
    /// Stores the card model, or null, on the slot object so that OnSelectCard can tell a filled
    /// slot from an empty one.
    /// </summary>
    private void UpdateCard(GameObject Obj, CardModel data)
    {
        GameObject obj = Obj.transform.FindChild("Card").gameObject;
        if (data == null)
        {
            GUIDataHolder.setData(Obj, null);
            obj.SetActive(false);
            return;
        }
        GUIDataHolder.setData(Obj, data);
        obj.SetActive(true);
        UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite frame = obj.transform.FindChild("Frame").GetComponent<UISprite>();
        UISprite jobIcon = obj.transform.FindChild("Job").GetComponent<UISprite>();
        icon.spriteName = data.CfgCard.icon;
        CommonFunc.I.SetCubeFrameColor(frame, data.CfgCard.rarity, ObjectType.Card);
        CommonFunc.I.SetJobName(jobIcon, data.CfgCard.weaponType, null);
    }
    private void ResetCardSlot()
    {
        for (int i = 0; i < 4; i++)
        {
            UpdateCard(CardSlot[i], null);
            cardIds[i] = 0;
        }
    }
    /// <summary>
    /// Slot position follows the order of SlotData.cardids. An id with no matching card leaves that
    /// slot untouched, but the position still moves on.
    /// </summary>
    private void InitCardSlot()
    {
        if (SlotData.cardids == null)
        {
            return;
        }
        int pos = 0;
        foreach (int item in SlotData.cardids)
        {
            CardModel card = PlayerModel.I.GetCardById(item);
            if (card != null)
            {
                GameObject slot = CardSlot[pos];
                cardIds[pos] = card.NetCard.cardid;
                UpdateCard(slot, card);
            }
            pos++;
        }
    }
    /// <summary>
    /// Maps the number of filled slots to a drop multiplier; zero cards gives 0, which UpdateDrop
    /// treats as no drops.
    /// </summary>
    private float CardCntParam()
    {
        int count = 0;
        for (int i = 0; i < 4; i++)
        {
            if (cardIds[i] > 0)
                count++;
        }
        switch (count)
        {
            case 1: return 0.2f;
            case 2: return 0.35f;
            case 3: return 0.5f;
            case 4: return 1f;
        }
        return 0;
    }

    string getQuestDesc()
    {
        if (AreaCfg == null)
            return string.Empty;
        else
        {
            // The word id is offset by the area entry: entry 1 reads word 11056, and entry 3 reads
            // 11058.
            return ConfigManager.I.GetWord(11056 + AreaCfg.entry - 1);
        }
    }
    private void UpdateDrop()
    {
        GameObject Exp = transform.FindChild("Drop/Item1").gameObject;
        GameObject Jewel = transform.FindChild("Drop/Item2").gameObject;
        UILabel Cnt1 = Exp.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel Cnt2 = Jewel.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel LabelTip = transform.FindChild("Drop/LabelTip").GetComponent<UILabel>();

        // Example: koDropExp 100 in free mode with four cards gives 50 × 1, shown as "40~60"
        // (±20%, truncated to int).
        float exp = isfree ? AreaCfg.koDropExp * 0.5f : AreaCfg.koDropExp;
        float jewel = isfree ? AreaCfg.koDropStone * 0.5f : AreaCfg.koDropStone;
        // With no cards, both counts show 0 and the method returns before the tip text and colors
        // are updated.
        if (CardCntParam() == 0)
        {
            Cnt1.text = "0";
            Cnt2.text = "0";
            return;
        }
        exp = CardCntParam() * exp;
        int expmax = (int)(exp * 1.2f);
        int expmin = (int)(exp * 0.8f);
        Cnt1.text = expmin + "~" + expmax;
        jewel = CardCntParam() * jewel;
        int jewelmax = (int)(jewel * 1.2f);
        int jewelmin = (int)(jewel * 0.8f);
        Cnt2.text = jewelmin + "~" + jewelmax;
        LabelTip.text = getQuestDesc();
        if (isfree)
        {
            Cnt1.color = Color.white;
            Cnt2.color = Color.white;
        }
        else
        {
            Cnt1.color = ClientDefine.Golden;
            Cnt2.color = ClientDefine.Golden;
        }
    }
    /// <summary>
    /// Sets the toggles from the slot's is_free flag, or to free when there is no slot. It then
    /// tags the toggles 1 and 2 for OnClickSelType and fills in the cost labels.
    /// </summary>
    private void UpdateCostType()
    {
        GameObject toggleObj1 = transform.FindChild("Type/Toggle1").gameObject;
        GameObject toggleObj2 = transform.FindChild("Type/Toggle2").gameObject;
        UIToggle toggle1 = toggleObj1.GetComponent<UIToggle>();
        UIToggle toggle2 = toggleObj2.GetComponent<UIToggle>();
        if (SlotData != null)
        {
            if (SlotData.is_free)
            {
                isfree = true;
                toggle1.value = true;
                toggle2.value = false;
            }
            else
            {
                isfree = false;
                toggle1.value = false;
                toggle2.value = true;
            }
        }
        else
        {
            isfree = true;
            toggle1.value = true;
            toggle2.value = false;
        }
        GUIDataHolder.setData(toggleObj1, 1);
        GUIDataHolder.setData(toggleObj2, 2);
        UIEventListener.Get(toggleObj1).onClick = OnClickSelType;
        UIEventListener.Get(toggleObj2).onClick = OnClickSelType;
        toggleObj1.transform.FindChild("Cost1/Cost").GetComponent<UILabel>().text = AreaCfg.koNeedTili.ToString();
        toggleObj2.transform.FindChild("Cost1/Cost").GetComponent<UILabel>().text = AreaCfg.koNeedTili.ToString();
        // Both modes show the stamina cost, and only the paid mode also shows the diamond cost.
        toggleObj2.transform.FindChild("Cost2/Cost").GetComponent<UILabel>().text = AreaCfg.koDiamondCost.ToString();
    }
    public void UpdateSocketStart()
    {
        UIManager.I.ClosePanel<ExplorePanel>();
    }
    /// <summary>
    /// Reloads the slot for the same area from the player model and redraws the panel; the local
    /// variable hides the field until UpdateData stores it.
    /// </summary>
    public void UpdateSocketEnd()
    {
        KeepOnlineSlot SlotData = PlayerModel.I.GetKeepOnlineSlot(AreaCfg.entry);
        this.UpdateData(SlotData, AreaCfg.entry);
    }
    /// <summary>
    /// Always returns four ids, zeros included, so each id keeps its slot position.
    /// </summary>
    List<int> GetSlotList()
    {
        List<int> gids = new List<int>();
        for (int i = 0; i < 4; i++)
        {
            gids.Add(this.cardIds[i]);
        }
        return gids;
    }
    bool SlotAllNull() {
        for (int i = 0; i < 4; i++)
        {
            if (this.cardIds[i] > 0) {
                return false;
            }
        }
        return true;
    }
    private void OnClickSelType(GameObject obj)
    {
        int type = (int)GUIDataHolder.getData(obj);
        isfree = (type == 1);
        UpdateDrop();
    }

    private void OnSelectCard(GameObject obj)
    {
        // A name such as "Slot3" gives index 2.
        int subIndex = Convert.ToInt32(obj.name.Substring(4, 1)) - 1;
        CardModel cardModel = (CardModel)GUIDataHolder.getData(obj);
        // Clicking a filled slot empties it; clicking an empty slot opens the card picker.
        if (cardModel != null)
        {
            cardIds[subIndex] = 0;
            UpdateCard(obj, null);
            UpdateDrop();
        }
        else
        {
            HeroBagPanel panel = UIManager.I.CreatePanel<HeroBagPanel>();
            // The picker gets the area's minimum card level and the current slot ids. Its callback
            // uses only the first returned id.
            panel.UpdateSelectData(1, HeroBagPanel.PanelOpenType.Explore, AreaCfg.koCardMinLevel, false, GetSlotList());
            panel.OnOKAct = (List<int> _datas) =>
            {
                CardModel card = PlayerModel.I.GetCardById(_datas[0]);
                cardIds[subIndex] = card.NetCard.cardid;
                UpdateCard(obj, card);
                UpdateDrop();
            };
        }
    }
    private void OnClickBegin(GameObject obj)
    {
        // A run needs at least one card and enough stamina; if stamina is short, the buy-stamina
        // flow opens instead of sending a request.
        if (SlotAllNull())
        {
            TipsDlg.I.SetText(11099);
            return;
        }
        if (AreaCfg != null) {
            if (PlayerModel.I.Stamina.generateVal < AreaCfg.koNeedTili) {
                CommonFunc.I.BuyTili();
                return;
            }
        }
        // Sends the area entry, the cost mode and all four slot ids, including empty zeros.
        SocketMgr.I.RequestKeepOnlineStart(AreaCfg.entry, isfree, GetSlotList());
    }
    private void OnClickPick(GameObject obj)
    {
        SocketMgr.I.RequestKeepOnlineEnd(AreaCfg.entry);
    }
    private void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<ExplorePanel>();
    }
}
