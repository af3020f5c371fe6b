/*
 * Runs a three-tab equipment upgrade screen for strengthening, refining and evolving one piece of
 * equipment. InitPanel stores the equipment in CurData and a snapshot in DataCache, then sets
 * Page, which shows one tab and fills its current-versus-next preview and its cost slots. Each
 * preview builds a separate EquipModel with one level raised and calls Setup on it. Each cost
 * routine draws its slots through UpdateCost and stores in HaveEnoughRes whether every shown cost
 * is affordable; the action buttons check that flag before sending a socket request. When the
 * server replies, the matching receive method reloads the equipment from PlayerModel, pops the
 * stat change against DataCache, retakes the snapshot and redraws the tab. onStart must run before
 * InitPanel, because Page uses the labels and cost roots that onStart caches.
 */
using UnityEngine;
using System.Collections;

public class EquipDevelopPanel : UI_Panel
{
    /// <summary>
    /// Tab identifiers. Their integer values are also used as indices into PanelObjs and TabObjs.
    /// </summary>
    [HideInInspector]
    public enum PanelType
    {
        Strength = 0,
        Refine = 1,
        Evol = 2,
        /// <summary>
        /// Count is not a tab. It only sizes the per-tab arrays, and the Page setter has no branch
        /// for it.
        /// </summary>
        Count = 3,
    }

    /// <summary>
    /// One root object per tab, indexed by PanelType. The Page setter keeps exactly one of the
    /// three active.
    /// </summary>
    public GameObject[] PanelObjs = new GameObject[(int)PanelType.Count];
    public GameObject[] TabObjs = new GameObject[(int)PanelType.Count];
    /// <summary>
    /// Fixed pool of milestone icons for the strengthen tab. UpdateStrengthLevStep lights at most
    /// MaxLevs of them, one for each matching config row, in list order.
    /// </summary>
    public GameObject[] StrengthLevs = new GameObject[MaxLevs];
    public GameObject RefineStar;
    /// <summary>
    /// Effect prefab shown on a critical strengthen result or a critical stage result. Both are
    /// played under the "EffectRoot" child.
    /// </summary>
    public GameObject CritialEffect;
    /// <summary>
    /// The strengthen and refine receive handlers play these effect prefabs. playEvolAnim reuses
    /// the break effect after its flying effects.
    /// </summary>
    public GameObject TX_GUI_WeaponIntensifyPanel;
    public GameObject TX_GUI_WeaponBreakPanel;
    public GameObject TX_GUI_WeaponGodPanel_God_Quest_1_5;

    /// <summary>
    /// These hold the evolve-tab cost slots filled by the last UpdateEvolCost or
    /// UpdateEvolStageCost call. A slot that was not used is null. playEvolAnim launches one flying
    /// effect from each slot that is not null.
    /// </summary>
    GameObject EvolCostObj1;
    GameObject EvolCostObj2;
    GameObject EvolCostObj3;

    /// <summary>
    /// Row template for the AddInfo popup list. Strengthen rows use its "Sprite" child as the
    /// marker and refine rows use "Sprite1".
    /// </summary>
    public GameObject LabelPerfab;

    /// <summary>
    /// Curpage is the tab last chosen through Page. CurData is the equipment being upgraded.
    /// DataCache is a GetNewData snapshot taken before each operation, so PopEquipAttributeChange
    /// can compare the new state with the old one.
    /// </summary>
    PanelType Curpage;
    EquipModel CurData;
    EquipModel DataCache;

    /// <summary>
    /// Cost roots for tabs 1, 2 and 3. Each has children "1", "2" and "3", which are individual
    /// cost slots that are hidden until UpdateCost activates them.
    /// </summary>
    GameObject CostObj1;
    GameObject CostObj2;
    GameObject CostObj3;
    GameObject EvoInfoExObj;
    /// <summary>
    /// Only used when closing in the team scene, where it is passed back to
    /// EquipInfoPanel.OpenOnTeam.
    /// </summary>
    CardModel EquipCard;

    /// <summary>
    /// Written by the most recent cost update. It is true only when every cost slot that update
    /// filled is affordable. Every action button reads it, so it reflects whichever tab's costs
    /// were drawn last.
    /// </summary>
    bool HaveEnoughRes = false;
    UILabel CostTitleLabel;
    GameObject AddInfoObj;
    /// <summary>
    /// True when the tab last refreshed has no next level. The strengthen, refine and evolve
    /// previews set it. The stage preview leaves it unchanged.
    /// </summary>
    bool MaxEquip = false;
    /// <summary>
    /// Only UpdateEvolCost sets this to true, and only when the equipment level reaches the evolve
    /// row's needLevel. A strengthen reply resets it to false, so the evolve tab has to recompute
    /// it before the evolve button passes.
    /// </summary>
    bool NeedEvoLev = false;

    /// <summary>
    /// Also sizes StrengthLevs when the field is initialised, so changing it changes how many
    /// milestone icons are expected.
    /// </summary>
    public const int MaxLevs = 5;

    /// <summary>
    /// Switching tabs always clears every cost slot on all three tabs first, and the chosen tab
    /// then redraws only the slots it needs. Setting Count only clears the costs and shows nothing
    /// new.
    /// </summary>
    public PanelType Page
    {
        set
        {
            Curpage = value;
            ResetCost();
            if (Curpage == PanelType.Strength)
            {
                PanelObjs[(int)PanelType.Strength].SetActive(true);
                PanelObjs[(int)PanelType.Refine].SetActive(false);
                PanelObjs[(int)PanelType.Evol].SetActive(false);

                UpdateStrengthData();
                CostTitleLabel.text = ConfigManager.I.GetWord(612);
                // Setting the toggle in code keeps the tab highlight in step when the page is
                // changed programmatically, for example by InitPanel or by the equipment-switch
                // callback.
                TabObjs[(int)PanelType.Strength].GetComponent<UIToggle>().value = true;
            }
            else if (Curpage == PanelType.Refine)
            {
                PanelObjs[(int)PanelType.Strength].SetActive(false);
                PanelObjs[(int)PanelType.Refine].SetActive(true);
                PanelObjs[(int)PanelType.Evol].SetActive(false);
                UpdateRefineData();
                CostTitleLabel.text = ConfigManager.I.GetWord(613);
                TabObjs[(int)PanelType.Refine].GetComponent<UIToggle>().value = true;
            }
            else if (Curpage == PanelType.Evol)
            {
                PanelObjs[(int)PanelType.Strength].SetActive(false);
                PanelObjs[(int)PanelType.Refine].SetActive(false);
                PanelObjs[(int)PanelType.Evol].SetActive(true);
                UpdateEvolData();
                CostTitleLabel.text = ConfigManager.I.GetWord(614);
                // The evolve tab has no milestone list, so the AddInfo popup is closed here. The
                // strengthen and refine tabs leave it as it was.
                AddInfoObj.SetActive(false);
                TabObjs[(int)PanelType.Evol].GetComponent<UIToggle>().value = true;
            }
        }
    }

    #region UI_Panel

    /// <summary>
    /// Every handler is bound by child path. If a path does not match the prefab, FindChild returns
    /// null and the .gameObject access throws before base.onStart runs.
    /// </summary>
    public override void onStart()
    {
        // The main UI top bar is hidden while this panel is open. OnClickClose turns it back on
        // outside the team scene.
        CommonFunc.I.ChangeMainUITop(false);

        UIEventListener.Get(transform.FindChild("BtnCancel").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("BtnGroup/Btn1").gameObject).onClick = OnClickStrengthTab;
        UIEventListener.Get(transform.FindChild("BtnGroup/Btn2").gameObject).onClick = OnClickRefineTab;
        UIEventListener.Get(transform.FindChild("BtnGroup/Btn3").gameObject).onClick = OnClickEvolTab;
        UIEventListener.Get(transform.FindChild("Type1/Btn").gameObject).onClick = OnClickStrengthBtn;
        UIEventListener.Get(transform.FindChild("Type1/BtnOneKey").gameObject).onClick = OnClickOneKeyStrengthBtn;
        UIEventListener.Get(transform.FindChild("Type2/Btn").gameObject).onClick = OnClickRefineBtn;
        UIEventListener.Get(transform.FindChild("Type3/Btn").gameObject).onClick = OnClickEvolStageBtn;
        UIEventListener.Get(transform.FindChild("Type3/BtnStar").gameObject).onClick = OnClickEvolBtn;
        UIEventListener.Get(transform.FindChild("Type1/ViewBtn").gameObject).onClick = OnCLickViewStrengthLev;
        UIEventListener.Get(transform.FindChild("Type2/ViewBtn").gameObject).onClick = OnCLickViewRefineLev;
        UIEventListener.Get(transform.FindChild("Type3/AttributeStage/BtnExView").gameObject).onClick = OnClickViewEvoAddEx;
        // Cached because both the view button and this popup's own close button toggle it, and
        // ShowEvoAddEx fills its labels.
        EvoInfoExObj = transform.FindChild("Type3/EvoInfoEx").gameObject;
        UIEventListener.Get(EvoInfoExObj.transform.FindChild("BtnClose").gameObject).onClick = OnClickCloseViewEvoAddEx;
        // These references must be set before the first Page assignment, because ResetCost and the
        // Page setter use them without null checks.
        CostTitleLabel = transform.FindChild("Frame/Label").GetComponent<UILabel>();
        CostObj1 = transform.FindChild("Type1/Cost").gameObject;
        CostObj2 = transform.FindChild("Type2/Cost").gameObject;
        CostObj3 = transform.FindChild("Type3/Cost").gameObject;

        AddInfoObj = transform.FindChild("AddInfo").gameObject;
        UIEventListener.Get(AddInfoObj.transform.FindChild("Close").gameObject).onClick = OnCLickCloseViewObj;

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    #endregion

    #region Update UI
    /// <summary>
    /// The pedestal and background textures are chosen from EquipStar. CurData and DataCache are
    /// assigned before Page because every tab update reads CurData. _first is true only for the
    /// external call; the equipment-switch callback passes false, so the callback is not registered
    /// again on each switch.
    /// </summary>
    public void InitPanel(EquipModel _data, PanelType _type, CardModel _EquipCard = null, bool _first = true)
    {
        EquipCard = _EquipCard;
        var DiZhuo = transform.FindChild("BK/DiZhuo").GetComponent<UITexture>();
        var BgTex = transform.FindChild("BK/Img").GetComponent<UITexture>();
        var DizhuoPath = CommonFunc.I.GetDiZuoStr(_data.EquipStar);
        DiZhuo.mainTexture = ResourceManager.I.LoadFakeImg(DizhuoPath);
        DiZhuo.MakePixelPerfect();
        var BgPath = CommonFunc.I.GetBgStr(_data.EquipStar);

        BgTex.mainTexture = ResourceManager.I.LoadFakeImg(BgPath);
        CurData = _data;
        // Snapshot used as the "before" state for the next attribute-change popup.
        DataCache = CurData.GetNewData();
        // Assigning Page redraws the whole tab for the new data, including costs and
        // HaveEnoughRes.
        Page = _type;
        UpdateEquipPerfab();
        if (_first == true)
        {
            RegisterChangeEvent();
        }
    }

    /// <summary>
    /// Hands the current equipment and a callback to the ChangeEqu component. When another
    /// equipment is picked, the panel re-initialises on the same tab. The final argument tells the
    /// component whether the refine tab is showing.
    /// </summary>
    void RegisterChangeEvent()
    {
        var Script = transform.FindChild("ChangeEqu").GetComponent<ChangeEquScript>();
        if (Script != null)
        {
            Script.UpdateData(CurData, (_newData) =>
            {
                if (Curpage == PanelType.Refine)
                {
                    // On the refine tab a switch is applied only if GetEquipRefine returns true
                    // for CurData's entry. Otherwise the panel keeps its current equipment.
                    if (ConfigManager.I.GetEquipRefine(CurData.CfgEquip.entry))
                        InitPanel(_newData, Curpage, null, false);
                }
                else
                {
                    InitPanel(_newData, Curpage, null, false);
                }
            }, Curpage == PanelType.Refine ? true : false);
        }
    }

    void UpdateEquipPerfab()
    {
        // Redraws the large equipment display from CurData. Each receive handler calls this after
        // reloading CurData.
        transform.FindChild("EquipPerfab").GetComponent<EquipPerfabScript>().UpdateData(CurData);
    }
    /// <summary>
    /// Draws one cost slot and returns whether the player can pay it. Money is compared with
    /// PlayerModel.Money. An item shows "owned/needed" coloured green or red; for example, needing
    /// 5 while holding 3 gives red "3[-]/5" and returns false. Equipment needs exactly one copy.
    /// </summary>
    bool UpdateCost(GameObject obj, int Entry, int CostNum, ObjectType _type)
    {
        var SpriteObj = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
        var NumLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
        var UITexChip = obj.transform.FindChild("Chip").gameObject;
        // The chip texture starts hidden for every type. Only the item branch passes it to
        // SetItemIcon.
        UITexChip.SetActive(false);
        // The slot is reactivated here because ResetCostObj and the cost routines hide all slots
        // first.
        obj.SetActive(true);
        var Ishave = false;
        if (_type == ObjectType.Money)
        {
            SpriteObj.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            SpriteObj.spriteName = ClientDefine.MoneyIcon;
            NumLabel.text = CostNum.ToString();
            CommonFunc.I.SetItemGetWayInfo(obj, _type, CostNum);
            // Having exactly the cost counts as enough: with 1000 money and a cost of 1000 the
            // label stays white and the result is true.
            if (PlayerModel.I.Money >= CostNum)
            {
                NumLabel.color = Color.white;
                Ishave = true;
            }
            else
            {
                Ishave = false;
                NumLabel.color = ClientDefine.FontRedColor;
            }
        }
        else if (_type == ObjectType.Item)
        {
            var FrameSprite = obj.transform.FindChild("frame").GetComponent<UISprite>();
            var Temp = ConfigManager.I.getByEntry<Cfg.Item>(Entry);
            // An unknown item entry returns false, which makes HaveEnoughRes false and blocks the
            // action.
            if (Temp == null)
            {
                return false;
            }
            CommonFunc.I.SetItemGetWayInfo(obj, _type, Temp);
            CommonFunc.I.SetItemIcon(SpriteObj, UITexChip, Temp);
            CommonFunc.I.SetCubeFrameColor(FrameSprite, Temp.rarity, ObjectType.Item);
            var TempModel = PlayerModel.I.GetItemByEntry(Entry);
            // If the item is not in the bag at all, it is shown as a red zero against the required
            // count.
            if (TempModel == null)
            {
                Ishave = false;
                NumLabel.text = ClientDefine.FontRedColorStr + "0[-]/" + CostNum;
            }
            else
            {
                if (TempModel.NetItem.count >= CostNum)
                {
                    Ishave = true;
                    NumLabel.text = ClientDefine.FontGreenColorStr + TempModel.NetItem.count + "[-]/" + CostNum;
                }
                else
                {
                    Ishave = false;
                    NumLabel.text = ClientDefine.FontRedColorStr + TempModel.NetItem.count + "[-]/" + CostNum;
                }
            }

        }
        else if (_type == ObjectType.Equip)
        {
            var FrameSprite = obj.transform.FindChild("frame").GetComponent<UISprite>();
            var Temp = ConfigManager.I.getByEntry<Cfg.Equipment>(Entry);
            if (Temp == null)
            {
                return false;
            }
            CommonFunc.I.SetItemGetWayInfo(obj, _type, Temp);
            SpriteObj.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            SpriteObj.spriteName = Temp.icon;
            CommonFunc.I.SetCubeFrameColor(FrameSprite, Temp.starLv, ObjectType.Equip);
            // The owned count comes from PlayerModel with CurData passed in. It is shown against a
            // fixed requirement of one.
            var Cnt = PlayerModel.I.GetEquipCntByEntry(Entry, true, CurData);
            if (Cnt <= 0)
            {
                NumLabel.text = "[ff6464]" + Cnt + "[-]/1";
                Ishave = false;
            }
            else
            {
                Ishave = true;
                NumLabel.text = "[00ff00]" + Cnt + "[-]/1";
            }
        }
        return Ishave;
    }
    /// <summary>
    /// Rebuilds the AddInfo popup for the given tab. Both titles are hidden and the grid is
    /// emptied, then one row is created for each config row whose equipmentEntry matches CurData. A
    /// row is green when it has been reached and grey when it has not. Passing Evol only clears the
    /// list.
    /// </summary>
    void UpdateAddList(PanelType _type)
    {
        var Grid = AddInfoObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        var TitleLabel = AddInfoObj.transform.FindChild("Label").GetComponent<UILabel>();
        var TitleLabel1 = AddInfoObj.transform.FindChild("Label1").GetComponent<UILabel>();
        TitleLabel.gameObject.SetActive(false);
        TitleLabel1.gameObject.SetActive(false);
        CommonFunc.I.DeleteChildItem(Grid.transform);
        if (_type == PanelType.Strength)
        {
            // The milestone icons on the tab itself are refreshed together with the popup list.
            UpdateStrengthLevStep();
            TitleLabel.gameObject.SetActive(true);
            //加载出建议强化列表
            foreach (Cfg.EquipStrengthen item in ConfigManager.I.getList<Cfg.EquipStrengthen>())
            {
                if (item.equipmentEntry == CurData.CfgEquip.entry)
                {
                    GameObject Tempobj = CommonFunc.I.CreateNewObject(LabelPerfab, Grid.transform);
                    var label = Tempobj.transform.FindChild("Label").GetComponent<UILabel>();
                    var arrow = Tempobj.transform.FindChild("Sprite").GetComponent<UITexture>();
                    arrow.gameObject.SetActive(true);
                    
                    string Val = string.Empty;

					// Only the first positive bonus among hp, attack and defense is shown. If none
					// is positive, Val stays empty and the row shows only the level.
					if (item.hpAdd > 0) {
						Val = ConfigManager.I.GetWord (617) + "+" + item.hpAdd;
					} else if (item.attackAdd > 0) {
						Val = ConfigManager.I.GetWord (22) + "+" + item.attackAdd;
					} else if (item.defenseAdd > 0) {
						Val = ConfigManager.I.GetWord (23) + "+" + item.defenseAdd;
					}

                    label.text = string.Format(ConfigManager.I.GetWord(610), item.level, Val);
                    // A row counts as reached once the equipment level is at least the row's
                    // level. For example, level 20 lights rows for levels 10 and 20 but not 30.
                    if (CurData.NetEquip.level >= item.level)
                    {
                        arrow.shader = ClientDefine.NormalShader;
                        label.color = ClientDefine.FontGreenColor;
                    }
                    else
                    {
                        arrow.shader = ClientDefine.GreyShader;
                        label.color = ClientDefine.FontDisableColor;
                    }
                }
            }
        }
        else if (_type == PanelType.Refine)
        {
            TitleLabel1.gameObject.SetActive(true);
            UpdateRefineLevStep();
            foreach (Cfg.EquipRefine item in ConfigManager.I.getList<Cfg.EquipRefine>())
            {
                if (item.equipmentEntry == CurData.CfgEquip.entry)
                {
                    GameObject Tempobj = CommonFunc.I.CreateNewObject(LabelPerfab, Grid.transform);
                    var label = Tempobj.transform.FindChild("Label").GetComponent<UILabel>();
                    var arrow = Tempobj.transform.FindChild("Sprite1").GetComponent<UITexture>();
                    arrow.gameObject.SetActive(true);
                    var CurAdd = CommonFunc.I.GetEquipRefineAdd(item);
                    label.text = string.Format(ConfigManager.I.GetWord(609), item.refineLv, CurAdd);
                    if (CurData.NetEquip.refine_lv >= item.refineLv)
                    {
                        arrow.shader = ClientDefine.NormalShader;
                        label.color = ClientDefine.FontGreenColor;
                    }
                    else
                    {
                        arrow.shader = ClientDefine.GreyShader;
                        label.color = ClientDefine.FontDisableColor;
                    }
                }
            }
        }
        // Asks the grid to lay out the newly created rows on its next update.
        Grid.repositionNow = true;
    }
    /// <summary>
    /// Hides all three slots under each of the three cost roots, on every tab, not just the current
    /// one.
    /// </summary>
    void ResetCost()
    {
        ResetCostObj(CostObj1);
        ResetCostObj(CostObj2);
        ResetCostObj(CostObj3);
    }
    void ResetCostObj(GameObject obj)
    {
        var Cost1 = obj.transform.FindChild("1").gameObject;
        var Cost2 = obj.transform.FindChild("2").gameObject;
        var Cost3 = obj.transform.FindChild("3").gameObject;
        Cost1.SetActive(false);
        Cost2.SetActive(false);
        Cost3.SetActive(false);
    }
    /// <summary>
    /// Puts the toggles back to match Curpage. A rejected tab click has already flipped its
    /// UIToggle, so without this the highlight would move while the content stays the same.
    /// </summary>
    void UpdateCheckState()
    {
        UIToggle Strengthtab = TabObjs[(int)PanelType.Strength].GetComponent<UIToggle>();
        UIToggle Refinetab = TabObjs[(int)PanelType.Refine].GetComponent<UIToggle>();
        UIToggle EvoTab = TabObjs[(int)PanelType.Evol].GetComponent<UIToggle>();
        if (Curpage == PanelType.Strength)
        {
            Strengthtab.value = true;
            Refinetab.value = false;
            EvoTab.value = false;
        }
        else if (Curpage == PanelType.Refine)
        {
            Strengthtab.value = false;
            Refinetab.value = true;
            EvoTab.value = false;
        }
        else if (Curpage == PanelType.Evol)
        {
            Strengthtab.value = false;
            Refinetab.value = false;
            EvoTab.value = true;
        }
    }
    #endregion

    #region UpdateStrengthData
    /// <summary>
    /// Redraws the strengthen tab. The current level and stats are drawn first. The "To" column,
    /// level label and costs are then drawn only when a next level exists.
    /// </summary>
    private void UpdateStrengthData()
    {
        UpdateAddList(PanelType.Strength);
        UpdateStrengthLevel(CurData, false);
        var FromObj = transform.FindChild("Type1/Attribute/From").gameObject;
        UpdateStrengthAttribute(FromObj, CurData);
        // Null means the level has reached the fixed cap checked in GetNextStrengthEquip.
        var Temp = GetNextStrengthEquip();
        if (Temp == null)
        {
            // At max level the "To" column is hidden and all cost slots cleared. The branch
            // below shows "To" again and hides the tip for gear that can still be strengthened.
            transform.FindChild("Type1/Attribute/To").gameObject.SetActive(false);
            transform.FindChild("Type1/Attribute/Tips").gameObject.SetActive(true);
            MaxEquip = true;
            UpdateStrengthLevel(null, true);
            ResetCost();
        }
        else
        {
            transform.FindChild("Type1/Attribute/To").gameObject.SetActive(true);
            transform.FindChild("Type1/Attribute/Tips").gameObject.SetActive(false);
            MaxEquip = false;
            UpdateStrengthLevel(Temp, true);
            var ToObj = transform.FindChild("Type1/Attribute/To").gameObject;
            UpdateStrengthAttribute(ToObj, Temp);
            UpdateStrengthCost();
        }
    }

    /// <summary>
    /// Lights or greys up to MaxLevs milestone icons, one for each config row of this equipment in
    /// list order. A milestone is lit when the equipment level is at least the row's level.
    /// </summary>
    void UpdateStrengthLevStep()
    {
        int Cnt = 0;
        foreach (Cfg.EquipStrengthen item in ConfigManager.I.getList<Cfg.EquipStrengthen>())
        {
            if (item.equipmentEntry == CurData.CfgEquip.entry)
            {
                if (Cnt >= MaxLevs)
                {
                    break;
                }
                GameObject Obj = StrengthLevs[Cnt];
                Obj.SetActive(true);
                var Icon = Obj.GetComponent<UITexture>();
                if (CurData.NetEquip.level >= item.level)
                {
                    Icon.shader = ClientDefine.NormalShader;
                }
                else
                {
                    Icon.shader = ClientDefine.GreyShader;
                }
                Cnt++;
            }
        }
    }
    /// <summary>
    /// Builds the preview model for the next strengthen level. It wraps GetNewNetEquipment's
    /// result, raises the level by one and calls Setup to recompute stats for display.
    /// </summary>
    EquipModel GetNextStrengthEquip()
    {
        // 160 is the strengthen cap in this code. It is also the upper bound on MaxLev in
        // UpdateStrengthLevel.
        if (CurData.NetEquip.level >= 160)
        {
            return null;
        }
        var Data = CommonFunc.I.GetNewNetEquipment(CurData.NetEquip);
        var NextEquip = new EquipModel(Data);
        NextEquip.NetEquip.level += 1;
        NextEquip.Setup();
        return NextEquip;
    }
    void UpdateAddVal(EquipModel SrcData, EquipModel NewData)
    {
        var AtkVal = transform.FindChild("Type1/Attribute/To/Atk/AddVal").GetComponent<UILabel>();
        var HpVal = transform.FindChild("Type1/Attribute/To/HP/AddVal").GetComponent<UILabel>();
        CommonFunc.I.SetEquipAddVal(SrcData, NewData, null, AtkVal, HpVal, null, null);
    }
    void UpdateStrengthLevel(EquipModel _Data, bool _showNew)
    {
        UILabel Label = null;
        if (_showNew == false)
        {
            Label = transform.FindChild("Type1/Attribute/Label1").GetComponent<UILabel>();
        }
        else
        {
            Label = transform.FindChild("Type1/Attribute/Label2").GetComponent<UILabel>();
        }
        // The displayed cap is twice the player level, limited to 160. A level 30 player sees 60;
        // a level 90 player sees 160.
        var MaxLev = PlayerModel.I.Level * 2 <= 160 ? PlayerModel.I.Level * 2 : 160;
        if (_Data == null)
        {
            Label.text = string.Empty;
        }
        else
        {
            // Shown as "current/cap". With the player at level 30 and the equipment at level 45,
            // the label reads "45/60".
            Label.text = _Data.NetEquip.level + "/" + MaxLev;
        }
    }

    void UpdateStrengthAttribute(GameObject obj, EquipModel _data)
    {
        var AtkVal = obj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
        var HpVal = obj.transform.FindChild("HP/Val").GetComponent<UILabel>();
        CommonFunc.I.SetEquipData(_data, AtkVal, HpVal, null, null);
    }
    /// <summary>
    /// Looks up the cost row for the next level and the equipment type. When there is no row it
    /// returns early and leaves HaveEnoughRes as it was. Slot 1 is always money; slot 2 is filled
    /// only when the row requires items, and otherwise counts as affordable.
    /// </summary>
    void UpdateStrengthCost()
    {
        var Temp = ConfigManager.I.GetEquipStrengthenCost(CurData.NetEquip.level + 1, CurData.CfgEquip.equipmentType);
        if (Temp == null)
        {
            return;
        }
        var Cost1 = CostObj1.transform.FindChild("1").gameObject;
        var Cost2 = CostObj1.transform.FindChild("2").gameObject;
        var IsHaveMoney = true;
        var IsCost2 = true;
        IsHaveMoney = UpdateCost(Cost1, 0, Temp.costMoney, ObjectType.Money);
        if (Temp.itemNum > 0)                                              //强化如果配置表中itemNum为空，不会有强化石
        {
            IsCost2 = UpdateCost(Cost2, Temp.itemEntry, Temp.itemNum, ObjectType.Item);
        }
        // Both the money slot and the item slot must be affordable; an unused item slot keeps its
        // initial true.
        if (IsHaveMoney == true && IsCost2 == true)
            HaveEnoughRes = true;
        else
            HaveEnoughRes = false;

    }
    #endregion

    #region StrengthWWW

    /// <summary>
    /// Handles the server reply to a strengthen request. Any critical count of one or more also
    /// plays the critical effect. The panel reloads the equipment, shows the stat change and
    /// redraws the strengthen tab, the milestone list and the equipment display.
    /// </summary>
    public void UpdateStrengthReceiveSocket(int _Critialcount)
    {
        CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponIntensifyPanel, gameObject.transform, 3);
        if (_Critialcount >= 1)
        {
            CommonFunc.I.PlayGUIEffect(CritialEffect, gameObject.transform, 2, transform.FindChild("EffectRoot"));
        }
        // Cleared so that the evolve button stays blocked until the evolve tab recomputes the
        // level requirement for the new level.
        NeedEvoLev = false;
        // Reloaded by equip_id because the reply has updated PlayerModel's copy. CurData now
        // points to that model.
        CurData = PlayerModel.I.GetEquipment(CurData.NetEquip.equip_id);
        CommonFunc.I.PopEquipAttributeChange(CurData, DataCache, false);
        // The snapshot is retaken after the popup, so the next popup compares against this result
        // rather than the older state.
        DataCache = CurData.GetNewData();
        UpdateStrengthLevel(CurData, false);
        var FromObj = transform.FindChild("Type1/Attribute/From").gameObject;
        UpdateStrengthAttribute(FromObj, CurData);
        var Temp = GetNextStrengthEquip();
        if (Temp == null)
        {
            transform.FindChild("Type1/Attribute/To").gameObject.SetActive(false);
            transform.FindChild("Type1/Attribute/Tips").gameObject.SetActive(true);
            MaxEquip = true;
            UpdateStrengthLevel(null, true);
            ResetCost();
        }
        else
        {
            MaxEquip = false;
            UpdateStrengthLevel(Temp, true);
            var ToObj = transform.FindChild("Type1/Attribute/To").gameObject;
            UpdateStrengthAttribute(ToObj, Temp);
            UpdateStrengthCost();
            // Shows the per-stat increase between the new current level and the next one in the
            // "AddVal" labels.
            UpdateAddVal(CurData, Temp);
        }
        // Redrawn because a higher level can light more milestones.
        UpdateAddList(PanelType.Strength);
        UpdateEquipPerfab();

    }

    #endregion

    #region UpdateRefineData
    /// <summary>
    /// Redraws the refine tab. The current refine name and the MaxTips level requirement are drawn
    /// first, then the next-level preview and costs, or the max state when there is no next refine
    /// level.
    /// </summary>
    private void UpdateRefineData()
    {
        UpdateAddList(PanelType.Refine);
        UpdateRefineLevel(CurData, false);
        MaxTips();

        var Temp = GetNextRefineEquip();
        if (Temp == null)
        {
            transform.FindChild("Type2/Attribute/To").gameObject.SetActive(false);
            transform.FindChild("Type2/Attribute/Tips").gameObject.SetActive(true);
            MaxEquip = true;
            ResetCost();
            UpdateRefineLevel(null, true);
        }
        else
        {
            transform.FindChild("Type2/Attribute/To").gameObject.SetActive(true);
            transform.FindChild("Type2/Attribute/Tips").gameObject.SetActive(false);
            MaxEquip = false;
            UpdateRefineLevel(Temp, true);
            var ToObj = transform.FindChild("Type2/Attribute/To").gameObject;
            UpdateRefineAttribute(ToObj, Temp);
            UpdateRefineCost();
        }
    }
    /// <summary>
    /// Clears the refine milestone grid and adds one star for each refine row of this equipment,
    /// labelled +1, +2 and so on by position in the list. A star is lit when refine_lv is at least
    /// the row's refineLv; for refine_lv 2 with rows 1 to 4, +1 and +2 are lit and +3 and +4 are
    /// grey.
    /// </summary>
    void UpdateRefineLevStep()
    {
        int Cnt = 0;
        var Grid = PanelObjs[(int)PanelType.Refine].transform.FindChild("LevObj/Root/Grid").GetComponent<UIGrid>();
        CommonFunc.I.DeleteChildItem(Grid.transform);
        foreach (Cfg.EquipRefine item in ConfigManager.I.getList<Cfg.EquipRefine>())
        {
            if (item.equipmentEntry == CurData.CfgEquip.entry)
            {
                GameObject Obj = CommonFunc.I.CreateNewObject(RefineStar, Grid.transform);
                var Icon = Obj.GetComponent<UISprite>();
                var Label = Obj.transform.FindChild("Label").GetComponent<UILabel>();
                if (CurData.NetEquip.refine_lv >= item.refineLv)
                {
                    Icon.spriteName = "Zb_xx";
                    Label.color = Color.white;
                }
                else
                {
                    Icon.spriteName = "Zb_xx_grey";
                    Label.color = ClientDefine.FontDisableColor;
                }
                Cnt++;
                Label.text = "+" + Cnt;
            }
        }
        Grid.repositionNow = true;
    }
    /// <summary>
    /// Shows the minimum equipment level that the current refine cost row requires. The text is
    /// green when that level is met and red when it is not. The text is empty when there is no cost
    /// row or minLv is zero or below.
    /// </summary>
    void MaxTips()
    {
        var MaxLabel = transform.FindChild("Type2/Attribute/MaxTips").GetComponent<UILabel>();
        if (CurData.EquipRefineCostCfg != null)
        {
            if (CurData.EquipRefineCostCfg.minLv <= 0)
            {
                MaxLabel.text = string.Empty;
                return;
            }
            MaxLabel.text = string.Format(ConfigManager.I.GetWord(611), CurData.EquipRefineCostCfg.minLv);
            if (CurData.NetEquip.level >= CurData.EquipRefineCostCfg.minLv)
            {
                MaxLabel.color = ClientDefine.FontGreenColor;
            }
            else
            {
                MaxLabel.color = ClientDefine.FontRedColor;
            }
        }
        else
        {
            MaxLabel.text = string.Empty;
        }
        
    }
    /// <summary>
    /// Builds the preview for the next refine level and returns null when that model has no
    /// EquipRefineCostCfg after Setup. That null is what puts the refine tab into the max state.
    /// </summary>
    EquipModel GetNextRefineEquip()
    {
        var Data = CommonFunc.I.GetNewNetEquipment(CurData.NetEquip);
        EquipModel NextEquip = new EquipModel(Data);
        NextEquip.NetEquip.refine_lv += 1;
        NextEquip.Setup();
        if (NextEquip.EquipRefineCostCfg == null)
        {
            return null;
        }
        return NextEquip;
    }


    void UpdateRefineAddVal(EquipModel SrcData, EquipModel NewData)
    {
        var AtkVal = transform.FindChild("Type2/Attribute/To/Atk/AddVal").GetComponent<UILabel>();
        var HpVal = transform.FindChild("Type2/Attribute/To/HP/AddVal").GetComponent<UILabel>();
        CommonFunc.I.SetEquipAddVal(SrcData, NewData, null, AtkVal, HpVal, null, null);
    }
    /// <summary>
    /// The refine label shows the model's Name, not a number. Label1 is the current state and
    /// Label2 the next one; null clears the label.
    /// </summary>
    void UpdateRefineLevel(EquipModel _Data, bool _showNew)
    {
        UILabel Label = null;
        if (_showNew == false)
        {
            Label = transform.FindChild("Type2/Attribute/Label1").GetComponent<UILabel>();
        }
        else
        {
            Label = transform.FindChild("Type2/Attribute/Label2").GetComponent<UILabel>();
        }
        if (_Data == null)
        {
            Label.text = string.Empty;
        }
        else
        {
            Label.text = _Data.Name;
        }
    }

    /// <summary>
    /// Finds the refine row whose refineLv equals the model's refine_lv by a linear search. If no
    /// row matches, the label keeps its previous text. The local CurData here hides the field of
    /// the same name.
    /// </summary>
    void UpdateRefineAttribute(GameObject obj, EquipModel _data)
    {
        var AddLabel = obj.transform.FindChild("AddLabel").GetComponent<UILabel>();
        var CfgList = ConfigManager.I.GetEquipRefineByEquipmentEntry(_data.CfgEquip.entry);
        Cfg.EquipRefine CurData = null;
        for (int i = 0; i < CfgList.Count; i++)
        {
            var TempCfg = CfgList[i] as Cfg.EquipRefine;
            if (TempCfg.refineLv == _data.NetEquip.refine_lv)
            {
                CurData = TempCfg;
                break;
            }
        }
        if (CurData != null)
        {
            AddLabel.text = CommonFunc.I.GetEquipRefineAdd(CurData);
        }
    }
    /// <summary>
    /// Uses CurData's own EquipRefineCostCfg, which is the cost of refining from the current level.
    /// Slot 1 is money and slot 2 is the first item when its count is above zero. Slot 3 is either
    /// the second item or one whole equipment piece, or is left unused and counted as affordable.
    /// </summary>
    void UpdateRefineCost()
    {
        var Temp = CurData.EquipRefineCostCfg;
        if (Temp == null)
        {
            return;
        }
        var Cost1 = CostObj2.transform.FindChild("1").gameObject;
        var Cost2 = CostObj2.transform.FindChild("2").gameObject;
        var Cost3 = CostObj2.transform.FindChild("3").gameObject;
        var IsHaveMoney = true;
        var IsCost2 = true;
        var IsCost3 = true;
        IsHaveMoney = UpdateCost(Cost1, 0, Temp.costMoney, ObjectType.Money);
        if (Temp.item1Num > 0)
        {
            IsCost2 = UpdateCost(Cost2, Temp.item1Entry, Temp.item1Num, ObjectType.Item);
        }
        // The second item takes priority when its entry is above 9. Otherwise slot 3 asks for one
        // copy of costEquipmentEntry if that entry is set.
        if (Temp.item2Entry > 9)
        {
            IsCost3 = UpdateCost(Cost3, Temp.item2Entry, Temp.item2Num, ObjectType.Item);
        }
        else if (Temp.costEquipmentEntry > 0)
        {
            IsCost3 = UpdateCost(Cost3, Temp.costEquipmentEntry, 1, ObjectType.Equip);
        }
        if (IsHaveMoney == true && IsCost2 == true && IsCost3 == true)
            HaveEnoughRes = true;
        else
            HaveEnoughRes = false;
    }
    #endregion

    #region RefineWWW
    /// <summary>
    /// Handles the server reply to a refine request. It follows the same reload, popup and snapshot
    /// order as the strengthen reply, then redraws the refine preview, the equipment display and
    /// the refine milestone list.
    /// </summary>
    public void UpdateRefineReceiveSocket()
    {
        CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponBreakPanel, gameObject.transform, 3);

        CurData = PlayerModel.I.GetEquipment(CurData.NetEquip.equip_id);
        CommonFunc.I.PopEquipAttributeChange(CurData, DataCache, false);
        DataCache = CurData.GetNewData();
        UpdateRefineLevel(CurData, false);
        MaxTips();

        var Temp = GetNextRefineEquip();
        if (Temp == null)
        {
            MaxEquip = true;
            transform.FindChild("Type2/Attribute/To").gameObject.SetActive(false);
            transform.FindChild("Type2/Attribute/Tips").gameObject.SetActive(true);
            ResetCost();
            UpdateRefineLevel(null, true);
        }
        else
        {
            MaxEquip = false;
            UpdateRefineLevel(Temp, true);
            var ToObj = transform.FindChild("Type2/Attribute/To").gameObject;
            UpdateRefineAttribute(ToObj, Temp);
            UpdateRefineCost();
        }

        UpdateEquipPerfab();
        UpdateAddList(PanelType.Refine);
    }
    #endregion

    #region UpdateEvolData

    /// <summary>
    /// The evolve tab has two modes, chosen by EquipStageMax. When stages are complete it shows
    /// evolve stats and the evolve button. Otherwise it shows the next stage's stat gain and the
    /// stage button. Tips is cleared first because only UpdateEvolCost writes a warning into it.
    /// </summary>
    private void UpdateEvolData()
    {
        var Tips = transform.FindChild("Type3/Tips").GetComponent<UILabel>();
        Tips.text = string.Empty;
        if (EquipStageMax(CurData))
        {
            var FromObj = transform.FindChild("Type3/Attribute/From").gameObject;
            UpdateEvolLevel(CurData, false);
            UpdateStageBar(true);
            UpdateEvolAttribute(FromObj, CurData);
            ShowEvoStageBtn(false);
            UpdateEvoInfo();
        }
        else
        {
            UpdateEvolLevel(null, false);
            var FromObj = transform.FindChild("Type3/AttributeStage/From").gameObject;
            UpdateEvolStageAttribute(FromObj, CurData);
            ShowEvoStageBtn(true);
            UpdateStageInfo();
        }
    }

    /// <summary>
    /// Switches to the stage panel. It then compares the stage rows for stage_lv and stage_lv + 1
    /// and shows the first stat that rises, checking attack, defense, hp, hit and agility in that
    /// order. For example, attack 100 to 120 shows the attack label with "+20".
    /// </summary>
    void UpdateEvolStageAttribute(GameObject _obj, EquipModel _data)
    {
        var AttributeStage = transform.FindChild("Type3/AttributeStage").gameObject;
        var EvoSInfo = transform.FindChild("Type3/Attribute").gameObject;
        AttributeStage.SetActive(true);
        EvoSInfo.SetActive(false);

        var labelObj = _obj.transform.FindChild("Data/Label").GetComponent<UILabel>();
        var dataObj = _obj.transform.FindChild("Data/Val").GetComponent<UILabel>();

        var cfg = ConfigManager.I.GetEquipEvolStage(_data.NetEquip.evo_lv, _data.NetEquip.stage_lv, _data.CfgEquip.entry);
        var cfg1 = ConfigManager.I.GetEquipEvolStage(_data.NetEquip.evo_lv, _data.NetEquip.stage_lv + 1, _data.CfgEquip.entry);

        var ToObj = transform.FindChild("Type3/AttributeStage/Tips").gameObject;
        // With either stage row missing, the gain column is hidden and the stage tips object is
        // shown.
        if (cfg == null || cfg1 == null)
        {
            _obj.SetActive(false);
            ToObj.SetActive(true);
            return;
        }

        ToObj.SetActive(false);

        // If no stat rises between the two rows, the name stays empty and the value reads "+0".
        int val = 0;
        string name = string.Empty;

        var AtkAdd = cfg1.attackAdd - cfg.attackAdd;
        var DefAdd = cfg1.defenseAdd - cfg.defenseAdd;
        var HpAdd = cfg1.hpAdd - cfg.hpAdd;
        var HitAdd = cfg1.hitAdd - cfg.hitAdd;
        var AgiAdd = cfg1.agiAdd - cfg.agiAdd;

        if (AtkAdd > 0)
        {
            name = ConfigManager.I.GetWord(22);
            val = AtkAdd;
        }
        else if (DefAdd > 0)
        {
            name = ConfigManager.I.GetWord(23);
            val = DefAdd;
        }
        else if (HpAdd > 0)
        {
            name = ConfigManager.I.GetWord(25);
            val = HpAdd;
        }
        else if (HitAdd > 0)
        {
            name = ConfigManager.I.GetWord(24);
            val = HitAdd;
        }
        else if (AgiAdd > 0)
        {
			name = ConfigManager.I.GetWord(26);
            val = AgiAdd;
        }

        labelObj.text = name;
        dataObj.text = "+" + val;
    }

    /// <summary>
    /// Draws the evolve preview for the next evo_lv, or the max state when there is none. Only the
    /// evolve branch sets MaxEquip and computes NeedEvoLev through UpdateEvolCost.
    /// </summary>
    void UpdateEvoInfo()
    {
        var Temp = GetNextEvolEquip();
        if (Temp == null)
        {
            transform.FindChild("Type3/Attribute/To").gameObject.SetActive(false);
            transform.FindChild("Type3/Attribute/Tips").gameObject.SetActive(true);
            MaxEquip = true;
            UpdateEvolLevel(null, true);
            ResetCost();
        }
        else
        {
            transform.FindChild("Type3/Attribute/To").gameObject.SetActive(true);
            transform.FindChild("Type3/Attribute/Tips").gameObject.SetActive(false);
            MaxEquip = false;
            UpdateEvolLevel(Temp, true);
            var ToObj = transform.FindChild("Type3/Attribute/To").gameObject;
            UpdateEvolAttribute(ToObj, Temp);
            UpdateEvolCost();
        }
    }

    /// <summary>
    /// Draws the stage costs and the progress bar when a next stage exists. Label2 is cleared in
    /// both branches. MaxEquip is not changed here.
    /// </summary>
    void UpdateStageInfo()
    {
        var Temp = GetNextStageEquip();
        if (Temp == null)
        {
            transform.FindChild("Type3/Attribute/To").gameObject.SetActive(false);
            transform.FindChild("Type3/Attribute/Tips").gameObject.SetActive(true);
            UpdateEvolLevel(null, true);
            ResetCost();
        }
        else
        {
            UpdateEvolLevel(null, true);
            UpdateEvolStageCost();
            UpdateStageBar();
        }
    }

    /// <summary>
    /// Draws the stage header and progress bar. showMax fills the bar and shows "MAX". Otherwise
    /// the bar shows stage_exp against the current row's needExp; for example 30 of 120 gives
    /// "30/120" and 0.25. The float cast keeps that from becoming integer zero.
    /// </summary>
    void UpdateStageBar(bool showMax = false)
    {
        var LevLabel = transform.FindChild("Type3/Stage/Info/Label").GetComponent<UILabel>();
        var Bar = transform.FindChild("Type3/Stage/Info/Progress Bar").GetComponent<UISlider>();
        var BarLabel = Bar.transform.FindChild("Label").GetComponent<UILabel>();
        LevLabel.text = string.Format(ConfigManager.I.GetWord(10870), CurData.NetEquip.stage_lv);
        if (showMax)
        {
            // Called with true once stages are complete, so the bar reads as full however much exp
            // is stored.
            Bar.value = 1f;
            BarLabel.text = "MAX";
        }
        else
        {
            var cfg = ConfigManager.I.GetEquipEvolStageCost(CurData.CfgEquip.equipmentType, CurData.NetEquip.evo_lv, CurData.NetEquip.stage_lv);
            if (cfg == null)
            {
                BarLabel.text = string.Empty;
                Bar.value = 1f;
                return;
            }
            if (cfg.needExp <= 0)
            {
                BarLabel.text = ConfigManager.I.GetWord(10871);
                Bar.value = 1f;
            }
            else
            {
                BarLabel.text = CurData.NetEquip.stage_exp + "/" + cfg.needExp;
                var Val = ((float)CurData.NetEquip.stage_exp) / cfg.needExp;
                Bar.value = Val;
            }
        }
    }
    /// <summary>
    /// Stages count as complete when there is no stage cost row for the current evo and stage
    /// levels, or that row needs no exp. Either case switches the tab to evolve mode.
    /// </summary>
    bool EquipStageMax(EquipModel _data)
    {
        var cfg = ConfigManager.I.GetEquipEvolStageCost(_data.CfgEquip.equipmentType, _data.NetEquip.evo_lv, _data.NetEquip.stage_lv);
        if (cfg == null)
        {
            return true;
        }
        if (cfg.needExp <= 0)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Builds the preview for the next evolution level. It returns null when there is no evolve
    /// cost row for that level and type, which the evolve preview treats as max.
    /// </summary>
    EquipModel GetNextEvolEquip()
    {
        var Data = CommonFunc.I.GetNewNetEquipment(CurData.NetEquip);
        EquipModel NextEquip = new EquipModel(Data);
        NextEquip.NetEquip.evo_lv += 1;
        NextEquip.Setup();
        if (ConfigManager.I.GetEquipEvolCost(NextEquip.CfgEquip.equipmentType, NextEquip.NetEquip.evo_lv) == null)
        {
            return null;
        }
        return NextEquip;
    }

    /// <summary>
    /// Builds the preview for the next stage within the current evolution level. It returns null
    /// when no stage row exists for it.
    /// </summary>
    EquipModel GetNextStageEquip()
    {
        var Data = CommonFunc.I.GetNewNetEquipment(CurData.NetEquip);
        EquipModel NextEquip = new EquipModel(Data);
        NextEquip.NetEquip.stage_lv += 1;
        NextEquip.Setup();
        if (ConfigManager.I.GetEquipEvolStage(NextEquip.NetEquip.evo_lv, NextEquip.NetEquip.stage_lv, NextEquip.CfgEquip.entry) == null)
        {
            return null;
        }
        return NextEquip;
    }

    void UpdateEvolAddVal(EquipModel SrcData, EquipModel NewData)
    {
        var AtkVal = transform.FindChild("Type3/Attribute/To/Atk/AddVal").GetComponent<UILabel>();
        var HpVal = transform.FindChild("Type3/Attribute/To/HP/AddVal").GetComponent<UILabel>();
        CommonFunc.I.SetEquipAddVal(SrcData, NewData, null, AtkVal, HpVal, null, null);
    }
    /// <summary>
    /// Same pattern as the other level labels, but the evolve labels sit directly under Type3.
    /// </summary>
    void UpdateEvolLevel(EquipModel _Data, bool _showNew)
    {
        UILabel Label = null;
        if (_showNew == false)
        {
            Label = transform.FindChild("Type3/Label1").GetComponent<UILabel>();
        }
        else
        {
            Label = transform.FindChild("Type3/Label2").GetComponent<UILabel>();
        }
        if (_Data == null)
        {
            Label.text = string.Empty;
        }
        else
        {
            Label.text = _Data.Name;
        }
    }

    /// <summary>
    /// Switches from the stage panel to the evolve attribute panel and fills the two main stat
    /// labels and the two step labels for the given model through SetEquipData.
    /// </summary>
    void UpdateEvolAttribute(GameObject obj, EquipModel _data)
    {
        var AttributeStage = transform.FindChild("Type3/AttributeStage").gameObject;
        var EvoSInfo = transform.FindChild("Type3/Attribute").gameObject;
        AttributeStage.SetActive(false);
        EvoSInfo.SetActive(true);

        var HpVal = obj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
        var AtkVal = obj.transform.FindChild("HP/Val").GetComponent<UILabel>();
        var AtkStep = obj.transform.FindChild("AtkStep/Val").GetComponent<UILabel>();
        var HpStep = obj.transform.FindChild("HpStep/Val").GetComponent<UILabel>();
        CommonFunc.I.SetEquipData(_data, HpVal, AtkVal, AtkStep, HpStep);
    }
    /// <summary>
    /// Draws the stage costs for the current evo and stage levels. The remembered slots are cleared
    /// first so that playEvolAnim only animates slots used by this call. All three slots are hidden
    /// before UpdateCost reactivates the ones this row needs.
    /// </summary>
    void UpdateEvolStageCost()
    {
        var Temp = ConfigManager.I.GetEquipEvolStageCost(CurData.CfgEquip.equipmentType, CurData.NetEquip.evo_lv, CurData.NetEquip.stage_lv);
        if (Temp == null)
        {
            return;
        }
        var Tips = transform.FindChild("Type3/Tips").GetComponent<UILabel>();
        Tips.text = string.Empty;
        EvolCostObj1 = null;
        EvolCostObj2 = null;
        EvolCostObj3 = null;
        var Cost1 = CostObj3.transform.FindChild("1").gameObject;
        var Cost2 = CostObj3.transform.FindChild("2").gameObject;
        var Cost3 = CostObj3.transform.FindChild("3").gameObject;

        Cost1.SetActive(false);
        Cost2.SetActive(false);
        Cost3.SetActive(false);
        var IsHaveMoney = true;
        var IsCost2 = true;
        var IsCost3 = true;
        EvolCostObj1 = Cost1;

        IsHaveMoney = UpdateCost(Cost1, 0, Temp.costMoney, ObjectType.Money);
        if (Temp.item1Num > 0)
        {
            EvolCostObj2 = Cost2;
            IsCost2 = UpdateCost(Cost2, Temp.item1Entry, Temp.item1Num, ObjectType.Item);
        }
        if (Temp.item2Num > 0)
        {
            EvolCostObj3 = Cost3;
            IsCost3 = UpdateCost(Cost3, Temp.item2Entry, Temp.item2Num, ObjectType.Item);
        }
        
        if (IsHaveMoney == true && IsCost2 == true && IsCost3 == true)
            HaveEnoughRes = true;
        else
            HaveEnoughRes = false;

    }

    /// <summary>
    /// Draws the evolve costs and also decides NeedEvoLev. For example, an equipment at level 40
    /// against a needLevel of 50 sets it to false and shows the requirement 50 in Tips. The slots
    /// are handled the same way as the stage costs.
    /// </summary>
    void UpdateEvolCost()
    {
        var Temp = ConfigManager.I.GetEquipEvolCost(CurData.CfgEquip.equipmentType, CurData.NetEquip.evo_lv);
        if (Temp == null)
        {
            return;
        }
        var Tips = transform.FindChild("Type3/Tips").GetComponent<UILabel>();
        if (CurData.NetEquip.level >= Temp.needLevel)
        {
            NeedEvoLev = true;
            Tips.text = string.Empty;
        }
        else
        {
            NeedEvoLev = false;
            Tips.text = string.Format(ConfigManager.I.GetWord(246), Temp.needLevel);
        }

        EvolCostObj1 = null;
        EvolCostObj2 = null;
        EvolCostObj3 = null;
        var Cost1 = CostObj3.transform.FindChild("1").gameObject;
        var Cost2 = CostObj3.transform.FindChild("2").gameObject;
        var Cost3 = CostObj3.transform.FindChild("3").gameObject;

        Cost1.SetActive(false);
        Cost2.SetActive(false);
        Cost3.SetActive(false);

        var IsHaveMoney = true;
        var IsCost2 = true;
        var IsCost3 = true;

        EvolCostObj1 = Cost1;

        IsHaveMoney = UpdateCost(Cost1, 0, Temp.costMoney, ObjectType.Money);
        if (Temp.item1Num > 0)
        {
            EvolCostObj2 = Cost2;
            IsCost2 = UpdateCost(Cost2, Temp.item1Entry, Temp.item1Num, ObjectType.Item);
        }
        if (Temp.item2Num > 0)
        {
            EvolCostObj3 = Cost3;
            IsCost3 = UpdateCost(Cost3, Temp.item2Entry, Temp.item2Num, ObjectType.Item);
        }

        if (IsHaveMoney == true && IsCost2 == true && IsCost3 == true)
            HaveEnoughRes = true;
        else
            HaveEnoughRes = false;

    }
    /// <summary>
    /// Flies one effect from each remembered cost slot to the equipment display over 0.6 seconds,
    /// waits that long, then plays the break effect. The part before the first yield runs as soon
    /// as StartCoroutine is called, so the slots animated are the ones remembered before the reply
    /// handler redraws the costs.
    /// </summary>
    IEnumerator playEvolAnim()
    {
        var Root = transform.FindChild("EquipPerfab").transform;
        if (EvolCostObj1 != null)
        {
            var Tempobj1 = CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponGodPanel_God_Quest_1_5, gameObject.transform, 0.7f, EvolCostObj1.transform);
            TweenTransform.Begin(Tempobj1, 0.6f, Root);
        }
        if (EvolCostObj2 != null)
        {
            var Tempobj2 = CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponGodPanel_God_Quest_1_5, gameObject.transform, 0.7f, EvolCostObj2.transform);
            TweenTransform.Begin(Tempobj2, 0.6f, Root);
        }
        if (EvolCostObj3 != null)
        {
            var Tempobj3 = CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponGodPanel_God_Quest_1_5, gameObject.transform, 0.7f, EvolCostObj3.transform);
            TweenTransform.Begin(Tempobj3, 0.6f, Root);
        }
        yield return new WaitForSeconds(0.6f);
        CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponBreakPanel, gameObject.transform, 2);
		yield return null;
    }
    #endregion

    #region UpdateEvolWWW
    /// <summary>
    /// Handles the server reply to a stage request. It starts the animation first, then reloads the
    /// equipment and pops the change. It plays the critical effect when flagged and redraws
    /// whichever evolve mode now applies.
    /// </summary>
    public void UpdateEvoStageSocket(bool _isCirt)
    {
        StartCoroutine("playEvolAnim");
        CurData = PlayerModel.I.GetEquipment(CurData.NetEquip.equip_id);
        CommonFunc.I.PopEquipAttributeChange(CurData, DataCache, false);
        DataCache = CurData.GetNewData();
        if (_isCirt)
        {
            CommonFunc.I.PlayGUIEffect(CritialEffect, gameObject.transform, 2, transform.FindChild("EffectRoot"));
        }
        if (EquipStageMax(CurData))
        {
            var FromObj = transform.FindChild("Type3/Attribute/From").gameObject;
            UpdateEvolLevel(CurData, false);
            UpdateEvolAttribute(FromObj, CurData);
            ShowEvoStageBtn(false);
            UpdateEvoInfo();
            // Forces the bar to read as full once this stage reply finishes the stages.
            UpdateStageBar(true);
        }
        else
        {
            UpdateEvolLevel(null, false);
            var FromObj = transform.FindChild("Type3/AttributeStage/From").gameObject;
            UpdateEvolStageAttribute(FromObj, CurData);
            ShowEvoStageBtn(true);
            UpdateStageInfo();
        }
        UpdateEquipPerfab();
    }
    /// <summary>
    /// Exactly one of the stage button and the evolve button is visible at a time.
    /// </summary>
    void ShowEvoStageBtn(bool _showStage)
    {
        var StageBtn = transform.FindChild("Type3/Btn").gameObject;
        var EvoBtn = transform.FindChild("Type3/BtnStar").gameObject;
        if (_showStage)
        {
            StageBtn.SetActive(true);
            EvoBtn.SetActive(false);
        }
        else
        {
            StageBtn.SetActive(false);
            EvoBtn.SetActive(true);
        }
    }
    /// <summary>
    /// Opens the popup that lists the stage row's bonuses for the current evolution and stage
    /// level. Every value reads "0" when there is no row.
    /// </summary>
    void ShowEvoAddEx()
    {
        EvoInfoExObj.SetActive(true);

        var eAtk = EvoInfoExObj.transform.FindChild("Base/Atk/Label").GetComponent<UILabel>();
        var eDef = EvoInfoExObj.transform.FindChild("Base/Def/Label").GetComponent<UILabel>();
        var eHp = EvoInfoExObj.transform.FindChild("Base/Hp/Label").GetComponent<UILabel>();
        var eHit = EvoInfoExObj.transform.FindChild("Base/Hit/Label").GetComponent<UILabel>();
        var eAgi = EvoInfoExObj.transform.FindChild("Base/Agi/Label").GetComponent<UILabel>();

        var cfg = ConfigManager.I.GetEquipEvolStage(CurData.NetEquip.evo_lv, CurData.NetEquip.stage_lv, CurData.CfgEquip.entry);

        if (cfg != null)
        {
            eAtk.text = cfg.attackAdd.ToString();
            eDef.text = cfg.defenseAdd.ToString();
            eHp.text = cfg.hpAdd.ToString();
            eHit.text = cfg.hitAdd.ToString();
            eAgi.text = cfg.agiAdd.ToString();
        }
        else
        {
            eAtk.text = "0";
            eDef.text = "0";
            eHp.text = "0";
            eHit.text = "0";
            eAgi.text = "0";
        }
    }
    /// <summary>
    /// Handles the server reply to an evolve request. It shows a tip and starts the animation
    /// before reloading, then follows the same popup, snapshot and redraw order as the stage reply.
    /// </summary>
    public void UpdateEvolReceiveSocket()
    {
        TipsDlg.I.SetText(ConfigManager.I.GetWord(619));
        StartCoroutine("playEvolAnim");
        CurData = PlayerModel.I.GetEquipment(CurData.NetEquip.equip_id);
        CommonFunc.I.PopEquipAttributeChange(CurData, DataCache, false);
        DataCache = CurData.GetNewData();
        if (EquipStageMax(CurData))
        {
            var FromObj = transform.FindChild("Type3/Attribute/From").gameObject;
            UpdateEvolLevel(CurData, false);
            UpdateEvolAttribute(FromObj, CurData);
            ShowEvoStageBtn(false);
            UpdateEvoInfo();
        }
        else
        {
            UpdateEvolLevel(null, false);
            var FromObj = transform.FindChild("Type3/AttributeStage/From").gameObject;
            UpdateEvolStageAttribute(FromObj, CurData);
            ShowEvoStageBtn(true);
            UpdateStageInfo();
        }
        UpdateEquipPerfab();
    }
    #endregion

    #region OnClick
    /// <summary>
    /// In the team scene this reopens the equipment info panel in team mode with the card and
    /// equipment type. Elsewhere it reopens the info panel and the bag on its last page and
    /// restores the top bar. In both cases this panel then closes.
    /// </summary>
    void OnClickClose(GameObject obj)
    {
        if (SceneManager.I.currentSceneType == SceneManager.Scene.TeamScene)
        {
            var mainUI = UIManager.I.GetPanel<MainUI>();
            if (mainUI != null)
            {
                mainUI.showTop(false);
            }
            UIManager.I.CreatePanel<EquipInfoPanel>().OpenOnTeam(CurData, EquipCard, CurData.CfgEquip.equipmentType);
        }
        else
        {
            UIManager.I.CreatePanel<EquipInfoPanel>().UpdateData(CurData, true);
            CommonFunc.I.ChangeMainUITop(true);
            UIManager.I.CreatePanel<EquipBagPanel>().UpdateData(null, (Cfg.EquipmentType)0, PlayerModel.I.mCurEquipPage);
        }
        UIManager.I.ClosePanel<EquipDevelopPanel>();
    }

    /// <summary>
    /// Each tab click first checks whether its feature is unlocked. If it is not, the toggles are
    /// put back and the page stays as it was.
    /// </summary>
    void OnClickStrengthTab(GameObject obj)
    {
        if (CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.EnhancePanel) == false)
        {
            UpdateCheckState();
            return;
        }
        Page = PanelType.Strength;
    }

    void OnClickRefineTab(GameObject obj)
    {
        if (CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.CrisisPanel) == false)
        {
            UpdateCheckState();
            return;
        }

        // Refine also needs refine config for this equipment. Without it the toggle is reverted
        // and a tip is shown.
        if (ConfigManager.I.GetEquipRefine(CurData.CfgEquip.entry) == false)
        {
            UpdateCheckState();
            TipsDlg.I.SetText(622);
            return;
        }

        Page = PanelType.Refine;
    }

    void OnClickEvolTab(GameObject obj)
    {
        if (CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.GodWeaponPanel) == false)
        {
            UpdateCheckState();
            return;
        }
        Page = PanelType.Evol;
    }
    /// <summary>
    /// Checks in order whether the equipment can be upgraded at all, whether it is at the cap,
    /// whether it has reached twice the player level, and whether the costs are affordable, then
    /// requests one level. For example, a level 25 player cannot go past equipment level 50.
    /// </summary>
    void OnClickStrengthBtn(GameObject obj)
    {
		SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        if (CurData.CfgEquip.canAutoEquip == false)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        if (MaxEquip == true)
        {
            TipsDlg.I.SetText(7);
            return;
        }
        if (CurData.NetEquip.level >= PlayerModel.I.Level * 2)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(10));
            return;
        }

        if (HaveEnoughRes == false)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
            return;
        }

        SocketMgr.I.RequestEquipmentStrength(CurData.NetEquip.equip_id, 1);
    }

    /// <summary>
    /// Runs the same checks as single strengthening but requests 10 levels. HaveEnoughRes only
    /// covers the cost of the next single level.
    /// </summary>
    void OnClickOneKeyStrengthBtn(GameObject obj)
    {
		SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        if (CurData.CfgEquip.canAutoEquip == false)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        if (MaxEquip == true)
        {
            TipsDlg.I.SetText(7);
            return;
        }
        if (CurData.NetEquip.level >= PlayerModel.I.Level * 2)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(10));
            return;
        }

        if (HaveEnoughRes == false)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
            return;
        }

        SocketMgr.I.RequestEquipmentStrength(CurData.NetEquip.equip_id, 10);
    }
    

    /// <summary>
    /// In addition to the shared checks, refining needs a cost row and an equipment level of at
    /// least that row's minLv.
    /// </summary>
    void OnClickRefineBtn(GameObject obj)
    {
		SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        if (CurData.CfgEquip.canAutoEquip == false)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        if (MaxEquip == true)
        {
            TipsDlg.I.SetText(329);
            return;
        }
        if (CurData.EquipRefineCostCfg == null)
        {
            return;
        }
        if (CurData.NetEquip.level < CurData.EquipRefineCostCfg.minLv)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(620));
            return;
        }
        if (HaveEnoughRes == false)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
            return;
        }
        SocketMgr.I.RequestEquipmentRefine(CurData.NetEquip.equip_id);
    }

    /// <summary>
    /// The stage button checks only whether the equipment can be upgraded and whether the stage
    /// costs are affordable.
    /// </summary>
    void OnClickEvolStageBtn(GameObject obj)
    {
		SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        if (CurData.CfgEquip.canAutoEquip == false)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        if (HaveEnoughRes == false)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
            return;
        }
        SocketMgr.I.RequestEquipmentEvolStage(CurData.NetEquip.equip_id);
    }

    /// <summary>
    /// Evolving also requires NeedEvoLev, which only becomes true after UpdateEvolCost finds the
    /// level requirement met.
    /// </summary>
    void OnClickEvolBtn(GameObject obj)
    {
		SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        if (CurData.CfgEquip.canAutoEquip == false)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        if (MaxEquip == true)
        {
            TipsDlg.I.SetText(329);
            return;
        }
        if (HaveEnoughRes == false)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
            return;
        }
        if (NeedEvoLev == false)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(506));
            return;
        }

        SocketMgr.I.RequestEquipmentEvol(CurData.NetEquip.equip_id);
    }

    /// <summary>
    /// Both view buttons open the same popup. Its rows are whatever UpdateAddList last built for
    /// the strengthen or refine tab.
    /// </summary>
    void OnCLickViewStrengthLev(GameObject obj)
    {
        AddInfoObj.SetActive(true);
    }
    void OnCLickViewRefineLev(GameObject obj)
    {
        AddInfoObj.SetActive(true);
    }
    void OnCLickCloseViewObj(GameObject obj)
    {
        AddInfoObj.SetActive(false);
    }
    /// <summary>
    /// The popup is only shown if onStart found it.
    /// </summary>
    void OnClickViewEvoAddEx(GameObject obj)
    {
        if(EvoInfoExObj != null)
            ShowEvoAddEx();
    }
    void OnClickCloseViewEvoAddEx(GameObject obj)
    {
        if(EvoInfoExObj != null)
            EvoInfoExObj.SetActive(false);
    }
    #endregion
}
