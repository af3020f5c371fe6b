/*
 * Shows one card's details: portrait, base stats, main and passive skills, bond groups, extra
 * entries, description and an expanded stat sheet. onStart caches child widgets by path and wires
 * every button, so it has to run before a card is assigned, because UpdateData writes into those
 * cached labels. InitPanel, the card-swap callback and UpdateAutoSkill assign a card through the
 * mCard setter, which records CurCard, finds its position in CardsLoopData, redraws everything
 * through UpdateData and refreshes the red dots in CheckDot. The action buttons hand CurCard on to
 * other panels, and the left arrow steps through CardsLoopData.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections.LiteCollections;


/// <summary>
/// CurCard, CurIndex and CardsLoopData are the shared state that ties the setter, the arrow buttons
/// and the cost checks together.
/// </summary>
public class AttributePanel : UI_Panel
{

    /// <summary>
    /// Its texture is loaded through LoadLangTexture in onStart, so the image follows the current
    /// language.
    /// </summary>
    private UITexture ZiZhiTex;

    /// <summary>
    /// The lookup of BK/hero happens lazily on first access and is cached in ImageObj. onStart
    /// touches it first when it registers the portrait click.
    /// </summary>
    private UITexture Image { get { if (null == ImageObj) { ImageObj = transform.FindChild("BK/hero").GetComponent<UITexture>(); } return ImageObj; } }
    // 当前卡牌索引
    private int CurIndex = 0;

    private UISprite JobSp;
    private UILabel Jobname;
    /// <summary>
    /// Passed to CommonFunc.I.UpdateStar together with the card's evolution level on every redraw.
    /// </summary>
    private GameObject StarRoot;
    private UILabel nameLabel;
    private UILabel LevLabel;
    private UILabel PowerLabel;
    /// <summary>
    /// Only its Star child is used, which gets the same evolution level as StarRoot.
    /// </summary>
    private GameObject IconObj;

    // 情节加成(装备)
    private UILabel WeaponLabel;
    //属性面板
    private UILabel AtkLabel;
    private UILabel DefLabel;
    private UILabel HpLabel;
    private UILabel SpLabel;
    private UILabel CritLabel;
    private UILabel DodgeLabel;
    /// <summary>
    /// Filled from CfgCard.quality, not from the server-side card data.
    /// </summary>
    private UILabel QualityLabel;

    // 升级按钮
    private GameObject PassiveLevUpBtn1;
    /// <summary>
    /// Buttons one to three are tagged with 0, 1 and 2 in onStart, matching the passive skill
    /// indexes. SetPassiveBtnData toggles them.
    /// </summary>
    private GameObject PassiveLevUpBtn2;
    private GameObject PassiveLevUpBtn3;

    /// <summary>
    /// UpdateData blanks both weapon skill labels on every redraw.
    /// </summary>
    private UILabel WeaponSkillName;
    private UILabel WeaponSkillDesc;

    /// <summary>
    /// Backing field for the lazy Image property. Only that property should assign it.
    /// </summary>
    private UITexture ImageObj;

    /// <summary>
    /// The expanded stat sheet. It is filled by UpdateInfoEx on every redraw, even while hidden,
    /// and only its visibility changes on open or close.
    /// </summary>
    private GameObject InfoExPanel;

    /// <summary>
    /// UpdateBuildInfo fills one entry per bond group in order, so this list needs at least as many
    /// entries as any card has groups.
    /// </summary>
    public List<Transform> CardGroups = new List<Transform>();
    /// <summary>
    /// UpdateMofuncInfo indexes entries 0 to 4 directly, so this list needs at least five entries.
    /// </summary>
    public List<Transform> Mofuncs = new List<Transform>();
    /// <summary>
    /// The card on screen. CheckDot, SkillCanLevUp, the cost checks and every click handler read
    /// it.
    /// </summary>
    private CardModel CurCard;

    //1.单体数据
    public CardModel mCard { 
        // Write-only. Every assignment rebuilds the whole panel: it sets the index first, then
        // redraws, then refreshes the dots, which read CurCard and so must come last.
        set {
            CurCard = value;
            CurIndex = GetIndexByCard(CurCard);
            UpdateData(CurCard);

            CheckDot();
        }
    }

    //2.刷新卡牌数据源
    private List<CardModel> CardsLoopData = new List<CardModel>();

    // 初始化
    public void InitPanel(bool CanChange, CardModel _data)
    {
        // CanChange only switches BtnRight on. Nothing here switches it off when CanChange is
        // false.
        if (CanChange)
        {
            GameObject rightBtnObj = gameObject.transform.FindChild("BtnRight").gameObject;
            rightBtnObj.SetActive(true);
        }
        // The card is assigned before the change hook is registered, because RegisterChangeEvent
        // hands CurCard to ChangeCardScript.
        mCard = _data;

        RegisterChangeEvent();
    }

    /// <summary>Initialize default values for your Panel here</summary>
    public override void onStart()
    {
        // Runs when the panel starts. It caches labels and buttons under Attribute (header) and
        // Attribute/Scroll View (scrollable stats and skills), and only then calls base.onStart.
        ZiZhiTex = transform.FindChild("Attribute/Quality/Label1").GetComponent<UITexture>();
        ZiZhiTex.mainTexture = ResourceManager.I.LoadLangTexture("zizhi");

        Transform root = transform.FindChild("Attribute");
        Transform detailRoot = transform.FindChild("Attribute/Scroll View");

        InfoExPanel = transform.FindChild("HeroInfoEx").gameObject;
        // The View button opens the expanded sheet, and the close button inside it hides it again.
        UIEventListener.Get(detailRoot.transform.FindChild("BaseInfo/BtnView").gameObject).onClick = OnClickInfoEx;
        UIEventListener.Get(InfoExPanel.transform.FindChild("BtnClose").gameObject).onClick = OnCloseInfoEx;
        // Reading Image here triggers its lazy lookup of BK/hero.
        UIEventListener.Get(Image.gameObject).onClick = OnClickHeroImg;

        JobSp = root.FindChild("Job/Sprite").GetComponent<UISprite>();
        Jobname = root.FindChild("Job/Label").GetComponent<UILabel>();
        StarRoot = root.FindChild("Star").gameObject;
        nameLabel = root.FindChild("Name/Label").GetComponent<UILabel>();

        PowerLabel = detailRoot.FindChild("BaseInfo/Power/Label").GetComponent<UILabel>();
        LevLabel = detailRoot.FindChild("BaseInfo/Lev/Label").GetComponent<UILabel>();

        IconObj = root.FindChild("Icon").gameObject;

        WeaponLabel = root.FindChild("Equip/Label").GetComponent<UILabel>();
        QualityLabel = root.FindChild("Quality/Label").GetComponent<UILabel>();

        AtkLabel = detailRoot.FindChild("BaseInfo/Atk/Label").GetComponent<UILabel>();
        DefLabel = detailRoot.FindChild("BaseInfo/Def/Label").GetComponent<UILabel>();
        HpLabel = detailRoot.FindChild("BaseInfo/Hp/Label").GetComponent<UILabel>();

        SpLabel = detailRoot.FindChild("BaseInfo/Sp/Label").GetComponent<UILabel>();

        CritLabel = detailRoot.FindChild("BaseInfo/Crit/Label").GetComponent<UILabel>();
        DodgeLabel = detailRoot.FindChild("BaseInfo/Dodge/Label").GetComponent<UILabel>();

        PassiveLevUpBtn1 = detailRoot.FindChild("PassiveSkill/PassiveSkill1/Btn").gameObject;
        PassiveLevUpBtn2 = detailRoot.FindChild("PassiveSkill/PassiveSkill2/Btn").gameObject;
        PassiveLevUpBtn3 = detailRoot.FindChild("PassiveSkill/PassiveSkill3/Btn").gameObject;
        // These stored indexes are the values the click handlers cast back with
        // (int)GUIDataHolder.getData.
        GUIDataHolder.setData(PassiveLevUpBtn1, 0);
        GUIDataHolder.setData(PassiveLevUpBtn2, 1);
        GUIDataHolder.setData(PassiveLevUpBtn3, 2);

        WeaponSkillName = detailRoot.FindChild("WeaponSkill/Label").GetComponent<UILabel>();
        WeaponSkillDesc = detailRoot.FindChild("WeaponSkill/Desc").GetComponent<UILabel>();

        // These three open the level-up, awakening and gem panels. The Dot child under each one is
        // driven by CheckDot.
        UIEventListener.Get(transform.FindChild("Btn/Btn1").gameObject).onClick = OnClickLevUp;
        UIEventListener.Get(transform.FindChild("Btn/Btn2").gameObject).onClick = OnClickAwake;
        UIEventListener.Get(transform.FindChild("Btn/Btn3").gameObject).onClick = OnClickSelveVan;

        GameObject cancelBtnObj = gameObject.transform.FindChild("BtnClose").gameObject;
        // The close and arrow buttons are added with +=, so handlers already on those listeners
        // stay. The assignments above with = replace theirs.
        UIEventListener.Get(cancelBtnObj).onClick += OnClickCancel;

        GameObject rightBtnObj = gameObject.transform.FindChild("BtnRight").gameObject;
        UIEventListener.Get(rightBtnObj).onClick += OnClickRightBtn;

        GameObject leftBtnObj = gameObject.transform.FindChild("BtnLeft").gameObject;
        UIEventListener.Get(leftBtnObj).onClick += OnClickLeftBtn;

        base.onStart();
    }

    public override void OnClose() {
        // Adds nothing beyond the base close.
        base.OnClose();
    }

    private void Awake()
    {
        // CurCard is still null before mCard is first assigned, so this call returns at once
        // unless a card was set earlier.
        CheckDot();
    }

    // 寻找并注册两张卡牌交换UIChangeEvent事件
    private void RegisterChangeEvent() {
        // When the ChangeCard child has no ChangeCardScript, no swap callback is registered.
        ChangeCardScript changeCardS = transform.FindChild("ChangeCard").GetComponent<ChangeCardScript>();
        if (changeCardS != null) {
            changeCardS.UpdateData(CurCard, delegate(CardModel _newData)
            {
                // A swap goes through the setter, so the new card gets the same full redraw and
                // dot refresh as InitPanel gives.
                mCard = _newData;
            });
        }
    }

    // 获取对应卡牌的索引
    private int GetIndexByCard(CardModel _card)
    { 
        // Linear search by NetCard.cardid that returns the position of the first match. With no
        // match it returns CardsLoopData.Count, for example 3 for a list of three other cards, or
        // 0 when the list is empty.
        int index = 0;
        foreach(CardModel card in CardsLoopData)
        {
            if (_card.NetCard.cardid == card.NetCard.cardid)
            {
                return index;
            }
            index ++;
        }
        return index;
    }

    // 刷新卡牌属性面板
    private void UpdateData(CardModel _card)
    {
        // The redraw covers portrait, header, stats, skills, bonds, extras, description and the
        // expanded sheet. The bond count must be known before the blocks below it are positioned.
        UpdateImage(_card);
        //基础信息
        nameLabel.text = _card.Name;
        LevLabel.text = _card.NetCard.level.ToString();
        PowerLabel.text = _card.BattlePoint.ToString();
        QualityLabel.text = _card.CfgCard.quality.ToString();
        CommonFunc.I.SetJobName(JobSp, _card.CfgCard.weaponType, Jobname);
        CommonFunc.I.UpdateStar(StarRoot, _card.NetCard.evolevel);
        CommonFunc.I.SetLabelNameColor(nameLabel, _card.CfgCard.rarity, ObjectType.Card);
        GameObject starObj = IconObj.transform.FindChild("Star").gameObject;
        CommonFunc.I.UpdateStar(starObj, _card.NetCard.evolevel);
        // A weaponid above zero means a weapon is equipped. If PlayerModel cannot find it,
        // WeaponLabel keeps the text from the previous card.
        if (_card.NetCard.weaponid > 0)
        {
            var weaponData = PlayerModel.I.GetWeaponById(_card.NetCard.weaponid);
            if (weaponData != null)
            {
                WeaponLabel.text = weaponData.CfgWeapon.name + "   LV." + weaponData.NetWeapon.level;
            }
        }
        else {
            // Config word 11 is shown when no weapon is equipped.
            WeaponLabel.text = ConfigManager.I.GetWord(11);
        }

        //卡牌属性数值
        CommonFunc.I.SetCardData(_card, AtkLabel, DefLabel, CritLabel, DodgeLabel, HpLabel, SpLabel);
        UpdateSkill(_card);

        WeaponSkillName.text = string.Empty;
        WeaponSkillDesc.text = string.Empty;

        // The number of bond rows shown. UpdateMofuncInfo and UpdateDesc use it to push their
        // blocks down 62 units per row.
        int BuildCounts = UpdateBuildInfo(_card);
        UpdateMofuncInfo(_card, BuildCounts);

        UpdateDesc(_card, BuildCounts);

        UpdateInfoEx(_card);
    }

    private void UpdateInfoEx(CardModel _card) {
        // Child paths are looked up again on every redraw rather than cached.
        var baseObj = InfoExPanel.transform.FindChild("Base").gameObject;
        var levLabel = baseObj.transform.FindChild("Lev/Label").GetComponent<UILabel>();
        var powerLabel = baseObj.transform.FindChild("Power/Label").GetComponent<UILabel>();
        var atkLabel = baseObj.transform.FindChild("Atk/Label").GetComponent<UILabel>();
        var defLabel = baseObj.transform.FindChild("Def/Label").GetComponent<UILabel>();
        var hitLabel = baseObj.transform.FindChild("Hit/Label").GetComponent<UILabel>();
        var dogeLabel = baseObj.transform.FindChild("Doge/Label").GetComponent<UILabel>();
        // This sheet has no HP or SP rows, so null goes in those two slots.
        CommonFunc.I.SetCardData(_card, atkLabel, defLabel, hitLabel, dogeLabel, null, null);
        levLabel.text = _card.NetCard.level.ToString();
        powerLabel.text = _card.BattlePoint.ToString();

        var exObj = InfoExPanel.transform.FindChild("Ex").gameObject;
        // Each numbered child 1 to 29 under Ex pairs with one Cfg.BuffType. Its text is
        // GetBuffUpRatePercent with a percent sign appended, so the prefab's child numbering must
        // match this pairing.
        var 力量_Label = exObj.transform.FindChild("1/Label").GetComponent<UILabel>();
        var 灵力_Label = exObj.transform.FindChild("2/Label").GetComponent<UILabel>();
        var 物抗减免_Label = exObj.transform.FindChild("3/Label").GetComponent<UILabel>();
        var 灵抗减免_Label = exObj.transform.FindChild("4/Label").GetComponent<UILabel>();
        var 物理减伤_Label = exObj.transform.FindChild("5/Label").GetComponent<UILabel>();
        var 灵力减伤_Label = exObj.transform.FindChild("6/Label").GetComponent<UILabel>();
        var 治疗加成_Label = exObj.transform.FindChild("7/Label").GetComponent<UILabel>();
        var 受治疗增加_Label = exObj.transform.FindChild("8/Label").GetComponent<UILabel>();
        var 生命速度_Label = exObj.transform.FindChild("9/Label").GetComponent<UILabel>();
        var 魔死伤害_Label = exObj.transform.FindChild("10/Label").GetComponent<UILabel>();
        力量_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.STR) + "%";
        灵力_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.MAG) + "%";
        物抗减免_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.EXRDEF) + "%";
        灵抗减免_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.EXRMDEF) + "%";
        物理减伤_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.SUBPHYDAM) + "%";
        灵力减伤_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.SUBMAGDAM) + "%";
        治疗加成_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.CUREBOOST) + "%";
        受治疗增加_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.GETCUREBOOST) + "%";
        生命速度_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.HPSPEEDUP) + "%";
        魔死伤害_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.MAGICALCRTIDAM) + "%";

        var 物理吸血_Label = exObj.transform.FindChild("11/Label").GetComponent<UILabel>();
        var 视死伤害_Label = exObj.transform.FindChild("12/Label").GetComponent<UILabel>();
        var 魔法吸血_Label = exObj.transform.FindChild("13/Label").GetComponent<UILabel>();
        var 视死抗性_Label = exObj.transform.FindChild("14/Label").GetComponent<UILabel>();
        var 物攻吸血_Label = exObj.transform.FindChild("15/Label").GetComponent<UILabel>();
        var 物死抗性_Label = exObj.transform.FindChild("16/Label").GetComponent<UILabel>();
        var 灵攻吸血_Label = exObj.transform.FindChild("17/Label").GetComponent<UILabel>();
        var 魔死抗性_Label = exObj.transform.FindChild("18/Label").GetComponent<UILabel>();
        物理吸血_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.VATTACK) + "%";
        视死伤害_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.VICIOUSCRTIDAM) + "%";
        魔法吸血_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.MATTACK) + "%";
        视死抗性_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.VICIOUSCRTIRES) + "%";
        物攻吸血_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.PHYIRP) + "%";
        物死抗性_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.PHYCRTIDAMRATE) + "%";
        灵攻吸血_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.MAGIRP) + "%";
        魔死抗性_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.MAGICALCRTIRES) + "%";

        var 吸血效果_Label = exObj.transform.FindChild("19/Label").GetComponent<UILabel>();
        var 吸血加成_Label = exObj.transform.FindChild("20/Label").GetComponent<UILabel>();
        var 回血效果_Label = exObj.transform.FindChild("21/Label").GetComponent<UILabel>();
        var 回血加成_Label = exObj.transform.FindChild("22/Label").GetComponent<UILabel>();
        吸血效果_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.AUDED) + "%";
        吸血加成_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.AUD) + "%";
        回血效果_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.REGAINED) + "%";
        回血加成_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.REGAIN) + "%";

        var 暴击效果_Label = exObj.transform.FindChild("23/Label").GetComponent<UILabel>();
        var 减致盲_Label = exObj.transform.FindChild("24/Label").GetComponent<UILabel>();
        var 致盲效果_Label = exObj.transform.FindChild("25/Label").GetComponent<UILabel>();
        var 致死效果_Label = exObj.transform.FindChild("26/Label").GetComponent<UILabel>();
        var 解除魔抗_Label = exObj.transform.FindChild("27/Label").GetComponent<UILabel>();
        var 解除物抗_Label = exObj.transform.FindChild("28/Label").GetComponent<UILabel>();
        var 抵抗致盲_Label = exObj.transform.FindChild("29/Label").GetComponent<UILabel>();
        暴击效果_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.CRIPLE) + "%";
        减致盲_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.REDUCECRIPLE) + "%";
        致盲效果_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.CRIPLETIMEUP) + "%";
        致死效果_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.CRITDAMUP) + "%";
        解除魔抗_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.CUREMAGRES) + "%";
        解除物抗_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.CUREPHYRES) + "%";
        抵抗致盲_Label.text = _card.GetBuffUpRatePercent(Cfg.BuffType.REDUCECRIPAD) + "%";
    }

    // 刷新卡牌技能
    public void UpdateSkill(CardModel _card)
    {
        // Skill rows are found by path on every call.
        Transform root = transform.FindChild("Attribute/Scroll View/HeroSkillInfo");
        GameObject MainSkillObj = root.FindChild("MainSkill").gameObject;
        GameObject Skill1Obj = root.FindChild("Skill1").gameObject;
        GameObject Skill2Obj = root.FindChild("Skill2").gameObject;
        GameObject Skill3Obj = root.FindChild("Skill3").gameObject;

        // The main skill comes from actionSkillEntry1. If its config is missing, a warning is
        // logged and the row keeps its previous name, icon and click data.
        Cfg.ActionSkill MainSkillData = ConfigManager.I.getByEntry<Cfg.ActionSkill>(_card.actionSkillEntry1);
        if (MainSkillData != null)
        {
            // The config object stored here is what OnClickMainSkill casts back.
            GUIDataHolder.setData(MainSkillObj, MainSkillData);
            UIEventListener.Get(MainSkillObj).onClick = OnClickMainSkill;
            UpdateMainSkillInfo(MainSkillObj, MainSkillData.name, MainSkillData.icon);
        }
        else {
            Debug.LogWarning("Main Skill Is Null, Entry is " + _card.actionSkillEntry1);
        }

        // Passive rows use indexes 0, 1 and 2. Each one hides itself when no skill config
        // resolves.
        UpdatePassiveSkill(Skill1Obj, _card, 0);
        UpdatePassiveSkill(Skill2Obj, _card, 1);
        UpdatePassiveSkill(Skill3Obj, _card, 2);
    }

    // 刷新卡牌被动技能
    private void UpdatePassiveSkill(GameObject obj, CardModel _card, int _index)
    {
        bool SkillLock;
        Cfg.CardEvol UnLockEvoData;
        // Returns the skill config and reports through the out values whether it is locked and
        // which evolution unlocks it.
        Cfg.AutoSkill AutoSkillData = GetAutoSkillIndex(_card, _index, out UnLockEvoData, out SkillLock);
        if (AutoSkillData == null)
        {
            // A row with neither an unlocked skill nor an unlock config is hidden entirely.
            obj.SetActive(false);
            return;
        }
        obj.SetActive(true);
        UILabel SkillName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel AwakeLv = obj.transform.FindChild("Lv").GetComponent<UILabel>();
        UITexture Icontex = obj.transform.FindChild("Icon").GetComponent<UITexture>();
       
        GameObject DotObj = obj.transform.FindChild("Dot").gameObject;

        Icontex.mainTexture = ResourceManager.I.LoadSkillIcon(AutoSkillData.icon);
        SkillName.text = AutoSkillData.name;

        // Stores the passive index on the row for OnClickViewSKill and OnClickAutoSkillLevUp.
        GUIDataHolder.setData(obj, _index);

        // Locked: the row shows the unlocking evolution level through format word 1320 (blank if
        // none is known), uses the grey shader and no dot, and a click opens the view-only skill
        // panel.
        if (SkillLock)
        {
            if (UnLockEvoData != null)
            {
                AwakeLv.text = string.Format(ConfigManager.I.GetWord(1320), UnLockEvoData.evoLevel);
            }
            else {
                AwakeLv.text = string.Empty;
            }
            UIEventListener.Get(obj).onClick = OnClickViewSKill;
            Icontex.shader = ClientDefine.GreyShader;
            DotObj.SetActive(false);
        }
        else {
            // Unlocked: the level is read from auto_levels at the same index. For example,
            // auto_levels {3,1,0} with index 0 shows "Lv3". A click opens the upgrade panel, and
            // the dot follows SkillCanLevUp.
            int AutoSkillLv = _card.NetCard.auto_levels[_index];
            AwakeLv.text = "Lv" + AutoSkillLv;
            UIEventListener.Get(obj).onClick = OnClickAutoSkillLevUp;
            Icontex.shader = ClientDefine.NormalShader;
            if (SkillCanLevUp(AutoSkillData.entry, AutoSkillLv))
            {
                DotObj.SetActive(true);
            }
            else {
                DotObj.SetActive(false);
            }
        }
    }

    // 判断 ：物品足够，金币足够
    private bool SkillLevUpItemEnough(int param1, int param2)
    {
        // Zero or negative values for both parameters mean there is no cost, so the check passes.
        if (param1 <= 0 && param2 <= 0){
            return true;
        }

        // With no count, param1 is read as a stone amount. For example, (500, -1) passes only when
        // Stone is at least 500.
        if (param2 <= 0)
        {
            if (PlayerModel.I.Stone >= param1)
            { return true; }
            return false;
        }

        // Otherwise param1 is an item entry that must exist in config and in the bag with a count
        // of at least param2. For example, (entry, 3) needs three of that item.
        var itemData = ConfigManager.I.getByEntry<Cfg.Item>(param1);
        if (itemData == null) { return false; } 
            ItemModel local_item = PlayerModel.I.GetItemByEntry(param1);
        if (local_item == null) { return false; }

        if (local_item.NetItem.count >= param2)
        { return true; }
        return false;
    }

    // 技能是否可提升
    private bool SkillCanLevUp(int _Entry , int _lev)
    { 
       // Level _lev+1 must exist, so a skill at its top level never shows a dot.
       Cfg.ActionSkill cfgActionSkill = ConfigManager.I.GetAutoSkillByEntryAndLevel(_Entry, _lev + 1);
       if (cfgActionSkill == null)
       { 
            return false;
       }
       // The cost row is keyed by the current level, since it holds the price of moving up from
       // _lev.
       Cfg.AutoSkillCost SkillCostData = ConfigManager.I.GetAutoSkillEvolCostByEntryAndLevel(_Entry, _lev);
       if (SkillCostData == null)
       {
           return false;
       }

       // Uses CurCard's level. Every shown caller sets CurCard to the drawn card before drawing.
       if (SkillCostData.cardLevel > CurCard.NetCard.level)
       {
           return false;
       }

       // Both items and the stone must be affordable. The stone is passed with -1 so it takes the
       // stone branch of SkillLevUpItemEnough.
       if (
           SkillLevUpItemEnough(SkillCostData.item1Entry, SkillCostData.item1Num) &&
           SkillLevUpItemEnough(SkillCostData.item2Entry, SkillCostData.item2Num) &&
           SkillLevUpItemEnough(SkillCostData.stone, -1)
           )
       {
           return true;
       }
       return false;
    }

    // 获取技能 配置
    private Cfg.AutoSkill GetAutoSkillIndex(CardModel _card , int _index ,out Cfg.CardEvol UnLockEvoData, out bool SkillLock)
    {
        // 该卡牌已经解锁被动技能
        Cfg.AutoSkill AutoSkillData = ConfigManager.I.getByEntry<Cfg.AutoSkill>(_card.getAutoSkillEntry(_index));
        // The skill is unlocked when the card's own entry for this index resolves to a config. In
        // that case there is no unlock data and no lock.
        if (AutoSkillData != null)
        {
            UnLockEvoData = null;
            SkillLock = false;
            return AutoSkillData;
        }

        // 被动技能被锁
        SkillLock = true;
        // Locked path: finds the evolution row that unlocks slot _index+1, because that lookup
        // counts slots from 1. Without one, both results are null and the row is hidden.
        Cfg.CardEvol evoCfg = ConfigManager.I.getCardUnLockAutoSkill(_card.CfgCard.entry, _index + 1);
        if (evoCfg == null)
        {
            UnLockEvoData = null;
            return null;
        }
        UnLockEvoData = evoCfg;
        // Picks the slot's skill entry from the evolution row. An index outside 0 to 2 leaves -1
        // in place.
        int AutoSkillCfgEntry = -1;
        if (_index == 0)
        { AutoSkillCfgEntry = evoCfg.autoSkill1Entry; }
        else if (_index == 1)
        { AutoSkillCfgEntry = evoCfg.autoSkill2Entry; }
        else if (_index == 2)
        { AutoSkillCfgEntry = evoCfg.autoSkill3Entry; }
        // A missing skill config still returns null, with SkillLock true and UnLockEvoData already
        // set.
        Cfg.AutoSkill autoskill = ConfigManager.I.getByEntry<Cfg.AutoSkill>(AutoSkillCfgEntry);
        if (autoskill == null){ 
         return null;
        }
        return autoskill;       
    }

    private void UpdateMainSkillInfo(GameObject obj, string name, string icon)
    { 
        UILabel SkillName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel AwakeLv = obj.transform.FindChild("Lv").GetComponent<UILabel>();
        UITexture Icontex = obj.transform.FindChild("Icon").GetComponent<UITexture>();
        // The main skill row shows no level, so the level label is blanked.
        AwakeLv.text = string.Empty;
       
        SkillName.text = name;
        Icontex.mainTexture = ResourceManager.I.LoadSkillIcon(icon);      
    }

    // 更新技能等级
    public void UpdateAutoSkill(CardModel _card)
    {
        // Assigning mCard already redraws the whole panel, passive rows included. The three calls
        // below then draw those rows a second time.
        mCard = _card;
        Transform root = transform.FindChild("Attribute/Scroll View/HeroSkillInfo");
        GameObject Skill1Obj = root.FindChild("Skill1").gameObject;
        GameObject Skill2Obj = root.FindChild("Skill2").gameObject;
        GameObject Skill3Obj = root.FindChild("Skill3").gameObject;
        UpdatePassiveSkill(Skill1Obj, _card, 0);
        UpdatePassiveSkill(Skill2Obj, _card, 1);
        UpdatePassiveSkill(Skill3Obj, _card, 2);

    }

    //升级按钮显示
    private void SetPassiveBtnData(bool show, int index)
    {
        // Any index outside 0 to 2 changes nothing.
        if (index == 0)
        {
            PassiveLevUpBtn1.SetActive(show);
        }
        else if (index == 1)
        {
            PassiveLevUpBtn2.SetActive(show);
        }
        else if (index == 2)
        {
            PassiveLevUpBtn3.SetActive(show);
        }
    }

    // 刷新卡牌描述，Cnt 为羁绊条数
    private void UpdateDesc(CardModel _card ,int Cnt)
    {
        GameObject obj = transform.FindChild("Attribute/Scroll View/Desc").gameObject;
        // The description block sits 62 units lower per bond row. For example, Cnt 3 places it at
        // -437 - 186 = -623.
        obj.transform.localPosition = new Vector3(0, -437 - 62 * Cnt, 0);
        UILabel  Desc = obj.transform.FindChild("Label").GetComponent<UILabel>();
        Desc.text = _card.CfgCard.description;
    }

    private void UpdateMofuncInfo(CardModel _card, int Cnt)
    {
        GameObject obj = transform.FindChild("Attribute/Scroll View/SelveVan").gameObject;
        // Same shift as the description, with a different base. For example, Cnt 2 places it at
        // -173 - 124 = -297.
        obj.transform.localPosition = new Vector3(0, -173 - 62 * Cnt, 0);

        int Lcnt = 0;

        // All five rows are cleared first, so rows left over from the previous card show nothing.
        for (int i = 0; i < 5; i++)
        {
            Mofuncs[i].FindChild("Desc").GetComponent<UILabel>().text = string.Empty;
        }

        // Walks every SelveVanExtra config and fills rows in config order for entries matching
        // this card. A sixth match logs a warning and returns, leaving the first five rows filled.
        foreach (Cfg.SelveVanExtra data in ConfigManager.I.getList<Cfg.SelveVanExtra>())
        {
            if (data.cardEntry == _card.CfgCard.entry)
            {
                if (Lcnt >= 5)
                {
                    Debug.LogWarning("SelveVanExtra is Too More ! " + data.cardEntry);
                    return;
                }

                UILabel LabDesc = Mofuncs[Lcnt].FindChild("Desc").GetComponent<UILabel>();
                LabDesc.text = CommonFunc.I.GetSelvevanExtraDesc(data);
                // An extra held in the card's selveVanExtras is shown green, and any other in the
                // normal colour.
                if (_card.selveVanExtras.Contains(data))
                {
                    LabDesc.color = ClientDefine.FontGreenColor;
                }
                else {
                    LabDesc.color = ClientDefine.FontNormalColor;
                }
                Lcnt++;
            }
        }

    }
    
    // 刷新卡牌羁绊
    private int UpdateBuildInfo(CardModel _card)
    {
        // Every group slot is hidden first, so only the ones filled below show.
        CardGroups.ForEach(delegate(Transform obj) { obj.gameObject.SetActive(false); });
        // The card's deck slot is passed to CheckCardGroup to test each group.
        int slot = PlayerModel.I.currentDeck.GetSlotByCard(_card);
        var groups = ConfigManager.I.getCardGroups(_card.CfgCard.entry);
        UISprite bkSprite = transform.FindChild("Attribute/Scroll View/BuildInfo/Frame/Sprite").GetComponent<UISprite>();        

        // With no group config, a warning is logged and 1 is returned, so the blocks below shift
        // as if one row existed, and the frame keeps its old size.
        if (groups == null)
        {
            Debug.LogWarning("[cardgroup] not found entry, cardEntry:" + _card.CfgCard.entry);
            return 1;
        }
        int Lcnt = 0;
        for (int i = 0; i < groups.Count; i++)
        {
            Cfg.CardGroup tmpGroup = groups[i];
            GameObject obj = CardGroups[Lcnt].gameObject;
            obj.SetActive(true);
            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel desc = obj.transform.FindChild("Desc").GetComponent<UILabel>();
            UISprite dot = obj.transform.FindChild("Sprite").GetComponent<UISprite>();

            label.text = tmpGroup.name;
            desc.text = tmpGroup.description;
            // A group is shown green with the alternate dot sprite only when the card is in the
            // deck and the group's condition holds.
            if (PlayerModel.I.CardIsInDeck(_card.CardEntry) && PlayerModel.I.CheckCardGroup(_card, tmpGroup, slot))
            {
                label.color = ClientDefine.FontGreenColor;
                desc.color = ClientDefine.FontGreenColor;
                dot.spriteName = "Hero_zuhe1";
            }
            else
            {
                desc.color = ClientDefine.FontNormalColor;
                label.color = ClientDefine.FontNormalColor;
                dot.spriteName = "Hero_zuhe";
            }
            Lcnt++;
        }

        // The frame grows 62 units per row at a fixed width. For example, 3 groups give a height
        // of 186.
        bkSprite.height = Lcnt * 62;
        bkSprite.width = 569;
        return Lcnt;
    }

    // 刷新卡牌图片
    private void UpdateImage(CardModel _data)
    {
        // Reading Image resolves the portrait texture on first use.
        CommonFunc.I.CreateUIHero(_data, Image);
    }

    // 进化消耗
    private bool CardEvoEnoughCost()
    {
        // Stone is checked first. Then each of the three item slots with an entry above zero must
        // be held in at least the required count. For example, costStone 2000 with five of item1
        // needed passes with 2500 stone and five held.
        Cfg.CardEvol costData = CurCard.getCardEvol();
        // 金币
        if (costData.costStone > PlayerModel.I.Stone)
        { return false; }

        if (costData.item1Entry > 0)
        {
            Cfg.Item itemData = ConfigManager.I.getByEntry<Cfg.Item>(costData.item1Entry);
            ItemModel item = PlayerModel.I.GetItemByEntry(itemData.entry);
            if (item == null) { return false; }
            if (costData.item1Num > item.NetItem.count)
            {
                return false;
            }
        }

        if (costData.item2Entry > 0)
        {
            Cfg.Item itemData = ConfigManager.I.getByEntry<Cfg.Item>(costData.item2Entry);
            ItemModel item = PlayerModel.I.GetItemByEntry(itemData.entry);
            if (item == null) { return false; }
            if (costData.item2Num > item.NetItem.count)
            {
                return false;
            }
        }

        if (costData.item3Entry > 0)
        {
            Cfg.Item itemData = ConfigManager.I.getByEntry<Cfg.Item>(costData.item3Entry);
            ItemModel item = PlayerModel.I.GetItemByEntry(itemData.entry);
            if (item == null) { return false; }
            if (costData.item3Num > item.NetItem.count)
            {
                return false;
            }
        }

        return true;
    }

    // 升级消耗
    private bool CardLevUpEnoughCost()
    {
        // Only the stone cost and the first item slot are checked for levelling.
        Cfg.JobLevel costData = CurCard.getJobLevel();
        // 金币
        if (PlayerModel.I.UserInfo.mUserInfo.stone < costData.costStone)
        { return false; }
        ItemModel item = null;
        if (costData.item1Entry > 0)
        {
            Cfg.Item itemData = ConfigManager.I.getByEntry<Cfg.Item>(costData.item1Entry);
            item = PlayerModel.I.GetItemByEntry(itemData.entry);
            if (item == null) { return false; }
            if (item.NetItem.count < costData.item1Num)
            {
                return false;
            }
        }

        return true;
    }

    //红点
    public void CheckDot()
    {
        // The early return covers the call from Awake, made before any card is set.
        if (CurCard == null)
        {
            return;
        }

        GameObject dotLevObj = transform.FindChild("Btn/Btn1/Dot").gameObject;
        GameObject dotAwakeObj = transform.FindChild("Btn/Btn2/Dot").gameObject;
        GameObject dotChangeObj = transform.FindChild("Btn/Btn3/Dot").gameObject;

        // The level dot needs the level function open, the player's level above the card's, and
        // the cost to be affordable.
        if (CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.LEV))
        {
            if (PlayerModel.I.Level > CurCard.NetCard.level)
            {
                if (CardLevUpEnoughCost())
                {
                    dotLevObj.SetActive(true);
                }
                else
                {
                    dotLevObj.SetActive(false);
                }
            }
            else
            {
                dotLevObj.SetActive(false);
            }
        }
        else {
            dotLevObj.SetActive(false);
        }

        // The awaken dot needs the function open, the card below ClientDefine.MaxCardEvolev, its
        // level at least evolRequiredLv, and the evolution cost to be affordable.
        if (CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.EVOLUTION))
        {
            if (CurCard.NetCard.evolevel < ClientDefine.MaxCardEvolev)
            {
                if (CurCard.NetCard.level >= CurCard.getCardEvol().evolRequiredLv)
                {
                    if (CardEvoEnoughCost())
                    {
                        dotAwakeObj.SetActive(true);
                    }
                    else
                    {
                        dotAwakeObj.SetActive(false);
                    }
                }
                else
                {
                    dotAwakeObj.SetActive(false);
                }
            }
            else
            {
                dotAwakeObj.SetActive(false);
            }
        }
        else {
            dotAwakeObj.SetActive(false);
        }

        // The gem dot starts off. It turns on at the first empty slot (item_entry 0) while the
        // player has any gem, and the loop stops there.
        dotChangeObj.SetActive(false);
        if (CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.MAGICPRINT))
        {
            foreach (Net.selveVanSlot li in CurCard.NetSelveVanCard.slots)
            {
                if (li.item_entry == 0 && PlayerModel.I.HaveGem())
                {
                    dotChangeObj.SetActive(true);
                    break;
                }
            }

        }
    }

    // 关闭卡牌详细
    private void OnCloseInfoEx(GameObject obj)
    { 
        // Only hides the sheet. Its contents stay as the last redraw left them.
        InfoExPanel.SetActive(false);
    }

    // 点击卡牌详情
    private void OnClickInfoEx(GameObject obj)
    {
        InfoExPanel.SetActive(true);
    }

    private void OnClickRightBtn(GameObject obj)
    {
        // Closes this panel and opens the hero bag with CurCard's deck slot and the card selected,
        // then hides the team panel.
        UIManager.I.ClosePanel<AttributePanel>();
        HeroBagPanel Bag =  UIManager.I.CreatePanel<HeroBagPanel>();

        //传值
        UIManager.I.CreatePanel<HeroBagPanel>();
        Bag.Slot = PlayerModel.I.GetDeckCardSlot(CurCard);
        Bag.SelectCard = CurCard;
        Bag.UpdateData(0);
        //隐藏卡组面板
        UIManager.I.ShowPanel<TeamPanel>(false);
    }

    private void OnClickLeftBtn(GameObject obj)
    {
        // Steps back one card and wraps from the first to the last. For example, with four cards
        // and CurIndex 0, the index becomes 3.
        if(CurIndex > 0)
        {
            CurIndex--;
        }
        else
        {
            CurIndex = CardsLoopData.Count - 1;
        }
        CardModel card = CardsLoopData[CurIndex];
        // A null entry leaves the panel as it was.
        if (card == null) { return; }
        // CurCard is set directly rather than through mCard, so CheckDot is not run for this card.
        CurCard = card;
        UpdateData(CurCard);
    }

    private void OnClickCancel(GameObject obj)
    {
        // The team panel's gems are refreshed only if that panel exists. Then this panel closes
        // and the team and bag panels are shown again.
        TeamPanel tp = UIManager.I.GetPanel<TeamPanel>();
        if (tp != null)
        {
            tp.UpdateGem();
        }       

        UIManager.I.ClosePanel<AttributePanel>();
        UIManager.I.ShowPanel<TeamPanel>(true);
        UIManager.I.ShowPanel<HeroBagPanel>(true);
    }

    // lev up
    private void OnClickLevUp(GameObject obj)
    {
        // When the function is not open, the click is ignored. Otherwise this panel is hidden, not
        // closed, while the level-up panel works on CurCard.
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.LEV))
        {
            return;
        }
        UIManager.I.ShowPanel<AttributePanel>(false);
        HeroLevUpPanel HLUP = UIManager.I.CreatePanel<HeroLevUpPanel>();
        HLUP.InitPanel(CurCard);
    }
    // Awake
    private void OnClickAwake(GameObject obj)
    {
        // Same gating as level-up, using the evolution function. The awaken panel gets CurCard and
        // true.
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.EVOLUTION))
        {
            return;
        }
        UIManager.I.ShowPanel<AttributePanel>(false);
        HeroAwakePanel HAP = UIManager.I.CreatePanel<HeroAwakePanel>();
        HAP.InitPanel(CurCard, true);

    }
    // Gem
    private void OnClickSelveVan(GameObject obj)
    {
        // Two gates apply. The gem function must be open, and the card's own level must reach that
        // function's open level. Otherwise a tip built from word 10754 shows the needed level.
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.MAGICPRINT))
        {
            return;
        }
        int needlv = CommonFunc.I.GetSystemOpenLevel(Cfg.OpenLevelType.MAGICPRINT);
        if (CurCard.NetCard.level < needlv)
        {
            string Desc = string.Format(ConfigManager.I.GetWord(10754), needlv);            
            TipsDlg.I.SetText(Desc);
            return;
        }
        UIManager.I.ShowPanel<AttributePanel>(false);
        HeroGemPanel HGP = UIManager.I.CreatePanel<HeroGemPanel>();
        HGP.InitPanel(CurCard, true);
    }

    // 技能详细
    private void OnClickViewSKill(GameObject obj)
    {
        // Reads the passive index stored by UpdatePassiveSkill. True marks the locked, view-only
        // case.
        int _param = (int)GUIDataHolder.getData(obj);
        SkillLevUpPanel SLP = UIManager.I.CreatePanel<SkillLevUpPanel>();
        SLP.UpdateAutoSkill(CurCard, _param, true);
    }

    // 被动技能强化面板
    private void OnClickAutoSkillLevUp(GameObject obj)
    {
        // Same index as above, but false opens the panel for upgrading an unlocked skill.
        int _param = (int)GUIDataHolder.getData(obj);

        SkillLevUpPanel SLP = UIManager.I.CreatePanel<SkillLevUpPanel>();
        SLP.UpdateAutoSkill(CurCard, _param, false);
    }

    // 主动技能强化面板
    private void OnClickMainSkill(GameObject obj)
    {
        // The cast relies on UpdateSkill having stored the Cfg.ActionSkill on this row.
        Cfg.ActionSkill data = (Cfg.ActionSkill)GUIDataHolder.getData(obj);
        SkillLevUpPanel SLP = UIManager.I.CreatePanel<SkillLevUpPanel>();
        SLP.UpdateActionSkill(data);
    }

    // 点击英雄图片
    private void OnClickHeroImg(GameObject obj)
    {
        // Plays the card's start voice only when it has one configured.
        if (!string.IsNullOrEmpty(CurCard.CfgCard.startVoice))
        {
            SoundManager.I.PlayVoice(CurCard.CfgCard.startVoice, false);
        }
    }
}
