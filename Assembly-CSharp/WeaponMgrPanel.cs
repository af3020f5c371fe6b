/*
 * Shows one weapon's details panel and routes its buttons to the strengthen, break and god panels.
 * onStart caches the label references and wires the buttons. Assigning WeaponData then refills
 * every label, rebuilds the breakthrough and myth lists, and updates the break button's dot. The
 * breakthrough list returns its row count, which UpdateMythInfo uses to place the myth section
 * below it. OpenOnTeam additionally records the equipping card and enables a change-weapon button
 * that reopens the weapon bag for that card.
 */
using UnityEngine;
using System;
using System.Collections.LiteCollections;
using Cfg;

public class WeaponMgrPanel : UI_Panel
{

    /// <summary>
    /// Row prefab cloned for each line in the breakthrough and myth lists.
    /// </summary>
    public GameObject LabelPerfab;

    /// <summary>
    /// Sprite names for reached and unreached rows.
    /// </summary>
    private string CheckSp = "Hero_zuhe1";
    private string UnCheckSp = "Hero_zuhe";

    private WeaponModel mWeaponData;

    /// <summary>
    /// Setting this fills the cached labels, so onStart must already have run.
    /// </summary>
    public WeaponModel WeaponData
    {
        set
        {
            mWeaponData = value;
            UpdateData();
            CheckDot();
        }
    }
    private CardModel EquipCard;
    /// <summary>
    /// Looked up again on every access.
    /// </summary>
    private CreateUIWeapon UIJs
    {
        get
        {
            return transform.FindChild("BK/hero").GetComponent<CreateUIWeapon>();
        }
    }
    private UILabel NameLabel;
    private UILabel LevLabel;
    private UILabel MythLevLabel;
    private UISprite WeaponTypeSp;
    private UILabel AttributeTypeLabel;
    private UILabel AtkLabel;
    private UILabel DefLabel;
    private UILabel HitLabel;
    private UILabel AgiLabel;
    private UILabel PowerLabel;
    private GameObject StarRoot;
    public override void onStart()
    {
        GameObject IntensifyBtn = transform.FindChild("BtnGroup/Btn1").gameObject;
        GameObject BreakBtn = transform.FindChild("BtnGroup/Btn2").gameObject;
        GameObject GodBtn = transform.FindChild("BtnGroup/Btn3").gameObject;
        GameObject CloseBtn = transform.FindChild("Btn").gameObject;
        NameLabel = transform.FindChild("WeaponInfo/Label").GetComponent<UILabel>();
        StarRoot = transform.FindChild("WeaponInfo/Star").gameObject;
        WeaponTypeSp = transform.FindChild("WeaponInfo/Job").GetComponent<UISprite>();
        Transform BaseInfo = transform.FindChild("Attribute/Scroll View/BaseInfo").transform;
        PowerLabel = BaseInfo.FindChild("Power/Label").GetComponent<UILabel>();
        AttributeTypeLabel = BaseInfo.FindChild("AttributeType/Label").GetComponent<UILabel>();
        AtkLabel = BaseInfo.FindChild("Atk/Label").GetComponent<UILabel>();
        DefLabel = BaseInfo.FindChild("Def/Label").GetComponent<UILabel>();
        HitLabel = BaseInfo.FindChild("Hit/Label").GetComponent<UILabel>();
        AgiLabel = BaseInfo.FindChild("Agi/Label").GetComponent<UILabel>();
        LevLabel = BaseInfo.FindChild("Lev/Label").GetComponent<UILabel>();
        MythLevLabel = BaseInfo.FindChild("MythLevel/Label").GetComponent<UILabel>();

        UIEventListener.Get(IntensifyBtn).onClick = OnClickIntensify;
        UIEventListener.Get(BreakBtn).onClick = OnClickBreak;
        UIEventListener.Get(GodBtn).onClick = OnClickGod;
        UIEventListener.Get(CloseBtn).onClick = OnClickCancel;
        base.onStart();
    }

    void UpdateWeaponFake()
    {
    }

    /// <summary>
    /// EquipCard is stored before WeaponData triggers the refresh, and the change button is only
    /// shown and bound on this path.
    /// </summary>
    public void OpenOnTeam(WeaponModel _data, CardModel _equipCard)
    {
        EquipCard = _equipCard;
        WeaponData = _data;

        GameObject BtnChange = transform.FindChild("BtnChange").gameObject;
        BtnChange.SetActive(true);
        UIEventListener.Get(BtnChange).onClick = OnClickChangeWeapon;

    }

    /// <summary>
    /// The dot shows only when the evolution feature is open for the player's level and
    /// CheckWeaponBreak passes.
    /// </summary>
    public void CheckDot()
    {
        GameObject BreakBtnDot = transform.FindChild("BtnGroup/Btn2/Dot").gameObject;
        if (CommonFunc.I.FuncIsOpenWithLev(OpenLevelType.WeaponEvol))
        {
            if (CheckWeaponBreak())
            {
                BreakBtnDot.SetActive(true);
            }
            else
            {
                BreakBtnDot.SetActive(false);
            }
        }
        else
        {
            BreakBtnDot.SetActive(false);
        }

    }
    /// <summary>
    /// A non-positive Entry always fails. Items pass when the player holds at least Num of them.
    /// Weapons use the count from GetWeaponNumByEntry with this weapon passed in, so Num 1 needs at
    /// least one.
    /// </summary>
    private bool CheckBreakCost(int Entry, int Num, bool _isWeapon)
    {
        if (Entry > 0)
        {
            if (!_isWeapon)
            {
                Item item = ConfigManager.I.getByEntry<Cfg.Item>(Entry);
                ItemModel mModel = Singleton<PlayerModel>.I.GetItemByEntry(item.entry);
                if (mModel == null)
                {
                    return false;
                }
                else if (mModel.NetItem.count < Num)
                {
                    return false;
                }
                return true;
            }
            else
            {
                int HaveNum = Singleton<PlayerModel>.I.GetWeaponNumByEntry(Entry, mWeaponData);
                if (HaveNum == 0)
                {
                    return false;
                }
                else if (HaveNum < Num)
                {
                    return false;
                }

                return true;
            }
        }
        return false;
    }

    private bool CheckWeaponBreak()
    {
        // A breakthrough needs a config for the same originalId at the next evolution level; none
        // means the weapon is at its final stage.
        Cfg.Weapon mNextE = ConfigManager.I.getWeaponByOriginalAndEvoLev(mWeaponData.CfgWeapon.originalId, mWeaponData.CfgWeapon.evolLv + 1);
        if (mNextE == null)
        {
            return false;
        }
        //是否满级，满级才可以突破
        if (mWeaponData.NetWeapon.level == mWeaponData.CfgWeapon.maxLv)
        {
            // Items 1 and 2 are always checked, so a zero entry for either makes the break
            // impossible. The third requirement is item 3 when configured, otherwise one copy of
            // costWeaponEntry.
            Cfg.Weapon cfg = mWeaponData.CfgWeapon;
            bool Item1 = CheckBreakCost(cfg.item1Entry, cfg.item1Num, false);
            bool Item2 = CheckBreakCost(cfg.item2Entry, cfg.item2Num, false);
            bool Item3 = true;
            if (cfg.item3Entry > 0)
            {
                Item3 = CheckBreakCost(cfg.item3Entry, cfg.item3Num, false);
            }
            else
            {
                Item3 = CheckBreakCost(cfg.costWeaponEntry, 1, true);
            }
            // Money and all three costs must pass together for the dot to show.
            if (Singleton<PlayerModel>.I.Money >= cfg.evolCostMoney)//金币足够
            {
                if (Item2)
                {
                    if (Item3)
                    {
                        if (Item1)
                        {
                            return true;
                        }
                    }
                }
            }
        }

        return false;

    }
    //----显示数据
    private void UpdateData()
    {
        // Nothing is drawn until a weapon is assigned.
        if (mWeaponData == null)
            return;
        UIJs.SetData(mWeaponData);
        NameLabel.text = mWeaponData.CfgWeapon.name;
        LevLabel.text = mWeaponData.NetWeapon.level.ToString();
        MythLevLabel.text = mWeaponData.NetWeapon.mythlevel.ToString();
        CommonFunc.I.SetJobName(WeaponTypeSp, mWeaponData.CfgWeapon.weaponType);
        AttributeTypeLabel.text = CommonFunc.I.GetElementTypeStr(mWeaponData.CfgWeapon.elementType);
        AtkLabel.text = mWeaponData.AttackValue.ToString();
        DefLabel.text = mWeaponData.DefenseValue.ToString();
        HitLabel.text = mWeaponData.HitValue.ToString();
        AgiLabel.text = mWeaponData.AgiValue.ToString();
        PowerLabel.text = mWeaponData.BattlePoint.ToString();

        CommonFunc.I.UpdateStar(StarRoot, mWeaponData.CfgWeapon.starLv);
        CommonFunc.I.SetLabelNameColor(NameLabel, mWeaponData.CfgWeapon.starLv, ObjectType.Weapon);

        // The breakthrough row count drives where the myth section is placed.
        int OldPosIndex = UpdateBreakInfo();

        UpdateMythInfo(OldPosIndex);

    }
    //---进阶属性
    private int UpdateBreakInfo()
    {
        // Clears previous rows and lists every evolution stage sharing this weapon's originalId.
        // Rows are 35 units apart, and the frame grows 30 per row: 3 rows give height 150. The
        // returned count positions the myth section.
        GameObject mBreakObj = transform.FindChild("Attribute/Scroll View/BreakInfo").gameObject;
        GameObject RootObj = mBreakObj.transform.FindChild("Root").gameObject;
        UISprite Frame = mBreakObj.transform.FindChild("Frame/Sprite").GetComponent<UISprite>();
        CommonFunc.I.DeleteChildItem(RootObj.transform);
        LiteList<Cfg.Weapon> evoEntryList = ConfigManager.I.getWeaponByOriginal(mWeaponData.CfgWeapon.originalId);

        int PosIndex = 0;
        for (int i = 0; i < evoEntryList.Count; i++)
        {
            Cfg.Weapon pupCfg = evoEntryList[i];
            // Stage 0 is the base weapon and gets no row.
            if (pupCfg.evolLv == 0)
            {
                continue;//Old没有显示
            }
            GameObject Item = CommonFunc.I.CreateNewObject(LabelPerfab, RootObj.transform);
            UISprite mSp = Item.transform.FindChild("Sprite").GetComponent<UISprite>();
            UILabel mLabel = Item.transform.FindChild("Label").GetComponent<UILabel>();
            // Stages at or below the current evolution level are shown as reached, in green.
            if (mWeaponData.CfgWeapon.evolLv >= pupCfg.evolLv)
            {
                mSp.spriteName = CheckSp;
                mLabel.color = ClientDefine.FontGreenColor;


            }
            else
            {
                mSp.spriteName = UnCheckSp;
                mLabel.color = ClientDefine.FontNormalColor;


            }
            // Indexing by evolLv - 1 assumes the list holds stages ordered by evolution level from
            // 0. NextWeapon is therefore the stage before pupCfg, and its max-level entry is
            // compared with pupCfg's first level entry.
            Cfg.Weapon NextWeapon = evoEntryList[pupCfg.evolLv - 1];
            WeaponLevel NextLevcfg = ConfigManager.I.getWeaponLevel(NextWeapon.entry, NextWeapon.maxLv);
            LiteList<WeaponLevel> tmpList = ConfigManager.I.getWeaponLevels(pupCfg.entry);
            if (tmpList == null)
            {
                Debug.LogWarning("Cfg Error Entry Is " + pupCfg.entry);
                // Missing level config stops the list early and leaves the frame height as it was.
                return PosIndex;
            }
            WeaponLevel Levcfg = tmpList[0];



            string str = string.Format(ConfigManager.I.GetWord(10725), pupCfg.evolLv);
            if (Levcfg == null || NextLevcfg == null)
            {
                return PosIndex;
            }
            // Only positive gains are appended. If the earlier stage's max level gives addAtk 120
            // and this stage's first level gives 150, the row shows 30 with word 10727.
            int ELement = Levcfg.addElementValue - NextLevcfg.addElementValue;
            if (ELement > 0)
            {
                str = str + " " + string.Format(ConfigManager.I.GetWord(10726), ELement);
            }


            int Atk = Levcfg.addAtk - NextLevcfg.addAtk;
            if (Atk > 0)
            {
                str = str + " " + string.Format(ConfigManager.I.GetWord(10727), Atk);
            }

            int Def = Levcfg.addDef - NextLevcfg.addDef;
            if (Def > 0)
            {
                str = str + " " + string.Format(ConfigManager.I.GetWord(10728), Def);
            }
            int Hit = Levcfg.addHit - NextLevcfg.addHit;
            if (Hit > 0)
            {
                str = str + " " + string.Format(ConfigManager.I.GetWord(10729), Hit);
            }
            int Agi = Levcfg.addAgi - NextLevcfg.addAgi;
            if (Agi > 0)
            {
                str = str + " " + string.Format(ConfigManager.I.GetWord(10730), Agi);
            }



            mLabel.text = str;
            Item.transform.localPosition = new Vector3(0, -PosIndex * 35);
            PosIndex++;
        }
        Frame.height = 60 + PosIndex * 30;
        return PosIndex;

    }
    /// <summary>
    /// The section sits at -85 minus 30 per breakthrough row: 3 rows place it at y -175.
    /// </summary>
    private void UpdateMythInfo(int PosIndex)
    {
        GameObject mBreakObj = transform.FindChild("Attribute/Scroll View/MythInfo").gameObject;
        GameObject RootObj = mBreakObj.transform.FindChild("Root").gameObject;
        UISprite Frame = mBreakObj.transform.FindChild("Frame/Sprite").GetComponent<UISprite>();
        CommonFunc.I.DeleteChildItem(RootObj.transform);
        float PosY = -85 - PosIndex * 30;
        mBreakObj.transform.localPosition = new Vector3(0, PosY, 0);
        //三星及以上显示灵器信息，否则显示无灵器信息   
        if (mWeaponData.CfgWeapon.starLv < 3)
        {
            GameObject NoItem = CommonFunc.I.CreateNewObject(LabelPerfab, RootObj.transform);
            UILabel NoMythLabel = NoItem.transform.FindChild("Label").GetComponent<UILabel>();
            NoMythLabel.text = ConfigManager.I.GetWord(57);
            NoItem.transform.localPosition = new Vector3(0f, 0);
        }
        else
        {
            LiteList<WeaponMyth> Mythlist = ConfigManager.I.getWeaponMyths(mWeaponData.CfgWeapon.mythTemplateId);
            int PosInd = 0;
            if (Mythlist != null)
            {
                for (int i = 0; i < Mythlist.Count; i++)
                {
                    WeaponMyth mcfg = Mythlist[i];
                    GameObject Item = CommonFunc.I.CreateNewObject(LabelPerfab, RootObj.transform);
                    UISprite mSp = Item.transform.FindChild("Sprite").GetComponent<UISprite>();
                    UILabel mLabel = Item.transform.FindChild("Label").GetComponent<UILabel>();
                    // Myth tiers at or below the weapon's current myth level are marked reached.
                    if (mWeaponData.NetWeapon.mythlevel >= mcfg.level)
                    {
                        mLabel.color = ClientDefine.FontGreenColor;
                        mSp.spriteName = CheckSp;
                    }
                    else
                    {
                        mLabel.color = ClientDefine.FontNormalColor;
                        mSp.spriteName = UnCheckSp;
                    }
                    string str = string.Empty;
                    str = string.Format(ConfigManager.I.GetWord(10731), mcfg.level);
                    if (mcfg.AtkVal > 0)
                    {
                        str = str + " " + string.Format(ConfigManager.I.GetWord(10727), mcfg.AtkVal);
                    }
                    if (mcfg.DefVal > 0)
                    {
                        str = str + " " + string.Format(ConfigManager.I.GetWord(10728), mcfg.DefVal);
                    }
                    if (mcfg.HitVal > 0)
                    {
                        str = str + " " + string.Format(ConfigManager.I.GetWord(10729), mcfg.HitVal);
                    }
                    if (mcfg.AgiVal > 0)
                    {
                        str = str + " " + string.Format(ConfigManager.I.GetWord(10730), mcfg.AgiVal);
                    }
                    mLabel.text = str;
                    Item.transform.localPosition = new Vector3(0, -PosInd * 35);
                    PosInd++;
                }
            }
            // The frame grows 30 per myth row, or stays at 60 when the template has no myths.
            Frame.height = 60 + PosInd * 30;
        }
    }

    private void OnClickCancel(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<WeaponMgrPanel>();
    }
    /// <summary>
    /// The intensify, break and god handlers share one pattern: they return if their feature is
    /// closed, otherwise they hide this panel, close the weapon bag and open the target panel for
    /// this weapon.
    /// </summary>
    private void OnClickIntensify(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.WeaponLevel))
        {
            return;
        }
        Singleton<UIManager>.I.ShowPanel<WeaponMgrPanel>(false);
        Singleton<UIManager>.I.ClosePanel<WeaponBagPanel>();
        WeaponIntensifyPanel mPanel = Singleton<UIManager>.I.CreatePanel<WeaponIntensifyPanel>();
        mPanel.InitPanel(mWeaponData);
        
    }
    private void OnClickBreak(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.WeaponEvol))
        {
            return;
        }
        Singleton<UIManager>.I.ShowPanel<WeaponMgrPanel>(false);
        Singleton<UIManager>.I.ClosePanel<WeaponBagPanel>();
        WeaponBreakPanel mPanel = Singleton<UIManager>.I.CreatePanel<WeaponBreakPanel>();
        mPanel.InitPanel(mWeaponData);
        
    }
    private void OnClickGod(GameObject obj)
    {
        
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.WeaponRune))
        {
            return;
        }
        // Weapons below three stars show the same word 57 tip that the myth section shows.
        if (mWeaponData.CfgWeapon.starLv < 3)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(57));
            return;
        }
        Singleton<UIManager>.I.ShowPanel<WeaponMgrPanel>(false);
        Singleton<UIManager>.I.ClosePanel<WeaponBagPanel>();
        WeaponGodPanel mPanel = Singleton<UIManager>.I.CreatePanel<WeaponGodPanel>();
        mPanel.InitPanel(mWeaponData);
        
    }
    
    /// <summary>
    /// Closes this panel and hides the team panel, then opens the bag for the card that equips this
    /// weapon.
    /// </summary>
    private void OnClickChangeWeapon(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<WeaponMgrPanel>();
        Singleton<UIManager>.I.ShowPanel<TeamPanel>(false);
        WeaponBagPanel weaponPanel = Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>();
        weaponPanel.UpdateData(EquipCard, 0);
    }
}
