/*
 * Shows a weapon's current evolution stage beside the next one, lists the materials and money the
 * next step needs, and sends a break request when the player confirms. onStart caches the child
 * widgets and wires the buttons, and InitPanel must then be called to fill the panel and take a
 * snapshot of the weapon. GetNextEvoLevWeapon sets WeaponMax through MaxPanel, UpdateCost sets
 * HaveEnoughRes, and OnClickBreak reads both flags before sending anything. When the server
 * replies, UpdateDataReceiveSocket reloads the weapon by id, shows the stat change against the
 * snapshot and redraws everything.
 */
using UnityEngine;
using Net;
using Cfg;

public class WeaponBreakPanel : UI_Panel
{
    public GameObject TX_GUI_WeaponBreakPanel;
    private UILabel nameLabel;
    private GameObject StarRoot;
    private UILabel nameLabel1;
    private UILabel nameLabel2;
    private UILabel TipsLabel;
    private GameObject FromObj;
    private GameObject ToObj;
    private GameObject Cost1;
    private GameObject Cost2;
    private GameObject Cost3;
    /// <summary>
    /// Set only by MaxPanel; true when the config has no entry for the next evolution level, and it
    /// blocks OnClickBreak.
    /// </summary>
    private bool WeaponMax;
    /// <summary>
    /// True only when money and all three cost slots are sufficient, recomputed by each UpdateCost
    /// call.
    /// </summary>
    private bool HaveEnoughRes;
    private WeaponModel CurWeapon;
    /// <summary>
    /// Snapshot of the weapon taken before a break, compared with the reloaded weapon once the
    /// reply arrives, then replaced.
    /// </summary>
    private WeaponModel CacheData;

    /// <summary>
    /// Looked up again on every access rather than cached.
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
        StarRoot = transform.FindChild("Info/Star").gameObject;

        nameLabel1 = transform.FindChild("Attribute/Label1").GetComponent<UILabel>();
        nameLabel2 = transform.FindChild("Attribute/Label2").GetComponent<UILabel>();

        TipsLabel = transform.FindChild("Attribute/Tips").GetComponent<UILabel>();

        FromObj = transform.FindChild("Attribute/From").gameObject;
        ToObj = transform.FindChild("Attribute/To").gameObject;

        Cost1 = transform.FindChild("Cost/1").gameObject;
        Cost2 = transform.FindChild("Cost/2").gameObject;
        Cost3 = transform.FindChild("Cost/3").gameObject;

        GameObject cc = transform.FindChild("BtnCancel").gameObject;
        GameObject bb = transform.FindChild("BtnBreak").gameObject;

        UIEventListener.Get(cc).onClick += OnClickCancel;
        UIEventListener.Get(bb).onClick += OnClickBreak;

        // Hides the main UI top bar while this panel is open; OnClickCancel decides whether it
        // comes back.
        MainUI mui = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (mui != null)
        {
            mui.showTop(false);
        }

        base.onStart();
    }

    public void InitPanel(WeaponModel _data)
    {
        CurWeapon = _data;
        // Must be taken before any break request so UpdateDataReceiveSocket has a "before" state
        // to compare against.
        CacheData = CurWeapon.GetNewData();
        UpdateData(_data);
        SetBtnGroupData(_data);
    }

    private void SetBtnGroupData(WeaponModel _data)
    {
        transform.FindChild("BtnGroup").GetComponent<WeaponQuickBtn>().Data = _data;
    }

    private void UpdateData(WeaponModel _data)
    {
        UIJs.SetData(_data);
        nameLabel.text = _data.CfgWeapon.name;
        CommonFunc.I.SetLabelNameColor(nameLabel, _data.CfgWeapon.starLv, ObjectType.Weapon);
        CommonFunc.I.UpdateStar(StarRoot, _data.CfgWeapon.starLv);

        nameLabel1.text = _data.CfgWeapon.name;
        UpdateAttribute(FromObj, _data);
        // UpdateCost runs before GetNextEvoLevWeapon because the latter's MaxPanel call can then
        // hide the first two cost slots that UpdateCostData just made visible.
        UpdateCost(_data);
        ToObj.SetActive(true);
        WeaponModel x = GetNextEvoLevWeapon(_data);
        UpdateAttribute(ToObj, x);
        if (x == null)
        {
            nameLabel2.text = "MAX";
        }
        else
        {
            nameLabel2.text = x.CfgWeapon.name;
        }
    }

    /// <summary>
    /// Looks up the config with the same originalId and evolLv + 1, so a stage-2 weapon looks for
    /// stage 3. Besides returning a preview, it writes TipsLabel and toggles WeaponMax through
    /// MaxPanel. Returns null when no next stage exists.
    /// </summary>
    private WeaponModel GetNextEvoLevWeapon(WeaponModel _data)
    {
        Cfg.Weapon x = ConfigManager.I.getWeaponByOriginalAndEvoLev(_data.CfgWeapon.originalId, _data.CfgWeapon.evolLv + 1);
        if (x == null)
        {
            TipsLabel.text = string.Empty;
            MaxPanel(true);
            return null;
        }
        // Shows the current level against the stage cap; green only on an exact match (level 40 of
        // maxLv 40), red otherwise.
        TipsLabel.text = string.Format(ConfigManager.I.GetWord(139), _data.NetWeapon.level, _data.CfgWeapon.maxLv);
        if (_data.NetWeapon.level == _data.CfgWeapon.maxLv)
        {
            TipsLabel.color = ClientDefine.FontGreenColor;
        }
        else
        {
            TipsLabel.color = ClientDefine.FontRedColor;
        }
        MaxPanel(false);
        // The preview pairs the next stage's entry with this stage's maxLv and keeps the mythlevel
        // and weaponid, so the "To" column shows stats right after breaking.
        Net.Weapon w = new Net.Weapon();
        w.entry = x.entry;
        w.level = _data.CfgWeapon.maxLv;
        w.mythlevel = _data.NetWeapon.mythlevel;
        w.weaponid = _data.NetWeapon.weaponid;
        Net.Weapon ww = CommonFunc.I.GetNewNetWeapon(w);
        WeaponModel wm = new WeaponModel(ww);
        wm.Setup();
        return wm;
    }

    /// <summary>
    /// Fills one attribute column; a null weapon, as on the max stage, shows a dash in every field.
    /// The level field shows the stage's maxLv, not the weapon's current level.
    /// </summary>
    private void UpdateAttribute(GameObject obj, WeaponModel _data)
    {
        UILabel atkLabel = obj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
        UILabel defLabel = obj.transform.FindChild("Def/Val").GetComponent<UILabel>();
        UILabel hitLabel = obj.transform.FindChild("Hit/Val").GetComponent<UILabel>();
        UILabel levLabel = obj.transform.FindChild("Lev/Val").GetComponent<UILabel>();
        UILabel attrLabel = obj.transform.FindChild("Attr/Val").GetComponent<UILabel>();
        UILabel attrLabel_ = obj.transform.FindChild("Attr/Label").GetComponent<UILabel>();
        if (_data != null)
        {
            levLabel.text = _data.CfgWeapon.maxLv.ToString();
            CommonFunc.I.SetWeaponData(_data, atkLabel, defLabel, hitLabel, null, attrLabel_, attrLabel, null, null);
        }
        else
        {
            levLabel.text = "-";
            atkLabel.text = "-";
            defLabel.text = "-";
            hitLabel.text = "-";
            attrLabel.text = "-";
            attrLabel_.text = "-";
        }
    }

    /// <summary>
    /// Draws one cost slot and returns whether the player holds enough. An Entry of zero or less
    /// hides the slot and returns true, so an unused slot never blocks the break.
    /// </summary>
    private bool UpdateCostData(GameObject obj, int Entry, int Num, bool _isWeapon)
    {
        bool canUpgrade = true;
        UILabel ResNameLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel ResLabel = obj.transform.FindChild("Have").GetComponent<UILabel>();
        UISprite TypeSprite = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
        Transform frame = obj.transform.FindChild("frame");
        GameObject chipObj = obj.transform.FindChild("Chip").gameObject;
        // Turned off first; for items SetItemIcon receives it and may show it again, while the
        // weapon branch leaves it hidden.
        chipObj.SetActive(false);
        if (Entry > 0)
        {
            if (!_isWeapon)
            {
                Cfg.Item item = ConfigManager.I.getByEntry<Cfg.Item>(Entry);
                CommonFunc.I.SetItemGetWayInfo(obj, ObjectType.Item, item);
                ItemModel i = Singleton<PlayerModel>.I.GetItemByEntry(item.entry);
                CommonFunc.I.SetItemIcon(TypeSprite, chipObj, item);
                if (frame != null)
                {
                    CommonFunc.I.SetCubeFrameColor(frame.GetComponent<UISprite>(), item.rarity, ObjectType.Item);
                }
                if (i == null)
                {
                    canUpgrade = false;
                    ResLabel.text = string.Format(ConfigManager.I.GetWord(49), 0);
                    ResNameLabel.text = ClientDefine.FontRedColorStr + "0[-]/" + Num;
                }
                else
                {
                    // For example, 3 owned against Num 5 gives red "3[-]/5" and false; "[-]"
                    // closes the NGUI colour tag.
                    if (i.NetItem.count < Num)
                    {
                        canUpgrade = false;
                        ResNameLabel.text = ClientDefine.FontRedColorStr + i.NetItem.count + "[-]/" + Num;
                    }
                    else
                    {
                        ResNameLabel.text = ClientDefine.FontGreenColorStr + i.NetItem.count + "[-]/" + Num;
                    }
                    ResLabel.text = string.Format(ConfigManager.I.GetWord(49), i.NetItem.count);
                }
            }
            else
            {
                Cfg.Weapon weapon = ConfigManager.I.getByEntry<Cfg.Weapon>(Entry);
                CommonFunc.I.SetItemGetWayInfo(obj, ObjectType.Weapon, weapon);
                // The shown code passes CurWeapon and true on to GetWeaponNumByEntry; only the
                // returned count is used here.
                int havenum = Singleton<PlayerModel>.I.GetWeaponNumByEntry(Entry, CurWeapon, true);
                TypeSprite.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
                TypeSprite.spriteName = weapon.icon;
                if (frame != null)
                {
                    CommonFunc.I.SetCubeFrameColor(frame.GetComponent<UISprite>(), weapon.starLv, ObjectType.Weapon);
                }
                if (havenum == 0)
                {
                    canUpgrade = false;
                    ResLabel.text = string.Format(ConfigManager.I.GetWord(49), 0);
                    ResNameLabel.text = ClientDefine.FontRedColorStr + "0[-]/" + Num;
                }
                else
                {
                    if (havenum < Num)
                    {
                        canUpgrade = false;
                        ResNameLabel.text = ClientDefine.FontRedColorStr + havenum + "[-]/" + Num;
                    }
                    else
                    {
                        ResNameLabel.text = ClientDefine.FontGreenColorStr + havenum + "[-]/" + Num;
                    }
                    ResLabel.text = string.Format(ConfigManager.I.GetWord(49), havenum);
                }
            }
            obj.SetActive(true);
        }
        else
        {
            obj.SetActive(false);
        }
        return canUpgrade;
    }

    /// <summary>
    /// The third slot is either a third item or, when item3Entry is not positive, one copy of
    /// costWeaponEntry as a whole weapon.
    /// </summary>
    private void UpdateCost(WeaponModel _data)
    {
        Cfg.Weapon w = _data.CfgWeapon;
        bool enough1 = UpdateCostData(Cost1, w.item1Entry, w.item1Num, false);
        bool enough2 = UpdateCostData(Cost2, w.item2Entry, w.item2Num, false);
        bool enough3 = true;
        if (w.item3Entry > 0)
        {
            enough3 = UpdateCostData(Cost3, w.item3Entry, w.item3Num, false);
        }
        else
        {
            enough3 = UpdateCostData(Cost3, w.costWeaponEntry, 1, true);
        }
        // Reset before checking, so a later shortfall clears an earlier true; money must reach
        // evolCostMoney and all three slots must pass.
        HaveEnoughRes = false;
        if (Singleton<PlayerModel>.I.Money >= w.evolCostMoney)
        {
            if (enough2)
            {
                if (enough3)
                {
                    if (enough1)
                    {
                        HaveEnoughRes = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Toggled off then on in UpdateDataReceiveSocket so the object goes through activation again
    /// after each break.
    /// </summary>
    void ShowTX(bool _show)
    {
        transform.FindChild("BK/TX").gameObject.SetActive(_show);
    }
    /// <summary>
    /// Handles the break response, so it can run only after InitPanel has set CurWeapon. Unlike
    /// UpdateData it skips SetLabelNameColor and UIJs.SetData.
    /// </summary>
    public void UpdateDataReceiveSocket()
    {
        CommonFunc.I.PlayGUIEffect(TX_GUI_WeaponBreakPanel, transform, 3f);
        ShowTX(false);
        ShowTX(true);
        // The weapon is fetched again by id because its config changes with the new stage, and the
        // old reference would still describe the previous one.
        CurWeapon = Singleton<PlayerModel>.I.GetWeaponById(CurWeapon.NetWeapon.weaponid);
        CommonFunc.I.PopWeaponAttributeChange(CurWeapon, CacheData, false);
        // The snapshot is refreshed after the popup, so the next break compares against this new
        // state.
        CacheData = CurWeapon.GetNewData();
        SetBtnGroupData(CurWeapon);
        nameLabel.text = CurWeapon.CfgWeapon.name;
        CommonFunc.I.UpdateStar(StarRoot, CurWeapon.CfgWeapon.starLv);

        UpdateAttribute(FromObj, CurWeapon);
        UpdateCost(CurWeapon);
        nameLabel1.text = CurWeapon.CfgWeapon.name;
        ToObj.SetActive(true);
        WeaponModel x = GetNextEvoLevWeapon(CurWeapon);
        UpdateAttribute(ToObj, x);
        if (x == null)
        {
            nameLabel2.text = "MAX";
        }
        else
        {
            // The notice appears only when a further stage still exists after this break.
            TipsDlg.I.SetText(ConfigManager.I.GetWord(10881));
            nameLabel2.text = x.CfgWeapon.name;
        }
    }

    /// <summary>
    /// Uses locals that shadow the Cost1 and Cost2 fields and looks them up again. Only slots 1 and
    /// 2 are hidden; slot 3 keeps whatever UpdateCostData set, and Cost/Label is shown in their
    /// place.
    /// </summary>
    private void MaxPanel(bool Max)
    {
        GameObject Cost1 = transform.FindChild("Cost/1").gameObject;
        GameObject Cost2 = transform.FindChild("Cost/2").gameObject;
        GameObject CostLabel = transform.FindChild("Cost/Label").gameObject;

        if (Max)
        {
            Cost1.SetActive(false);
            Cost2.SetActive(false);
            CostLabel.SetActive(true);
            WeaponMax = true;
        }
        else
        {
            Cost1.SetActive(true);
            Cost2.SetActive(true);
            CostLabel.SetActive(false);
            WeaponMax = false;
        }
    }

    /// <summary>
    /// In the team scene the top bar stays hidden; elsewhere it comes back and the weapon bag is
    /// rebuilt on the player's current page before this panel closes.
    /// </summary>
    private void OnClickCancel(GameObject obj)
    {
        if (Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TeamScene)
        {
            MainUI mui = Singleton<UIManager>.I.GetPanel<MainUI>();
            if (mui != null)
            {
                mui.showTop(false);
            }
        }
        else
        {
            MainUI mui = Singleton<UIManager>.I.GetPanel<MainUI>();
            if (mui != null)
            {
                mui.showTop(true);
            }
            Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>().UpdateData(null, Singleton<PlayerModel>.I.mCurWeaponPage);
        }
        Singleton<UIManager>.I.ShowPanel<WeaponMgrPanel>(true);
        Singleton<UIManager>.I.ClosePanel<WeaponBreakPanel>();
    }

    private void OnClickBreak(GameObject obj)
    {
        // The sound plays before the checks, so even refused attempts play it.
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);
        // The max stage is checked first, so a maxed weapon shows that message even when resources
        // are also short.
        if (WeaponMax)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(606));
            return;
        }
        if (!HaveEnoughRes)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(337));
            return;
        }
        // Only the id is sent; the panel stays as it is until UpdateDataReceiveSocket runs.
        Singleton<SocketMgr>.I.RequestWeaponBreak(CurWeapon.NetWeapon.weaponid);
    }
}
