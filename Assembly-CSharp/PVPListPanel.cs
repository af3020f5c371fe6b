/*
 * Drives a menu of five PVP mode buttons held in BtnList and indexed by the Type enum. onStart
 * wires each button's click handler, writes its caption, and shows level-lock overlays for four of
 * the modes. Each click handler checks FuncIsOpen first. It then either sends a socket request,
 * leaving this panel open, or closes this panel and opens the mode's own panel.
 */
using UnityEngine;
using Cfg;

public class PVPListPanel : UI_Panel
{
    /// <summary>
    /// The values double as BtnList indices, and Count sizes the array. A new mode needs an entry
    /// placed before Count.
    /// </summary>
    enum Type
    {
        Arena,
        GroupPVP,
        Duobao,
        WorldBoss,
        BloodFight,
        Count
    }

    /// <summary>
    /// The entries must be assigned in the same order as Type, because every lookup indexes the
    /// array by casting a Type value.
    /// </summary>
    public GameObject[] BtnList = new GameObject[(int)Type.Count];

    #region Mono
    /// <summary>
    /// Handlers and captions are set up before the lock overlays, and base.onStart runs last.
    /// </summary>
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = OnClickClose;
        UIEventListener.Get(BtnList[(int)Type.Arena]).onClick = OnClickArena;
        UIEventListener.Get(BtnList[(int)Type.GroupPVP]).onClick = OnClickGroupPvp;
        UIEventListener.Get(BtnList[(int)Type.Duobao]).onClick = OnClickDuobao;
        UIEventListener.Get(BtnList[(int)Type.WorldBoss]).onClick = OnClickWorldBoss;
        UIEventListener.Get(BtnList[(int)Type.BloodFight]).onClick = OnClickBloodFight;
        UpdateLabel(BtnList[(int)Type.Arena], Type.Arena);
        UpdateLabel(BtnList[(int)Type.GroupPVP], Type.GroupPVP);
        UpdateLabel(BtnList[(int)Type.Duobao], Type.Duobao);
        UpdateLabel(BtnList[(int)Type.WorldBoss], Type.WorldBoss);
        UpdateLabel(BtnList[(int)Type.BloodFight], Type.BloodFight);

        UpdateLevOpen();
        
        base.onStart();
    }

    /// <summary>
    /// Covers Arena, GroupPVP, Duobao and WorldBoss but not BloodFight. A locked mode shows its
    /// Lock child, with word 58 formatted with the level from GetOpenLevelbyType. The overlay
    /// depends on FuncIsOpenWithLev, while the click handlers check FuncIsOpen.
    /// </summary>
    private void UpdateLevOpen()
    {
        GameObject ArenaLock = BtnList[(int)Type.Arena].transform.FindChild("Lock").gameObject;
        GameObject GroupPvpLock = BtnList[(int)Type.GroupPVP].transform.FindChild("Lock").gameObject;
        GameObject DuobaoLock = BtnList[(int)Type.Duobao].transform.FindChild("Lock").gameObject;
        GameObject WorldBossLock = BtnList[(int)Type.WorldBoss].transform.FindChild("Lock").gameObject;
        if (!CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.OLT_ARENA))
        {
            ArenaLock.SetActive(true);
            UILabel Lab = ArenaLock.transform.FindChild("Name").GetComponent<UILabel>();
            Lab.text = string.Format(ConfigManager.I.GetWord(58),
                ConfigManager.I.GetOpenLevelbyType(OpenLevelType.OLT_ARENA));
        }
        else
        {
            ArenaLock.SetActive(false);
        }

        if (!CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.OLT_GROUP_PVP))
        {
            GroupPvpLock.SetActive(true);
            UILabel Lab = GroupPvpLock.transform.FindChild("Name").GetComponent<UILabel>();
            Lab.text = string.Format(ConfigManager.I.GetWord(58),
                ConfigManager.I.GetOpenLevelbyType(OpenLevelType.OLT_GROUP_PVP));
        }
        else
        {
            GroupPvpLock.SetActive(false);
        }

        if (!CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.OLT_DUOBAO))
        {
            DuobaoLock.SetActive(true);
            UILabel Lab = DuobaoLock.transform.FindChild("Name").GetComponent<UILabel>();
            Lab.text = string.Format(ConfigManager.I.GetWord(58),
                ConfigManager.I.GetOpenLevelbyType(OpenLevelType.OLT_DUOBAO));
        }
        else
        {
            DuobaoLock.SetActive(false);
        }

        if (!CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.OLT_WORLD_BOSS))
        {
            WorldBossLock.SetActive(true);
            UILabel Lab = WorldBossLock.transform.FindChild("Name").GetComponent<UILabel>();
            Lab.text = string.Format(ConfigManager.I.GetWord(58),
                ConfigManager.I.GetOpenLevelbyType(OpenLevelType.OLT_WORLD_BOSS));
            
        }
        else
        {
            WorldBossLock.SetActive(false);
        }
    }

    /// <summary>
    /// Maps each mode to a fixed word id. A type with no branch, such as Count, leaves the label
    /// text unchanged.
    /// </summary>
    void UpdateLabel(GameObject Obj, Type _type)
    {
        UILabel Lab = Obj.transform.FindChild("Label").GetComponent<UILabel>();
        if (_type == Type.Arena)
            Lab.text = ConfigManager.I.GetWord(530);
        else if (_type == Type.GroupPVP)
            Lab.text = ConfigManager.I.GetWord(533);
        else if (_type == Type.Duobao)
            Lab.text = ConfigManager.I.GetWord(536);
        else if (_type == Type.WorldBoss)
            Lab.text = ConfigManager.I.GetWord(10852);
        else if (_type == Type.BloodFight)
            Lab.text = ConfigManager.I.GetWord(11092);
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    #endregion
    
    /// <summary>
    /// When the mode is not open the click is silently ignored. Otherwise this panel stays open and
    /// the list is requested over the socket.
    /// </summary>
    void OnClickGroupPvp(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_GROUP_PVP))
            return;

        Singleton<SocketMgr>.I.RequestGetGroupPvpList();
    }

    void OnClickArena(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_ARENA))
            return;

        Singleton<SocketMgr>.I.RequestGetArenaList();
    }

    /// <summary>
    /// Opens DuobaoPanel before closing this panel, whereas the blood-fight handler closes this
    /// panel first.
    /// </summary>
    void OnClickDuobao(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_DUOBAO))
            return;

        Singleton<UIManager>.I.CreatePanel<DuobaoPanel>();
        Singleton<UIManager>.I.ClosePanel<PVPListPanel>();
    }

    void OnClickWorldBoss(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_WORLD_BOSS))
            return;
        Singleton<SocketMgr>.I.RequestGetWorldBoss();
    }
    /// <summary>
    /// Needs three things in turn: the mode is open, a BloodFightEvent exists, and that event is
    /// open. The null test must come before is_open is read. Both failures show tip 11092.
    /// </summary>
    void OnClickBloodFight(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_BLOOD_FIGHT))
            return;
        if (Singleton<PlayerModel>.I.BloodFightEvent == null)
        {
            TipsDlg.I.SetText(11092);
            return;
        }
        if (!Singleton<PlayerModel>.I.BloodFightEvent.is_open)
        {
            TipsDlg.I.SetText(11092);
            return;
        }
        Singleton<UIManager>.I.ClosePanel<PVPListPanel>();
        Singleton<UIManager>.I.CreatePanel<BloodFightMainPanel>();
    }

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<PVPListPanel>();
    }
}
