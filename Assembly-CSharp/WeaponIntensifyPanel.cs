/*
 * Drives the weapon level-up screen. It shows the current weapon's name, stars, power, level and
 * experience, and puts its attributes beside those of a copy raised one level. The player can pay
 * for the rest of the current level with the configured item and money, or pick up to five weapons
 * as material. The chosen mode lives in SelType, and each cost slot carries its picked WeaponModel
 * through GUIDataHolder, so the selection is always read back from the slot objects. The clicks
 * only send socket requests; the screen redraws after a level-up in UpdateDataReceiveSocket,
 * comparing the refreshed weapon with the CacheData snapshot taken before the request.
 */
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using System;
using Net;


public class WeaponIntensifyPanel : UI_Panel
{
    /// <summary>
    /// NoSel means nothing is chosen, UseItem is set by OnClickAutoAdd, and UseWeapon is set when a
    /// weapon comes back from the bag; OnClickIntensify picks its checks and its request from this
    /// value.
    /// </summary>
    private enum SelectType
    {
        NoSel = 0,
        UseItem = 1,
        UseWeapon = 2
    }

    /// <summary>
    /// The loops in onStart and ResetCostSlot run over indices 0 to 4, so all five entries must be
    /// assigned; slot 0 also shows the item cost in UseItem mode.
    /// </summary>
    public GameObject[] CostSlot = new GameObject[5];
    public GameObject EffectObj;
    private UILabel nameLabel;
    private UILabel PowerLabel;
    private GameObject StarRoot;

    private GameObject FromObj;
    private GameObject ToObj;
    private GameObject Cost1;
    private GameObject Cost2;

    /// <summary>
    /// Cleared for one second after a success reply; OnClickIntensify ignores clicks meanwhile, but
    /// OnClickIntensifyAuto does not read it.
    /// </summary>
    private bool CanClick = true;
    /// <summary>
    /// Set by UpdateSelectWeapon and OnClickAutoAdd and read by OnClickIntensify in both material
    /// modes.
    /// </summary>
    private bool HaveEnoughMoney = false;
    /// <summary>
    /// Written only by UpdateItemSlot, so it only matters in UseItem mode.
    /// </summary>
    private bool HaveEnoughRes = false;
    private WeaponModel CurWeapon;
    /// <summary>
    /// Snapshot from GetNewData; UpdateDataReceiveSocket passes it to the attribute-change popup as
    /// the old values and then takes a new one.
    /// </summary>
    private WeaponModel CacheData;

    private UISlider AddExpBar;  //增加经验值
    private Cfg.Item CostItem;
    /// <summary>
    /// The config row for the current weapon's entry and level; UpdateLevel, UpdateHaveItemCount
    /// and GetCostMoneyAndItem return early or return zeros when it is null.
    /// </summary>
    private WeaponLevel WeaponLevCfg;  //武器升级配置信息
    private SelectType SelType = SelectType.NoSel;

    /// <summary>
    /// Looks the component up again on every access.
    /// </summary>
    private CreateUIWeapon UIJs
    {
        get
        {
            return transform.FindChild("BK/hero").GetComponent<CreateUIWeapon>();
        }
    }

    public override void onStart()
    {
        nameLabel = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();
        PowerLabel = transform.FindChild("Info/Power/Label").GetComponent<UILabel>();
        StarRoot = transform.FindChild("Info/Star").gameObject;
        
        AddExpBar = transform.FindChild("Attribute/Lev/AddProgress Bar").GetComponent<UISlider>();

        FromObj = transform.FindChild("Attribute/From").gameObject;
        ToObj = transform.FindChild("Attribute/To").gameObject;

        Cost1 = transform.FindChild("Cost/1").gameObject;
        Cost2 = transform.FindChild("Cost/2").gameObject;
        CommonFunc.I.SetItemGetWayInfo(Cost1, ObjectType.Money, 0);

        GameObject btnCancel = transform.FindChild("BtnCancel").gameObject;
        GameObject btnIntensify = transform.FindChild("BtnIntensify").gameObject;
        GameObject btnIntensifyAuto = transform.FindChild("BtnIntensifyAuto").gameObject;
        UIEventListener.Get(btnCancel).onClick += this.OnClickCancel;
        UIEventListener.Get(btnIntensify).onClick += this.OnClickIntensify;
        // Plain assignment replaces any handler already on these listeners, unlike the += used for
        // the two buttons above.
        UIEventListener.Get(btnIntensifyAuto).onClick = OnClickIntensifyAuto;

        for (int i = 0; i < 5; i++)
        {
            UIEventListener.Get(CostSlot[i]).onClick = OnClickSelect;
        }
        UIEventListener.Get(transform.FindChild("OneKeyLevUp").gameObject).onClick = OnClickAutoAdd;

        //阻止滑动条点击后 再点击其他空白处进入武将界面
        UIEventListener.Get(transform.FindChild("Attribute/Lev/ClickArea").gameObject).onClick = delegate { return; };

        // Hides the main top bar while this panel is open; OnClickCancel shows it again when
        // leaving outside the team scene.
        MainUI main = UIManager.I.GetPanel<MainUI>();
        if (main != null)
        {
            main.ShowMainTop(false);
        }

        base.onStart();
    }

    /// <summary>
    /// Must run after onStart, because UpdateData writes to the labels cached there. The snapshot
    /// is taken before anything is drawn, so it matches the state the player sees.
    /// </summary>
    public void InitPanel(WeaponModel _data)
    {
        CurWeapon = _data;
        CacheData = CurWeapon.GetNewData();
        UpdateData(_data);
        SetBtnGroupData(_data);
    }

    private void SetBtnGroupData(WeaponModel _data)
    {
        transform.FindChild("BtnGroup").GetComponent<WeaponQuickBtn>().Data = _data;
    }

    /// <summary>
    /// Fills every display from _data and refreshes WeaponLevCfg first, because UpdateLevel and
    /// UpdateHaveItemCount depend on it.
    /// </summary>
    private void UpdateData(WeaponModel _data)
    {
        nameLabel.text = _data.CfgWeapon.name;
        CommonFunc.I.SetLabelNameColor(nameLabel, _data.CfgWeapon.starLv, ObjectType.Weapon);

        WeaponLevCfg = ConfigManager.I.getWeaponLevel(_data.CfgWeapon.entry, _data.NetWeapon.level);
        PowerLabel.text = _data.BattlePoint.ToString();
        UIJs.SetData(_data);
        CommonFunc.I.UpdateStar(StarRoot, _data.CfgWeapon.starLv);

        UpdateLevel(_data, true);

        UpdateAttribute(FromObj, _data);

        // The preview is a separate WeaponModel built from GetNewNetWeapon's result; its level is
        // raised by one and Setup runs before its attributes are read into ToObj.
        Net.Weapon newWeapon = CommonFunc.I.GetNewNetWeapon(_data.NetWeapon);
        WeaponModel nextlv = new WeaponModel(newWeapon);
        nextlv.NetWeapon.level += 1;
        nextlv.Setup();
        UpdateAttribute(ToObj, nextlv);

        // At max level this blanks the To column that was filled just above.
        SetNextValNull(_data);
        UpdateHaveItemCount();
    }

    /// <summary>
    /// Builds "level/maxLv" and "exp/needExp". The float cast keeps the bar from always reading
    /// zero through integer division; for example, level 12 of 40 with exp 150 of 600 shows
    /// "12/40", "150/600" and a bar at 0.25.
    /// </summary>
    private void UpdateLevel(WeaponModel _data, bool showMax)
    {
        if (WeaponLevCfg == null)
        {
            return;
        }

        UILabel LabelLev = transform.FindChild("Attribute/Lev/Label").GetComponent<UILabel>();
        UILabel LabelMaxLev = transform.FindChild("Attribute/Lev/Progress Bar/Label").GetComponent<UILabel>();
        UISlider LevBar = transform.FindChild("Attribute/Lev/Progress Bar").GetComponent<UISlider>();

        LabelLev.text = _data.NetWeapon.level + "/" + _data.CfgWeapon.maxLv;
        float _val = (float)_data.NetWeapon.exp / WeaponLevCfg.needExp;
        LabelMaxLev.text = _data.NetWeapon.exp + "/" + WeaponLevCfg.needExp;
        LevBar.value = _val;
    }

    private void UpdateAttribute(GameObject obj, WeaponModel _data)
    {
        UILabel LabelAttack = obj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
        UILabel LabelDefense = obj.transform.FindChild("Def/Val").GetComponent<UILabel>();
        UILabel LabelHit = obj.transform.FindChild("Hit/Val").GetComponent<UILabel>();
        CommonFunc.I.SetWeaponData(_data, LabelAttack, LabelDefense, LabelHit, null, null, null, null, null);
    }

    /// <summary>
    /// Shows how many of the level's cost item the player owns, with "0" when none are owned. It
    /// also stores CostItem, which UpdateItemSlot reads later, so it must run before OnClickAutoAdd
    /// fills slot 0.
    /// </summary>
    private void UpdateHaveItemCount()
    {
        if (WeaponLevCfg == null)
        {
            return;
        }

        UILabel LabelCnt = Cost2.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite icon = Cost2.transform.FindChild("Sprite").GetComponent<UISprite>();
        Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(WeaponLevCfg.itemEntry);
        icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.ItemAtlas);
        icon.spriteName = item.icon;

        ItemModel itemModel = PlayerModel.I.GetItemByEntry(item.entry);
        CostItem = item;
        if (itemModel == null)
        {
            LabelCnt.text = "0";  //玩家没有物品的时候 是0
        }
        else
        {
            LabelCnt.text = itemModel.NetItem.count.ToString();
        }

        CommonFunc.I.SetItemGetWayInfo(Cost2, ObjectType.Item, item);
    }

    /// <summary>
    /// The label turns red only when the cost is above the player's money; an exact match stays
    /// white.
    /// </summary>
    private void UpdateCostMoney(int _money)
    {
        UILabel MoneyLabel = Cost1.transform.FindChild("Label").GetComponent<UILabel>();
        if (_money > PlayerModel.I.Money)
        {
            MoneyLabel.color = ClientDefine.FontRedColor;
        }
        else
        {
            MoneyLabel.color = Color.white;
        }
        MoneyLabel.text = _money.ToString();
    }

    /// <summary>
    /// Each call clones BK/TX under BK and destroys that clone after 2.2 seconds, so overlapping
    /// calls each keep their own timer.
    /// </summary>
    private void ShowTX(bool _show)
    {
        GameObject copyTX = transform.FindChild("BK/TX").gameObject;

        GameObject newObj = CommonFunc.I.CreateNewObject(copyTX, transform.FindChild("BK"));
        newObj.SetActive(true);

        ScheduleMgr.I.schedule(2.2f, (int event_id) =>
        {
            UnityEngine.Object.Destroy(newObj);
        });
    }

    /// <summary>
    /// Runs after a level-up succeeds. The fresh weapon is fetched by id before the popup compares
    /// it with CacheData, and the snapshot is retaken afterwards, so the next comparison starts
    /// from this state.
    /// </summary>
    public void UpdateDataReceiveSocket()
    {
        CanClick = false;  //按钮不可以点击
        //收到 进阶 成功的socket  再播放特效
        CommonFunc.I.PlayGUIEffect(EffectObj, this.transform, 3, null);

        CurWeapon = PlayerModel.I.GetWeaponById(CurWeapon.NetWeapon.weaponid);
        SetBtnGroupData(CurWeapon);
        CommonFunc.I.PopWeaponAttributeChange(CurWeapon, CacheData, false);
        CacheData = CurWeapon.GetNewData();

        ScheduleMgr.I.schedule(1, (int event_id) =>
        {
            CanClick = true;
        });

        ShowTX(true);
        // If the new level has no config row, the error is logged and the rest of the refresh is
        // skipped. The effect, popup and button data above are already applied.
        WeaponLevCfg = ConfigManager.I.getWeaponLevel(CurWeapon.CfgWeapon.entry, CurWeapon.NetWeapon.level);
        if (WeaponLevCfg == null)
        {
            Debug.LogError("Config Weapon Level is Null entry:" + CurWeapon.CfgWeapon.entry + " level:" + CurWeapon.NetWeapon.level);
            return;
        }
        PowerLabel.text = CurWeapon.BattlePoint.ToString();
        ToObj.SetActive(true);

        UpdateLevel(CurWeapon, true);
        UpdateCostMoney(0);
        UpdateAttribute(FromObj, CurWeapon);
        UpdateHaveItemCount();

        //下一级属性
        Net.Weapon newWeapon = CommonFunc.I.GetNewNetWeapon(CurWeapon.NetWeapon);
        WeaponModel nextlv = new WeaponModel(newWeapon);
        nextlv.NetWeapon.level += 1;
        nextlv.Setup();
        UpdateAttribute(ToObj, nextlv);
        SetNextValNull(CurWeapon);

        // Item mode recomputes the item cost for the new level. Weapon mode empties the slots and
        // the "+exp" label, because the listed weapons were sent as material.
        if (SelType == SelectType.UseItem)  //如果使用物品升级 则再次计算自动满级
        {
            OnClickAutoAdd(null);
        }
        else
        {
            ResetCostSlot();
            UpdateAddExpVal(0);
        }
    }

    /// <summary>
    /// Uses ==, so the To column is cleared only when the level equals maxLv exactly. Lev/Val is
    /// cleared here as well, although UpdateAttribute does not write to it.
    /// </summary>
    private void SetNextValNull(WeaponModel Data)
    {
        if (Data.CfgWeapon.maxLv == Data.NetWeapon.level)
        {
            UILabel Lev = ToObj.transform.FindChild("Lev/Val").GetComponent<UILabel>();
            UILabel Atk = ToObj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
            UILabel Def = ToObj.transform.FindChild("Def/Val").GetComponent<UILabel>();
            UILabel Hit = ToObj.transform.FindChild("Hit/Val").GetComponent<UILabel>();

            Lev.text = string.Empty;
            Atk.text = string.Empty;
            Def.text = string.Empty;
            Hit.text = string.Empty;
        }
    }

    /// <summary>
    /// Costs scale with the share of the level still missing. With needExp 600, exp 150, costMoney
    /// 1000 and itemNum 10, the share is 0.75, which gives 750 money and 7 items, since the int
    /// cast truncates 7.5.
    /// </summary>
    private void GetCostMoneyAndItem(out int costmoney,out int costItemCnt)
    {
        if (WeaponLevCfg == null)
        {
            costmoney = 0;
            costItemCnt = 0;
            return;
        }

        float maxValue = (float)(WeaponLevCfg.needExp - CurWeapon.NetWeapon.exp) / WeaponLevCfg.needExp;
        costmoney = (int)(maxValue * WeaponLevCfg.costMoney);
        costItemCnt = (int)(maxValue * WeaponLevCfg.itemNum);
    }

    private void UpdateAddExpBar(float val)
    {
        AddExpBar.gameObject.SetActive(true);
        AddExpBar.value = val;
    }

    /// <summary>
    /// Storing the model on the slot through GUIDataHolder is what records the selection;
    /// GetCostWeaponIds, UpdateSelectWeapon and OnClickSelect read it back from there.
    /// </summary>
    private void UpdateWeaponSlot(GameObject obj,WeaponModel data)
    {
        GUIDataHolder.setData(obj, data);

        GameObject tagObj = obj.transform.FindChild("Tag").gameObject;
        GameObject Item = obj.transform.FindChild("Item").gameObject;
        tagObj.SetActive(false);
        Item.SetActive(true);

        UISprite icon = Item.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite frame = Item.transform.FindChild("frame").GetComponent<UISprite>();
        icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
        icon.spriteName = data.CfgWeapon.icon;
        CommonFunc.I.SetCubeFrameColor(frame, data.CfgWeapon.starLv, ObjectType.Weapon);
    }

    /// <summary>
    /// Shows the item cost in slot 0 without storing any data on the slot, so GetCostWeaponIds
    /// stays empty in item mode. The count is green only when the owned count is at least
    /// CostItemCnt; a missing inventory entry is red.
    /// </summary>
    private void UpdateItemSlot(int CostItemCnt)
    {
        GameObject Obj = CostSlot[0];
        GameObject tagObj = Obj.transform.FindChild("Tag").gameObject;
        GameObject Item = Obj.transform.FindChild("Item").gameObject;
        tagObj.SetActive(false);
        Item.SetActive(true);

        UISprite icon = Item.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite frame = Item.transform.FindChild("frame").GetComponent<UISprite>();
        UILabel LabelCnt = Item.transform.FindChild("Label").GetComponent<UILabel>();
        LabelCnt.gameObject.SetActive(true);

        icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.ItemAtlas);
        icon.spriteName = CostItem.icon;
        CommonFunc.I.SetCubeFrameColor(frame, CostItem.rarity, ObjectType.Item);

        ItemModel itemModel = PlayerModel.I.GetItemByEntry(CostItem.entry);
        LabelCnt.text = CostItemCnt.ToString();
        if (itemModel == null)
        {
            HaveEnoughRes = false;
            LabelCnt.color = ClientDefine.FontRedColor;
        }
        else if (itemModel.NetItem.count >= CostItemCnt)
        {
            HaveEnoughRes = true;
            LabelCnt.color = ClientDefine.FontGreenColor;
        }
        else
        {
            HaveEnoughRes = false;
            LabelCnt.color = ClientDefine.FontRedColor;
        }
    }

    /// <summary>
    /// Returns ids in slot order and skips empty slots. The list goes to the bag panel and to the
    /// weapon-mode level-up request.
    /// </summary>
    private List<int> GetCostWeaponIds()
    {
        List<int> list = new List<int>();
        foreach (GameObject obj in CostSlot)
        {
            WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);
            if (data != null)
            {
                list.Add(data.NetWeapon.weaponid);
            }
        }
        return list;
    }

    /// <summary>
    /// Puts every slot back to its Tag placeholder and drops its stored model. SelType and the
    /// money label are left to the callers.
    /// </summary>
    private void ResetCostSlot()
    {
        AddExpBar.gameObject.SetActive(false);

        for (int i = 0; i < 5; i++)
        {
            GameObject Obj = CostSlot[i];
            GameObject tagObj = Obj.transform.FindChild("Tag").gameObject;
            GameObject Item = Obj.transform.FindChild("Item").gameObject;

            if (i == 0)
            {
                UILabel LabelCnt = Item.transform.FindChild("Label").GetComponent<UILabel>();
                LabelCnt.gameObject.SetActive(false);
            }

            GUIDataHolder.setData(Obj, null);

            tagObj.SetActive(true);
            Item.SetActive(false);
        }
    }

    /// <summary>
    /// The total starts from the weapon's current exp, so "+N" shows current plus material exp. For
    /// example, exp 150 plus materials worth 200 and 300 gives 650; against needExp 600 the bar
    /// caps at 1. Money adds each material's own level-config costMoney.
    /// </summary>
    private void UpdateSelectWeapon()
    {
        int totalCostMoney = 0;
        int totalAddExp = CurWeapon.NetWeapon.exp;
        foreach (GameObject obj in CostSlot)
        {
            WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);
            if (data != null)
            {
                WeaponLevel cfg = ConfigManager.I.getWeaponLevel(data.CfgWeapon.entry, data.NetWeapon.level);
                totalCostMoney += cfg.costMoney;
                totalAddExp += data.getTotalWeaponExp();
            }
        }
        UpdateAddExpVal(totalAddExp);
        if (totalAddExp >= WeaponLevCfg.needExp)
        {
            UpdateAddExpBar(1);
        }
        else
        {
            float val = (float)totalAddExp / WeaponLevCfg.needExp;
            UpdateAddExpBar(val);
        }

        if (totalCostMoney > PlayerModel.I.Money)
        {
            HaveEnoughMoney = false;
        }
        else
        {
            HaveEnoughMoney = true;
        }
        UpdateCostMoney(totalCostMoney);
    }

    /// <summary>
    /// Shows "+N" only for positive values and empties the label otherwise.
    /// </summary>
    private void UpdateAddExpVal(int _exp)
    {
        UILabel LabelAddBar = transform.FindChild("Attribute/Lev/Progress Bar/AddVal").GetComponent<UILabel>();
        if (_exp > 0)
        {
            LabelAddBar.text = "+" + _exp;
        }
        else
        {
            LabelAddBar.text = string.Empty;
        }
    }

    /// <summary>
    /// In the team scene this hides the top bar. Elsewhere it restores the top bar and reopens the
    /// bag at the saved page. Both paths then show WeaponMgrPanel and close this panel.
    /// </summary>
    private void OnClickCancel(GameObject obj)
    {
        if(SceneManager.I.currentSceneType == SceneManager.Scene.TeamScene)
        {
            MainUI main = UIManager.I.GetPanel<MainUI>();
            if (main != null)
            {
                main.showTop(false);
            }
        }
        else
        {
            MainUI main = UIManager.I.GetPanel<MainUI>();
            if (main != null)
            {
                main.ShowMainTop(true);
            }
            UIManager.I.CreatePanel<WeaponBagPanel>().UpdateData(null, PlayerModel.I.mCurWeaponPage);
        }

        UIManager.I.ShowPanel<WeaponMgrPanel>(true);
        UIManager.I.ClosePanel<WeaponIntensifyPanel>();
    }

    /// <summary>
    /// The sound plays before the CanClick check, so ignored clicks are still heard.
    /// </summary>
    private void OnClickIntensify(GameObject obj)
    {
        SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);

        if (!CanClick)
        {
            return;
        }

        if (CurWeapon.CfgWeapon.maxLv <= CurWeapon.NetWeapon.level)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(329));
            return;
        }


        // With no material chosen, the click only shows a tip and sends nothing.
        if (SelType == SelectType.NoSel)
        {
            TipsDlg.I.SetText(11109); //提示选择材料
        }
        else if (SelType == SelectType.UseItem)
        {
            // In item mode the item count is checked before money, and the request is sent with a
            // null weapon list.
            if (!HaveEnoughRes)
            {
                TipsDlg.I.SetText(TipCode.No_Item);
                return;
            }

            if (!HaveEnoughMoney)
            {
                TipsDlg.I.SetText(TipCode.No_Money);
                return;
            }
            SocketMgr.I.RequestWeaponLevUp(CurWeapon.NetWeapon.weaponid, null);
        }
        else if (SelType == SelectType.UseWeapon)
        {
            if (!HaveEnoughMoney)
            {
                TipsDlg.I.SetText(TipCode.No_Money);
                return;
            }
            
            SocketMgr.I.RequestWeaponLevUp(CurWeapon.NetWeapon.weaponid, GetCostWeaponIds());
        }
    }

    /// <summary>
    /// In item mode slot 0 shows the item preview, so it is cleared first; SelType keeps its value
    /// until a weapon is picked or the last slot is emptied.
    /// </summary>
    private void OnClickSelect(GameObject obj)
    {
        if (SelType == SelectType.UseItem)
        {
            ResetCostSlot();
        }

        WeaponModel _data = (WeaponModel)GUIDataHolder.getData(obj);
        // Tapping a filled slot empties it, recomputes the totals and returns without opening the bag.
        if (_data != null)
        {
            GameObject tag = obj.transform.FindChild("Tag").gameObject;
            GameObject item = obj.transform.FindChild("Item").gameObject;
            GUIDataHolder.setData(obj, null);
            tag.SetActive(true);
            item.SetActive(false);
            // Emptying the last filled slot returns to NoSel and zeroes the exp and money labels.
            if (GetCostWeaponIds().Count == 0)
            {
                SelType = SelectType.NoSel;
                ResetCostSlot();
                UpdateAddExpVal(0);
                UpdateCostMoney(0);
            }
            else
            {
                UpdateSelectWeapon();
            }
            return;
        }

        // The lambda captures obj, so the weapon picked in the bag goes into the slot that was
        // tapped.
        UIManager.I.CreatePanel<WeaponBagPanel>().UpdateSingleSelectData(CurWeapon, GetCostWeaponIds(), (WeaponModel data) =>
        {
            SelType = SelectType.UseWeapon;
            UpdateWeaponSlot(obj, data);
            UpdateSelectWeapon();
        });
    }

    /// <summary>
    /// Fills the rest of the current level with items. It is also called with null from
    /// UpdateDataReceiveSocket to reprice after each item level-up. With needExp 600 and exp 150,
    /// the label shows "+450" and the bar is full.
    /// </summary>
    private void OnClickAutoAdd(GameObject obj)
    {
        ResetCostSlot();
        SelType = SelectType.UseItem;
        int _money;
        int _ItemCnt;
        GetCostMoneyAndItem(out _money, out _ItemCnt);

        if (PlayerModel.I.Money >= _money)
        {
            HaveEnoughMoney = true;
        }
        else
        {
            HaveEnoughMoney = false;
        }
        UpdateCostMoney(_money);
        UpdateItemSlot(_ItemCnt);
        UpdateAddExpBar(1);
        UpdateAddExpVal(WeaponLevCfg.needExp - CurWeapon.NetWeapon.exp);
    }

    /// <summary>
    /// Returns the level of the first VIPRight row, in config order, that unlocks one-key level-up,
    /// for use in the tip. Returns 1 when no row does.
    /// </summary>
    private int GetRightLevel()
    {
        var rights = ConfigManager.I.getList<Cfg.VIPRight>();
        foreach (Cfg.VIPRight vr in rights)
        {
            if (vr.oneKeyWeaponLevelup == true)
            {
                return vr.level;
            }
        }
        return 1;
    }

    /// <summary>
    /// Checks the VIP right before max level and sends the auto request without looking at
    /// CanClick, SelType or costs. A null VIP right returns silently after the sound has played.
    /// </summary>
    private void OnClickIntensifyAuto(GameObject obj)
    {
        SoundManager.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        VIPRight vipRight = PlayerModel.I.GetVipRight(-1);
        if (vipRight == null)
        {
            return;
        }

        if (!vipRight.oneKeyWeaponLevelup)
        {
            TipsDlg.I.SetText(String.Format(ConfigManager.I.GetWord(108), GetRightLevel()));
            return;
        }

        if (CurWeapon.CfgWeapon.maxLv <= CurWeapon.NetWeapon.level)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(329));
            return;
        }

        SocketMgr.I.RequestWeaponLevUpAuto(CurWeapon.NetWeapon.weaponid);
    }
}
