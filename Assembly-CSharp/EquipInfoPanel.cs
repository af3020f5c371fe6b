/*
 * Shows one equipment item's details and routes the player to its upgrade screens. UpdateData
 * stores the model in Data, fills the item card, pedestal and background textures, and then
 * rebuilds four sections under InfoObj: base stats, strengthen milestones, refine milestones and
 * rerolled attributes. Each button handler reads Data, so onStart must bind the controls and
 * UpdateData must run before any click. OpenOnTeam also records the owning card and slot type,
 * which only the change button uses. When the ChangeEqu child swaps items, the panel refreshes
 * itself in place without registering its callback a second time.
 */
using System;
using UnityEngine;
using Cfg;
using Net;

public class EquipInfoPanel : UI_Panel
{
    /// <summary>
    /// Sprite names for the lock icon on milestone rows: LockTag marks rows not yet reached and
    /// UnLockTag marks rows already reached.
    /// </summary>
    const string LockTag = "Hero_zuhe";
    const string UnLockTag = "Hero_zuhe1";
    /// <summary>
    /// Vertical spacing between generated milestone rows; row n sits at y = -35 * n.
    /// </summary>
    const float OffsetHeight = 35f;
    public GameObject LabelPerfab;
    /// <summary>
    /// The item currently shown; every Update* section and click handler reads it.
    /// </summary>
    EquipModel Data;
    GameObject InfoObj;

    /// <summary>
    /// Set only by OpenOnTeam and passed on by OnClickChangeBtn to the bag panel.
    /// </summary>
    CardModel EquipCard;
    EquipmentType EquipType;

    UITexture DiZuoSp;
    UITexture BgSp;
    /// <summary>
    /// Binds controls and caches the texture and scroll view references that UpdateData and the
    /// section builders need, so it must run before UpdateData.
    /// </summary>
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Btn/Btn1").gameObject).onClick = OnClickQianghua;
        UIEventListener.Get(transform.FindChild("Btn/Btn2").gameObject).onClick = OnClickXiLian;
        UIEventListener.Get(transform.FindChild("Btn/Btn3").gameObject).onClick = OnClickJingLian;
        UIEventListener.Get(transform.FindChild("Btn/Btn4").gameObject).onClick = OnClickJIngJie;
        DiZuoSp = transform.FindChild("BK/Sprite").GetComponent<UITexture>();
        BgSp = transform.FindChild("BK/Img").GetComponent<UITexture>();

        UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = OnClickClose;
        InfoObj = transform.FindChild("Attribute/Scroll View").gameObject;

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Opens the panel from a team slot. It stores the card and slot type before UpdateData runs
    /// and reveals the change button, which is hidden in other entry paths.
    /// </summary>
    public void OpenOnTeam(EquipModel _data, CardModel _Card, EquipmentType _type)
    {
        EquipType = _type;
        EquipCard = _Card;
        UpdateData(_data);

        GameObject Btn = transform.FindChild("BtnChange").gameObject;
        Btn.SetActive(true);
        UIEventListener.Get(Btn).onClick = OnClickChangeBtn;
    }

    /// <summary>
    /// The first flag is false when ChangeEqu's callback calls back in, so the change handler is
    /// registered once and not again on every swap.
    /// </summary>
    public void UpdateData(EquipModel _data, bool first = true)
    {
        Data = _data;
        transform.FindChild("EquipPerfab").GetComponent<EquipPerfabScript>().UpdateData(_data);
        string DiZuoStr = CommonFunc.I.GetDiZuoStr(_data.EquipStar);
        // Pedestal and background art both depend on the star count; only the pedestal is resized
        // to its pixel size.
        this.DiZuoSp.mainTexture = Singleton<ResourceManager>.I.LoadFakeImg(DiZuoStr);
        this.DiZuoSp.MakePixelPerfect();
        string BgStr = CommonFunc.I.GetBgStr(_data.EquipStar);
        this.BgSp.mainTexture = Singleton<ResourceManager>.I.LoadFakeImg(BgStr);
        UpdateBaseData();
        UpdateStrengthenData();
        UpdateRefineData();
        UpdateRefactorData();
        if (first)
        {
            RegisterChangeEvent();
        }
    }

    /// <summary>
    /// Gives ChangeEqu the current item and a callback that re-renders this panel with the chosen
    /// item. A missing component skips registration silently.
    /// </summary>
    void RegisterChangeEvent()
    {
        ChangeEquScript script = transform.FindChild("ChangeEqu").GetComponent<ChangeEquScript>();
        if (script != null)
        {
            script.UpdateData(Data, (_newData) =>
            {
                UpdateData(_newData, false);
            }, false);
        }
    }

    void UpdateRefactorData()
    {
        

        // Counts filled slots from 1 to match the child names Add1, Add2 and so on.
        int index = 1;

        GameObject Root = InfoObj.transform.FindChild("RefactorInfo").gameObject;
        // Hides all six slots first so that attributes left over from a previously shown item do
        // not remain visible.
        for(int i =1;i <=6;i++)
        {
            GameObject Part = Root.transform.FindChild("Add" + i).gameObject;
            Part.SetActive(false);
        }

        foreach( EquipRefactor tmpData in Data.NetEquip.refactors)
        {
            // At most five slots are refilled; on reaching a sixth refactor entry the loop logs a
            // warning and stops.
            if(index > 5)
            {
                Debug.LogWarning("Refactor too More!");
                break;
            }
            GameObject Part = Root.transform.FindChild("Add" + index).gameObject;
            Part.SetActive(true);
            UILabel label = Part.transform.FindChild("Label").GetComponent<UILabel>();
            CommonFunc.I.UpdateEquipAttribute(label, tmpData, Data.CfgEquip.refactorColors);
            index++;
        }
    }

    void UpdateBaseData()
    {
        GameObject Root = InfoObj.transform.FindChild("BaseInfo").gameObject;

        UILabel AtkLabel = Root.transform.FindChild("Atk/Label").GetComponent<UILabel>();
        UILabel HpLabel = Root.transform.FindChild("Hp/Label").GetComponent<UILabel>();
        UILabel LevelLabel = Root.transform.FindChild("Lev/Label").GetComponent<UILabel>();
        UILabel QualityLabel = Root.transform.FindChild("Quality/Label").GetComponent<UILabel>();

        AtkLabel.text = Data.AttackValue.ToString();
        HpLabel.text = Data.HPValue.ToString();
        LevelLabel.text = Data.NetEquip.level.ToString();
        QualityLabel.text = Data.CfgEquip.quality.ToString();
    }

    /// <summary>
    /// Lists every strengthen milestone that config defines for this equipment entry. Each row is
    /// green with the unlock icon once the item's level has reached that milestone, and grey with
    /// the lock icon otherwise.
    /// </summary>
    void UpdateStrengthenData()
    {
        GameObject Root = InfoObj.transform.FindChild("StrengthlInfo/Root").gameObject;

        // Clears the rows from the previous render, because this runs again on every UpdateData.
        CommonFunc.I.DeleteChildItem(Root.transform);

        int index = 0;
        foreach (EquipStrengthen EquStrength in ConfigManager.I.getList<EquipStrengthen>())
        {
            if (EquStrength.equipmentEntry == Data.CfgEquip.entry)
            {
                GameObject Label = CommonFunc.I.CreateNewObject(LabelPerfab, Root.transform);
                // Rows stack downward; the third matching row (index 2) lands at y = -70.
                Label.transform.localPosition = new Vector3(0, -OffsetHeight * index, 0);
                UILabel infoLabel = Label.transform.FindChild("Label").GetComponent<UILabel>();
                UISprite sp = Label.transform.FindChild("Sprite").GetComponent<UISprite>();

                string AttributeInfo = string.Empty;
                // Only the first positive bonus is shown, checked as HP, then attack, then
                // defense. A row with none of these leaves the bonus text empty.
                if (EquStrength.hpAdd > 0)
                {
                    AttributeInfo = ConfigManager.I.GetWord(617) + '+' + EquStrength.hpAdd;
                }
                else if (EquStrength.attackAdd > 0)
                {
                    AttributeInfo = ConfigManager.I.GetWord(22) + '+' + EquStrength.attackAdd;
                }
                else if (EquStrength.defenseAdd > 0)
                {
                    AttributeInfo = ConfigManager.I.GetWord(23) + '+' + EquStrength.defenseAdd;
                }

                infoLabel.text = string.Format(ConfigManager.I.GetWord(610), EquStrength.level, AttributeInfo);
                // Example: an item at level 10 shows milestones of level 10 and below as reached,
                // and level 11 and above as locked.
                if (Data.NetEquip.level >= EquStrength.level)
                {
                    infoLabel.color = ClientDefine.FontGreenColor;
                    sp.spriteName = UnLockTag;
                }
                else
                {
                    infoLabel.color = ClientDefine.FontDisableColor;
                    sp.spriteName = LockTag;
                }
                index += 1;
            }
        }
    }

    /// <summary>
    /// Same layout as the strengthen section, but keyed on refine level, with bonus text from
    /// GetEquipRefineAdd. The index count also decides the empty-state tip.
    /// </summary>
    void UpdateRefineData()
    {
        GameObject Root = InfoObj.transform.FindChild("RefineInfo/Root").gameObject;
        int index = 0;

        CommonFunc.I.DeleteChildItem(Root.transform);

        foreach (EquipRefine EquRefine in ConfigManager.I.getList<EquipRefine>())
        {
            if (EquRefine.equipmentEntry == Data.CfgEquip.entry)
            {
                GameObject Label = CommonFunc.I.CreateNewObject(LabelPerfab, Root.transform);
                Label.transform.localPosition = new Vector3(0, -OffsetHeight * index, 0);
                UILabel infoLabel = Label.transform.FindChild("Label").GetComponent<UILabel>();
                UISprite sp = Label.transform.FindChild("Sprite").GetComponent<UISprite>();

                string AttributeInfo = CommonFunc.I.GetEquipRefineAdd(EquRefine);

                infoLabel.text = string.Format(ConfigManager.I.GetWord(609), EquRefine.refineLv, AttributeInfo);

                if (Data.NetEquip.refine_lv >= EquRefine.refineLv)
                {
                    infoLabel.color = ClientDefine.FontGreenColor;
                    sp.spriteName = UnLockTag;
                }
                else
                {
                    infoLabel.color = ClientDefine.FontDisableColor;
                    sp.spriteName = LockTag;
                }
                index += 1;
            }
        }
        GameObject NullTips = transform.FindChild("Attribute/Scroll View/RefineInfo/NullTips").gameObject;
        // index counts matching config rows, so zero means this entry has no refine milestones and
        // the placeholder tip is shown instead.
        if (index == 0)
        {
            NullTips.SetActive(true);
        }
        else
        {
            NullTips.SetActive(false);
        }
    }

    private void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<EquipInfoPanel>();
    }

    /// <summary>
    /// Each upgrade handler first checks that the feature is open for the player, then checks
    /// canAutoEquip, showing a tip and staying on this panel if it fails. Only when both pass does
    /// it close this panel and the bag and open the target screen with Data.
    /// </summary>
    private void OnClickQianghua(GameObject obj)
    {
        if( !CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_WEAPON_STRENGTHEN) )
        {
            return;
        }
        if (!Data.CfgEquip.canAutoEquip)
        {
            TipsDlg.I.SetText(10796);
            return;
        }

        Singleton<UIManager>.I.ClosePanel<EquipInfoPanel>();
        Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
        Singleton<UIManager>.I.CreatePanel<EquipDevelopPanel>().InitPanel(Data, EquipDevelopPanel.PanelType.Strength);
    }

    private void OnClickJingLian(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_WEAPON_REFINE))
        {
            return;
        }
        // Refining has an extra gate: if config has no refine data for this entry, a tip is shown
        // before any other check.
        if (ConfigManager.I.GetEquipRefine(Data.CfgEquip.entry) == false)
        {
            TipsDlg.I.SetText(622);
            return;
        }

        if (!Data.CfgEquip.canAutoEquip)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
        Singleton<UIManager>.I.ClosePanel<EquipInfoPanel>();
        Singleton<UIManager>.I.CreatePanel<EquipDevelopPanel>().InitPanel(Data, EquipDevelopPanel.PanelType.Refine);
    }

    private void OnClickJIngJie(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_WEAPON_EVOLUTION))
        {
            return;
        }
        if (!Data.CfgEquip.canAutoEquip)
        {
            TipsDlg.I.SetText(10796);
            return;
        }
        Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
        Singleton<UIManager>.I.ClosePanel<EquipInfoPanel>();
        Singleton<UIManager>.I.CreatePanel<EquipDevelopPanel>().InitPanel(Data, EquipDevelopPanel.PanelType.Evol);
    }

    private void OnClickXiLian(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.OLT_WEAPON_RESET))
        {
            return;
        }
        if (!Data.CfgEquip.canAutoEquip)
        {
            TipsDlg.I.SetText(10796);
            return;
        }

        Singleton<UIManager>.I.ClosePanel<EquipBagPanel>();
        Singleton<UIManager>.I.ClosePanel<EquipInfoPanel>();
        // Rerolling opens a separate panel rather than a mode of EquipDevelopPanel.
        Singleton<UIManager>.I.CreatePanel<EquipRefactorPanel>().InitPanel(Data);
    }

    /// <summary>
    /// Hides the team panel and opens the bag filtered to the card and slot type saved by
    /// OpenOnTeam, so it relies on OpenOnTeam having run.
    /// </summary>
    private void OnClickChangeBtn(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<EquipInfoPanel>();
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        EquipBagPanel panel = Singleton<UIManager>.I.CreatePanel<EquipBagPanel>();
        panel.UpdateData(EquipCard, EquipType);
    }
}
