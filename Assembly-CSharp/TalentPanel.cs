/*
 * Draws the talent tree for one talent group at a time; the left and right buttons page between
 * groups, and a row of dots marks the current page. Each page rebuild destroys the previous slots,
 * creates a three-column grid with one row per depth, and places a talent prefab in the slot given
 * by each config's depth and col. The prefab's look and click handler depend on whether the player
 * owns the talent. A click stores CurClickObj and opens TalentInfoPanel in unlock or upgrade mode,
 * and UpdateSocketData later redraws that same object after a server reply. CurGroupsEntry is used
 * both as a config entry and, minus one, as an index into the dots and group list, so groups are
 * expected to be numbered 1 to the group count.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Cfg;
using Common;
using Msg.ClientMessage;
using Net;

public class TalentPanel : UI_Panel
{

    /// <summary>
    /// ShowBackImg switches only the first two of these.
    /// </summary>
    public GameObject[] backImg = new GameObject[3];

    public GameObject TX_GUI_TianfuJiesuo;

    /// <summary>
    /// Maps each depth row index to its three slot objects, with columns 0 to 2.
    /// </summary>
    Dictionary<int, List<GameObject>> TalentObjCache = new Dictionary<int, List<GameObject>>();

    List<Cfg.TalentGroup> TalentGroupCfgs = new List<Cfg.TalentGroup>();
    List<Cfg.Talent> TalentCfgs = new List<Cfg.Talent>();

    /// <summary>
    /// Starts at 1. It is used both as a config entry and, minus one, as a list index.
    /// </summary>
    private int CurGroupsEntry = 1;

    public GameObject  PointPerfab;
    public GameObject TalentPerfab;
    public GameObject TalentSlotPerfab;

    private GameObject TalentRoot;
    private UIScrollView DragPanel;

    List<GameObject> PointCache = new List<GameObject>();

    /// <summary>
    /// The talent object last clicked; UpdateSocketData redraws it.
    /// </summary>
    GameObject CurClickObj;

    UILabel TitleLabel;

    public UIToggle[] Toggles = new UIToggle[3];
    /// <summary>
    /// TitleLabel must be found before InitPoint because ShowPoint writes the title. InitTalentCfg
    /// must also run before InitPoint, which sizes the dots from the group list.
    /// </summary>
    public override void onStart()
    {

        CommonFunc.I.ChangeMainUITop(false);

        TitleLabel = transform.FindChild("Title/Label").GetComponent<UILabel>();

        UIEventListener.Get(transform.FindChild("BtnRight").gameObject).onClick = OnClickRight;
        UIEventListener.Get(transform.FindChild("BtnLeft").gameObject).onClick = OnClickLeft;

        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
        TalentRoot = transform.FindChild("Tree/Scroll View/Root").gameObject;

        DragPanel = transform.FindChild("Tree/Scroll View").GetComponent<UIScrollView>();
        InitTalentCfg();

        InitPoint();


        UpdateTalentPanel(1);

        base.onStart();
    }

    public override void OnClose()
    {

        CommonFunc.I.ChangeMainUITop(true);

        base.OnClose();
    }

    /// <summary>
    /// The slot grid has to exist before InitTree places talents into it.
    /// </summary>
    void UpdateTalentPanel(int GroupEntry) {

        InitTreeCache(GroupEntry);
        InitTree(GroupEntry);
    }

    /// <summary>
    /// Destroys every slot object (and the talents parented under them), then builds depth × 3 new
    /// slots. If the group config is missing, the grid is left empty.
    /// </summary>
    void InitTreeCache(int GroupEntry) {
        foreach (KeyValuePair<int, List<GameObject>> obj in TalentObjCache) {
            foreach (GameObject o in obj.Value) {
                UnityEngine.Object.Destroy(o);
            }
        }

        TalentObjCache.Clear();
        Cfg.TalentGroup groupCfg = ConfigManager.I.getByEntry<Cfg.TalentGroup>(GroupEntry);
        if (groupCfg == null) {
            return;
        }

        // Only trees deeper than three rows can be scrolled.
        if (groupCfg.depth > 3) {
            DragPanel.enabled = true;
        } else {
            DragPanel.enabled = false;
        }

        int posIndex = 0;

        for (int i = 0; i < groupCfg.depth; i++) {
            List<GameObject> listObj = new List<GameObject>();
            for (int j = 0; j < 3; j++) {
                GameObject slotObj = CommonFunc.I.CreateNewObject(TalentSlotPerfab, TalentRoot.transform);
                slotObj.name = "PostSlot" + posIndex++;
                // Columns are 193 apart and rows go down by 265. For example, row 1, column 2 sits
                // at (386, -265).
                slotObj.transform.localPosition = new Vector3(j * 193,-i*265, 0);
                listObj.Add(slotObj);
            }
            TalentObjCache.Add(i, listObj);
        }
    }

    /// <summary>
    /// TalentCfgs is not cleared here; onStart is the only caller in this code.
    /// </summary>
    void InitTalentCfg() {
        TalentGroupCfgs.Clear();
        foreach (Cfg.TalentGroup temp in ConfigManager.I.getList<Cfg.TalentGroup>())
        {
            TalentGroupCfgs.Add(temp);
        }

        foreach (Cfg.Talent temp in ConfigManager.I.getList<Cfg.Talent>()) {
            TalentCfgs.Add(temp);
        }
    }

    /// <summary>
    /// Places the dots centred on the root. With 3 groups, positions are -75 + 50 * index, giving
    /// -75, -25 and 25.
    /// </summary>
    void InitPoint() {
        GameObject pointRoot = transform.FindChild("Point").gameObject;

        float pointWidth = 50;
        int Height = TalentGroupCfgs.Count;
        int Index = 0;
        PointCache.Clear();
        for (int i = 0; i < TalentGroupCfgs.Count; i++) {
            GameObject pointObj = CommonFunc.I.CreateNewObject(PointPerfab, pointRoot.transform);
            PointCache.Add(pointObj);
        
             float pos = -Height * pointWidth / 2 +   (pointWidth* Index);
            pointObj.transform.localPosition = new Vector3(pos, 0);

            Index++;
        }
        if (TalentGroupCfgs.Count >= CurGroupsEntry) {
            ShowPoint(CurGroupsEntry - 1);
        }
    }

    /// <summary>
    /// Clears every checkmark, sets the one at index, and updates the title to match.
    /// </summary>
    void ShowPoint(int index) {
        PointCache.ForEach(obj=> {
            obj.transform.FindChild("Checkmark").gameObject.SetActive(false);
        });
        GameObject pointObj = PointCache[index];
        pointObj.transform.FindChild("Checkmark").gameObject.SetActive(true);

        UpdateTalentTitle(index);
    }

    /// <summary>
    /// Looks up the group by list position, not by entry.
    /// </summary>
    void UpdateTalentTitle(int Entry) {
        TitleLabel.text = TalentGroupCfgs[Entry].name;
    }

    /// <summary>
    /// Each talent in the group goes to row depth and column col, so depth must be below the
    /// group's depth and col below 3 for the lookups to succeed.
    /// </summary>
    void InitTree(int GroupEntry)
    {
        ShowBackImg(GroupEntry);

        foreach (var temp in TalentCfgs) {
            if (temp.groupEntry == GroupEntry) {
                List<GameObject> listObj =  TalentObjCache[temp.depth];
                GameObject slotObj = listObj[temp.col];
                GameObject talentObj = CommonFunc.I.CreateNewObject(TalentPerfab, slotObj.transform);
                talentObj.name = "Perfab";

                UpdateTalentData(talentObj, temp);
            }
        }
    }


    /// <summary>
    /// Redraws one talent object. An owned talent shows its level and opens the upgrade view. An
    /// unowned one is greyed out and opens the unlock view. The click data is a player record in
    /// the first case and a config in the second.
    /// </summary>
    void UpdateTalentData(GameObject obj, Cfg.Talent data) {
        UITexture icon = obj.transform.FindChild("Icon").GetComponent<UITexture>();
        UILabel name = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject lev = obj.transform.FindChild("Lev").gameObject;
        UILabel levlabel = lev.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject NeedLev = obj.transform.FindChild("NeedLev").gameObject;
        UILabel NeedLevLabel = NeedLev.transform.FindChild("Label").GetComponent<UILabel>();

        //玩家等级和天赋所需等级显示
        if (data.needPlayerLevel > Singleton<PlayerModel>.I.Level) {
            NeedLev.SetActive(true);
            NeedLevLabel.text = String.Format(ConfigManager.I.GetWord(10623), data.needPlayerLevel);
        }else
            NeedLev.SetActive(false);

        //前置天赋的线
        GameObject perNode = obj.transform.parent.gameObject;


        perNode.transform.FindChild("Sprite").gameObject.SetActive(true);

        //灰化和线状态
        Net.PlayerTalent playerData =  Singleton<PlayerModel>.I.GetPlayerTalent(data.entry);
        // The line is grey when the player does not own this talent.
        UpdateLine(perNode, data, playerData == null? true:false);

        icon.mainTexture = Singleton<ResourceManager>.I.LoadSkillIcon(data.icon);
        name.text = data.name;
 
        if (playerData != null) {
            lev.SetActive(true);
            levlabel.text = playerData.level.ToString();

            UIEventListener.Get(obj).onClick = OnClickUpGrade;
            GUIDataHolder.setData(obj, playerData);

            // An owned talent is still greyed while the player's level is below the required
            // level.
            if (data.needPlayerLevel > Singleton<PlayerModel>.I.Level) {
                icon.shader = ClientDefine.GreyShader;
                name.color = ClientDefine.FontDisableColor;
            } else
            {
                icon.shader = ClientDefine.NormalShader;
                name.color = Color.white;
            }

        } else {
            icon.shader = ClientDefine.GreyShader;
            lev.SetActive(false);
            name.color = ClientDefine.FontDisableColor;
            UIEventListener.Get(obj).onClick = OnClickOpenTalent;
            GUIDataHolder.setData(obj, data);
        }
    }

    /// <summary>
    /// Shows the line up to the prerequisite and sizes it by the depth gap between the two talents.
    /// If the prerequisite config is missing, the line stays visible with its previous size.
    /// </summary>
    void UpdateLine(GameObject obj, Cfg.Talent data, bool _Grey) {
        UITexture line = obj.transform.FindChild("Line").GetComponent<UITexture>();
        if (data.prevEntry > 0) {
            line.gameObject.SetActive(true);
            Cfg.Talent perTalent = ConfigManager.I.getByEntry<Cfg.Talent>(data.prevEntry);
            if (perTalent == null) {
                Debug.LogWarning(" PrevTalent Is Null!");
                return;
            }

            int slotHeight = 126;
            int depthlevel = data.depth - perTalent.depth;


            int addHeight = slotHeight;


            // For a gap of 1 the height is 126. For a gap of 2 it is 2 * 126 + 126 = 378.
            line.height = (depthlevel * addHeight + Math.Max(0, (depthlevel - 1) * slotHeight));

            if (_Grey) {
                line.shader = ClientDefine.GreyShader;
            }
            else {
                line.shader = ClientDefine.NormalShader;
            }

        } else {
            line.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Redraws CurClickObj, so a talent click must come first. newOpen plays the unlock effect on
    /// that object.
    /// </summary>
    public void UpdateSocketData(int _TalentEntry, bool newOpen = false) {
        Cfg.Talent data = ConfigManager.I.getByEntry<Cfg.Talent>(_TalentEntry);
        UpdateTalentData(CurClickObj, data);


        if (newOpen) {
            CommonFunc.I.PlayGUIEffect(TX_GUI_TianfuJiesuo, transform, 2f, CurClickObj.transform);
        }
    }

    void ShowBackImg(int index) {
        Cfg.TalentGroup data = ConfigManager.I.getByEntry< Cfg.TalentGroup>(index);
        if (data == null) {
            return;
        }

        backImg[0].SetActive(false);
        backImg[1].SetActive(false);

        // Pistol, grenade and laser groups use the second background; all other groups use the
        // first.
        if (data.weaponType == WeaponType.WEAPON_PISTOL ||
            data.weaponType == WeaponType.WEAPON_GRENADE ||
            data.weaponType == WeaponType.WEAPON_LASER) {
            backImg[1].SetActive(true);
        } else
            backImg[0].SetActive(true);
        
    }

    /// <summary>
    /// A talent whose config is missing passes this check.
    /// </summary>
    bool CheckPlayerLevel(int entry) {

       Cfg.Talent data =  ConfigManager.I.getByEntry<Cfg.Talent>(entry);

       if (data != null && Singleton<PlayerModel>.I.Level < data.needPlayerLevel) {
            TipsDlg.I.SetText(506);
            return false;
        }

        return true;
    }

    #region - 点击事件 -

    void OnClickClose(GameObject obj) {
        Singleton<UIManager>.I.ClosePanel<TalentPanel>();
    }

    void OnClickTalentTab(GameObject obj) {
        int index = (int)GUIDataHolder.getData(obj);

        InitTree(index);
    }

    void OnClickOpenTalent(GameObject obj) {
        Cfg.Talent data = (Cfg.Talent)GUIDataHolder.getData(obj);

        CurClickObj = obj;
        if (!CheckPlayerLevel(data.entry)) {
            return;
        }

        Singleton<UIManager>.I.CreatePanel<TalentInfoPanel>().OpenTalent(data);
    }

    void OnClickUpGrade(GameObject obj) {

        CurClickObj = obj;
        Net.PlayerTalent data =  (Net.PlayerTalent) GUIDataHolder.getData(obj);

        if (!CheckPlayerLevel(data.entry)) {
            return;
        }

        Singleton<UIManager>.I.CreatePanel<TalentInfoPanel>().UpgradeTalent(data);
    }

    /// <summary>
    /// Stops at entry 1; each step rebuilds the tree and moves the checkmark.
    /// </summary>
    void OnClickLeft(GameObject obj) {
        if (CurGroupsEntry <= 1) {
            return;
        }
        CurGroupsEntry--;

        UpdateTalentPanel(CurGroupsEntry);
        ShowPoint(CurGroupsEntry-1);
    }

    void OnClickRight(GameObject obj) {
        // Stops at the last group, so entries run from 1 to the group count.
        if (CurGroupsEntry >= TalentGroupCfgs.Count) {
            return;
        }

        CurGroupsEntry++;
        UpdateTalentPanel(CurGroupsEntry);

        ShowPoint(CurGroupsEntry-1);
    }
    #endregion
}
