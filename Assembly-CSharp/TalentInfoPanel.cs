/*
 * Shows one talent in either unlock mode or upgrade mode. OpenTalent takes a config talent and
 * UpgradeTalent takes the player's talent record; each switches on its own child part and fills
 * the shared info labels through UpdateTalentInfo. The cost routines compare the player's money
 * and items with the configured cost and store the result in CanOpenTalent or EnoughRes, which the
 * button handlers check before sending a request through SocketMgr. UpdateSocketUpgrade redraws
 * the same view after a server reply and reads the TalentData saved by UpgradeTalent, so
 * UpgradeTalent has to run first.
 */
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using Msg.ClientMessage;
using Common;
using Net;
using Cfg;

public class TalentInfoPanel : UI_Panel {

    /// <summary>
    /// Resolved in onStart. OpenTalent and UpgradeTalent each turn one of these two parts on and
    /// the other off.
    /// </summary>
    GameObject OpenObj;
    GameObject UpGradeObj;

    /// <summary>
    /// Written by OpenCost and read by OnClickOpen, so it reflects the item count at the time the
    /// panel was last filled.
    /// </summary>
    bool CanOpenTalent = false;

    public List<GameObject> CostItemCache = new List<GameObject>();

    /// <summary>
    /// The talent that both button handlers send to the server; set by every entry point.
    /// </summary>
    int TalentEntry = 0;

    /// <summary>
    /// Cost row found by UpdateUpgradeCost. It is not reassigned when the talent is at max level,
    /// and it is null when no row matches the depth and level.
    /// </summary>
    Cfg.TalentCost costcfg;

    /// <summary>
    /// Record shown by the last upgrade view; UpdateSocketUpgrade compares it with the incoming
    /// record to detect a level change.
    /// </summary>
    Net.PlayerTalent TalentData;
    /// <summary>
    /// Set before UpdateTalentInfo and UpdateUpgradeCost run, because both read it.
    /// </summary>
    bool TalentLevMax = false;

    /// <summary>
    /// Reset to true at the start of each UpdateUpgradeCost and cleared by any money or item
    /// shortfall.
    /// </summary>
    bool EnoughRes = false;

    public override void onStart() {
        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick= OnClickClose;

        OpenObj = transform.FindChild("Root/OpenPart").gameObject;
        UpGradeObj = transform.FindChild("Root/UpgradePart").gameObject;

        UIEventListener.Get(transform.FindChild("Root/OpenPart/Btn").gameObject).onClick = OnClickOpen;
        UIEventListener.Get(transform.FindChild("Root/UpgradePart/Btn").gameObject).onClick = OnClickUpgrade;
        base.onStart();
    }

    public override void OnClose() {
        base.OnClose();
    }

    /// <summary>
    /// The effect percentage is effectValue + effectStepValue * Lev. For example, with effectValue
    /// 5, step 2 and Lev 3, the label shows 11%, and in upgrade mode below max it shows "11%
    /// &gt;&gt;  13%". Open mode passes no level, so the level-1 value is shown.
    /// </summary>
    void UpdateTalentInfo(Cfg.Talent data, bool isOpen, int Lev = 1) {
        UITexture icon = transform.FindChild("Info/Icon").GetComponent<UITexture>();
        UILabel TalName = transform.FindChild("Info/Name").GetComponent<UILabel>();
        UILabel LevLabel = transform.FindChild("Info/LabelLv").GetComponent<UILabel>();
        UILabel AddLabel = transform.FindChild("Info/Add/Label").GetComponent<UILabel>();
        UILabel TipsLabel = transform.FindChild("Info/Desc/Label").GetComponent<UILabel>();


        icon.mainTexture = Singleton<ResourceManager>.I.LoadSkillIcon(data.icon);
        TalName.text = data.name;
        LevLabel.text = Lev.ToString();
        TipsLabel.text = data.desc;

        int value = data.effectValue + data.effectStepValue * Lev;

        if (isOpen) {
            AddLabel.text = CommonFunc.I.GetTalentBufferStr(data.effect) + value + "%";
        } else {

            int NextValue = data.effectValue + data.effectStepValue * (Lev+1);
            if (!TalentLevMax) {
                AddLabel.text = CommonFunc.I.GetTalentBufferStr(data.effect) + value + "%"+"  >>  "+ NextValue+"%";
            } else {
                AddLabel.text = CommonFunc.I.GetTalentBufferStr(data.effect) + value + "%";
            }
        }


    }


    /// <summary>
    /// Entry point for a talent the player does not own yet; it fills the info labels and then the
    /// unlock cost and prerequisite row.
    /// </summary>
    public void OpenTalent(Cfg.Talent data) {
        TalentEntry = data.entry;

        OpenObj.SetActive(true);
        UpGradeObj.SetActive(false);

        UpdateTalentInfo(data, true);
        OpenCost(data);
    }

    void OpenCost(Cfg.Talent data) {
        UISprite icon = OpenObj.transform.FindChild("Item/Icon").GetComponent<UISprite>();
        GameObject chip = OpenObj.transform.FindChild("Item/chip").gameObject;
        UISprite frame = OpenObj.transform.FindChild("Item/frame").GetComponent<UISprite>();
        UILabel cnt = OpenObj.transform.FindChild("Item/Cnt").GetComponent<UILabel>();
        UILabel nameLabel = OpenObj.transform.FindChild("Item/Label").GetComponent<UILabel>();
        cnt.gameObject.SetActive(false);

        Cfg.Item itemData = ConfigManager.I.getByEntry<Cfg.Item>(data.itemEntry);

        CommonFunc.I.SetItemGetWayInfo(OpenObj.transform.FindChild("Item").gameObject, ObjectType.Item, itemData);

        string colorStr = string.Empty;
        colorStr = itemData.name;
        CommonFunc.I.SetItemIcon(icon, chip, itemData);
        CommonFunc.I.SetCubeFrameColor(frame, itemData.rarity, ObjectType.Item);
        ItemModel itemModel = Singleton<PlayerModel>.I.GetItemByEntry(itemData.entry);
        // A missing inventory entry is treated as owning zero, so the count is red and unlocking
        // is blocked.
        if (itemModel == null) {
            colorStr = colorStr + ClientDefine.FontRedColorStr + "(0/" + data.itemCount + ")[-]";
            CanOpenTalent = false;
        } else if (itemModel.NetItem.count >= data.itemCount) {
            CanOpenTalent = true;
            colorStr = colorStr+ ClientDefine.FontGreenColorStr + "(" + itemModel.NetItem.count + "/" + data.itemCount + ")[-]";
        } else {
            colorStr = colorStr + ClientDefine.FontRedColorStr + "(" + itemModel.NetItem.count + "/" + data.itemCount + ")[-]";
            CanOpenTalent = false;
        }

        nameLabel.text = colorStr;


        GameObject perObj = OpenObj.transform.FindChild("PerTalent").gameObject;

        // A prevEntry above zero names a prerequisite talent. If that config is missing, the row
        // is hidden and the method returns early.
        if (data.prevEntry > 0) {

            perObj.SetActive(true);
            Cfg.Talent perTalent = ConfigManager.I.getByEntry<Cfg.Talent>(data.prevEntry);

            if (perTalent == null) {
                perObj.SetActive(false);
                return;
            }

            UITexture perIcon = perObj.transform.FindChild("Frame/Icon").GetComponent<UITexture>();
            UILabel perName = perObj.transform.FindChild("Label").GetComponent<UILabel>();
            perIcon.mainTexture = Singleton<ResourceManager>.I.LoadSkillIcon(perTalent.icon);

            perName.text = string.Format(ConfigManager.I.GetWord(10562), new object[] { perTalent.name });
        } else {

            perObj.SetActive(false);
        }

    }

    /// <summary>
    /// Entry point for an owned talent. Max level is decided before drawing because the info text
    /// and the cost area both depend on it.
    /// </summary>
    public void UpgradeTalent (Net.PlayerTalent data) {
        TalentEntry = data.entry;
        TalentData = data;

        OpenObj.SetActive(false);
        UpGradeObj.SetActive(true);

        Cfg.Talent talentData = ConfigManager.I.getByEntry<Cfg.Talent>(data.entry);
        if (data.level >= talentData.maxLevel) {
            TalentLevMax = true;
        } else
            TalentLevMax = false;

        UpdateTalentInfo(talentData, false, data.level);
        UpdateUpgradeCost(data, talentData);
    }

    /// <summary>
    /// Fills the upgrade cost and sets EnoughRes. Money and the item are checked separately, and
    /// either shortfall blocks the upgrade.
    /// </summary>
    void UpdateUpgradeCost(Net.PlayerTalent data, Cfg.Talent cfg) {
        GameObject maxTips = UpGradeObj.transform.FindChild("Cost/MaxTip").gameObject;
        GameObject Money = UpGradeObj.transform.FindChild("Cost/CostMoney").gameObject;
        GameObject item = UpGradeObj.transform.FindChild("Cost/Item").gameObject;
        EnoughRes = true;
        // At max level only the max tip is shown. EnoughRes stays true here, but OnClickUpgrade
        // checks TalentLevMax first.
        if (TalentLevMax) {
            maxTips.SetActive(true);
            Money.SetActive(false);
            item.SetActive(false);
            return;
        }

        // The cost row is chosen by the talent's tree depth together with its current level.
        Cfg.TalentCost talentCost = ConfigManager.I.GetTalentCost(cfg.depth, data.level);

        costcfg = talentCost;

        // With no matching row, the parts keep whatever visibility they had before.
        if (costcfg == null) {
            return;
        }

        maxTips.SetActive(false);
        Money.SetActive(true);
        item.SetActive(true);

        UILabel moneyCnt = Money.transform.FindChild("Label").GetComponent<UILabel>();
        moneyCnt.text = talentCost.needMoney.ToString();
        if (Singleton<PlayerModel>.I.Money >= talentCost.needMoney) {
            moneyCnt.color = Color.white;
        } else
        {
            EnoughRes = false;
            moneyCnt.color = ClientDefine.FontRedColor;
        }

        CommonFunc.I.SetItemGetWayInfo(Money, ObjectType.Money, talentCost.needMoney);

        Cfg.Item itemData =  ConfigManager.I.getByEntry<Cfg.Item>(talentCost.itemEntry);

        // If the cost item config is missing, the method returns and EnoughRes reflects only the
        // money check.
        if (itemData == null) {
            return;
        }

        UISprite icon = item.transform.FindChild("Item/Icon").GetComponent<UISprite>();
        UISprite frame = item.transform.FindChild("Item/frame").GetComponent<UISprite>();
        UILabel cnt = item.transform.FindChild("Item/Label").GetComponent<UILabel>();

        CommonFunc.I.SetCubeFrameColor(frame, itemData.rarity, ObjectType.Item);

        CommonFunc.I.SetItemIcon(icon, null, itemData);
        CommonFunc.I.SetItemGetWayInfo(item, ObjectType.Item, itemData);
        // A missing inventory entry counts as zero and blocks the upgrade.
        ItemModel itemModel = Singleton<PlayerModel>.I.GetItemByEntry(talentCost.itemEntry);
        if (itemModel == null)
        {
            EnoughRes = false;
            cnt.text = ClientDefine.FontRedColorStr + "0[-]/" + talentCost.itemCount;
        }
        else if (itemModel.NetItem.count >= talentCost.itemCount) {
            cnt.text = "[00ff00]" + itemModel.NetItem.count + "[-]/" + talentCost.itemCount;
        } else
        {
            cnt.text = ClientDefine.FontRedColorStr+itemModel.NetItem.count + "[-]/" + talentCost.itemCount;
            EnoughRes = false;
        }
    }

    /// <summary>
    /// Called with the record returned after an upgrade request. It shows tip 269 when the level
    /// differs from the stored one, then rebuilds the view from the new record.
    /// </summary>
    public void  UpdateSocketUpgrade(Net.PlayerTalent data) {

        if (TalentData.level - data.level != 0) {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(269));
        }

        Cfg.Talent talentData = ConfigManager.I.getByEntry<Cfg.Talent>(data.entry);

        if (data.level >= talentData.maxLevel) {
            TalentLevMax = true;
        } else
            TalentLevMax = false;
        TalentData = data;
        TalentEntry = data.entry;
        UpdateTalentInfo(talentData, false, data.level);
        UpdateUpgradeCost(data, talentData);
    }

    #region - 点击事件 -

    void OnClickClose(GameObject obj) {
        Singleton<UIManager>.I.ClosePanel<TalentInfoPanel>();
    }

    /// <summary>
    /// The prerequisite must be owned before the item cost is considered, so an unmet prerequisite
    /// shows its own tip first.
    /// </summary>
    void OnClickOpen(GameObject obj) {
       Cfg.Talent data = ConfigManager.I.getByEntry<Cfg.Talent>(TalentEntry);
        if (data.prevEntry > 0) {
            if (Singleton<PlayerModel>.I.GetPlayerTalent(data.prevEntry) == null) {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(271));
                return;
            }
        }

 

        if (!CanOpenTalent) {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(337));
            return;
        }

        Singleton<SocketMgr>.I.RequestTalentOpen(TalentEntry);
    }

    /// <summary>
    /// Max level is checked before resources because EnoughRes stays true at max level.
    /// </summary>
    void OnClickUpgrade(GameObject obj) {

        if (TalentLevMax) {
            TipsDlg.I.SetText(273);
            return;
        }
  

        if (!EnoughRes) {
            TipsDlg.I.SetText(607);
            return;
        }
        Singleton<SocketMgr>.I.RequestTalentUpgrade(TalentEntry);
    }
    #endregion
}
