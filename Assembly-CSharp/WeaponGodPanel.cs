/*
 * Drives a weapon's myth upgrade screen: it shows up to five myth steps with their stat bonuses,
 * quest gates and upgrade cost, and starts the quests or the upgrade request. InitPanel stores the
 * weapon and calls UpdateData, which fills the cost, then the steps, then the button, in that
 * order. UpdateCost sets HaveEnoughRes for OnClickMyth, and UpdateMythStep sets PassAllQuest for
 * UpdateMythBtn. After an upgrade, UpdateDataReceiveSocket reloads the weapon and records its new
 * myth level in SocketMythLev. UpdateMythStep then marks the matching slot as CurEffectPoint,
 * where the PlayEffect coroutine starts its effect.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WeaponGodPanel : UI_Panel
{

    /// <summary>
    /// Searches the hierarchy for BK/hero again on every access, and nothing caches the result.
    /// </summary>
    private CreateUIWeapon UIJs
    {
        get
        {
            return this.transform.FindChild("BK/hero").GetComponent<CreateUIWeapon>();
        }

    }

    public GameObject TX_Point;
    public GameObject TX_Break;
    UILabel nameLabel;
    GameObject StarRoot;

    List<GameObject> QuestList = new List<GameObject>();

    GameObject Mythbtn;
    /// <summary>
    /// Set only by UpdateCost: true when both money and the required item cover the next step's
    /// cost. It stays false until UpdateCost first assigns it.
    /// </summary>
    bool HaveEnoughRes = false;

    WeaponModel CurWeapon;
    /// <summary>
    /// UpdateMythStep resets this to true on each pass. An unfinished quest on the current step
    /// clears it, and UpdateMythBtn uses it to enable the upgrade button.
    /// </summary>
    bool PassAllQuest = true;
    /// <summary>
    /// Starts at -99 so no step's level matches it on the first fill. UpdateDataReceiveSocket
    /// overwrites it with the new myth level, so only the step just reached lights its TX child and
    /// becomes CurEffectPoint.
    /// </summary>
    int SocketMythLev = -99;
    UILabel TipsLabel;
    /// <summary>
    /// Slot whose level equals SocketMythLev. PlayEffect reads it, and it keeps its earlier value
    /// when no slot matches.
    /// </summary>
    GameObject CurEffectPoint;


    public override void onStart()
    {
        // Caches child widgets once, so later updates assume onStart has already run.
        nameLabel = this.transform.FindChild("Info/Name/Label").GetComponent<UILabel>();
        StarRoot = this.transform.FindChild("Info/Star").gameObject;
        TipsLabel = this.transform.FindChild("Tips").GetComponent<UILabel>();
        GameObject CancelBtn = this.transform.FindChild("BtnCancel").gameObject;
        Mythbtn = this.transform.FindChild("BtnMyth").gameObject;
        UIEventListener.Get(Mythbtn).onClick = OnClickMyth;

        GameObject newObj;
        // Quest slots are God/Quest/1 to God/Quest/5, stored at indices 0 to 4. UpdateMythStep
        // indexes them once per config step, so a myth template needs no more than five steps.
        for (int i = 1; i <= 5; i++)
        {
            string ObjName = "God/Quest/" + i.ToString();
            newObj = this.transform.FindChild(ObjName).gameObject;
            QuestList.Add(newObj);
        }

        // Handlers are added with += here, while the myth button's handler was assigned with =.
        UIEventListener.Get(CancelBtn).onClick += OnClickCancel;

        // Hides the main UI's top bar while this panel is open. OnClickCancel decides whether to
        // show it again.
        MainUI mf = Singleton<UIManager>.I.GetPanel<MainUI>();

        if (mf != null)
        {
            mf.showTop(false);
        }
        base.onStart();
    }

    public void InitPanel(WeaponModel _data)
    {
        CurWeapon = _data;
        // UpdateData reads CurWeapon through UpdateMythStep, so CurWeapon has to be assigned
        // before this call.
        UpdateData(_data);
        SetBtnGroupData(_data);
    }

    /// <summary>
    /// Gives the BtnGroup child's WeaponQuickBtn the same weapon model shown here.
    /// </summary>
    void SetBtnGroupData(WeaponModel _data)
    {
        GameObject BtnGroupObj = this.transform.FindChild("BtnGroup").gameObject;
        WeaponQuickBtn js = BtnGroupObj.GetComponent<WeaponQuickBtn>();
        js.Data = _data;
    }

    void UpdateData(WeaponModel _data)
    {
        UIJs.SetData(_data);
        nameLabel.text = _data.CfgWeapon.name;

        CommonFunc.I.SetLabelNameColor(nameLabel,
            _data.CfgWeapon.starLv,
            ObjectType.Weapon);

        CommonFunc.I.UpdateStar(StarRoot, _data.CfgWeapon.starLv);

        // Order matters: UpdateMythStep computes PassAllQuest before UpdateMythBtn reads it.
        UpdateCost(_data);
        UpdateMythStep();
        UpdateMythBtn();
    }

    /// <summary>
    /// Fills up to two numbered labels (Label1, Label2) with a step's bonuses, in the order Atk,
    /// Def, Hit, Agi, then effect. They are green when _pass is true and normal colour otherwise.
    /// The counter i starts at 1 and goes up once per filled label. The Hit, Agi and effect entries
    /// log a warning and return if both labels are already used. That early return also skips the
    /// background switch below.
    /// </summary>
    void UpdateLabelAdd(GameObject obj,Cfg.WeaponMyth cfg,bool _pass)
    {
        GameObject SpriteBG1 = obj.transform.FindChild("Sprite1").gameObject;
        GameObject SpriteBG2 = obj.transform.FindChild("Sprite2").gameObject;
        int i = 1;
        if (cfg.AtkVal > 0)
        {
            UILabel AddLabel = obj.transform.FindChild("Label" + i).GetComponent<UILabel>();
            AddLabel.text = CommonFunc.I.GetWeaponAddStr(WeaponAddType.Atk) + "+" + cfg.AtkVal;
            AddLabel.color = _pass ? ClientDefine.FontGreenColor : ClientDefine.FontNormalColor; 
            ++i;
        }
        if (cfg.DefVal > 0)
        {
            UILabel AddLabel = obj.transform.FindChild("Label" + i).GetComponent<UILabel>();
            AddLabel.text = CommonFunc.I.GetWeaponAddStr(WeaponAddType.Def) + "+" + cfg.DefVal;
            AddLabel.color = _pass ? ClientDefine.FontGreenColor : ClientDefine.FontNormalColor; 
            ++i;
        }
        if (cfg.HitVal > 0)
        {
            // Example: with Atk 10 and Def 5 already shown, i is 3 here, so a Hit bonus returns
            // before the background is chosen.
            if (i > 2)
            {
                Debug.LogWarning("Add Too More!");
                return;
            }
            UILabel AddLabel = obj.transform.FindChild("Label" + i).GetComponent<UILabel>();
            AddLabel.text = CommonFunc.I.GetWeaponAddStr(WeaponAddType.Hit) + "+" + cfg.HitVal;
            AddLabel.color = _pass ? ClientDefine.FontGreenColor : ClientDefine.FontNormalColor; 
            ++i;
        }
        if (cfg.AgiVal > 0)
        {
            if (i > 2)
            {
                Debug.LogWarning("Add Too More!");
                return;
            }
            UILabel AddLabel = obj.transform.FindChild("Label" + i).GetComponent<UILabel>();
            AddLabel.text = CommonFunc.I.GetWeaponAddStr(WeaponAddType.Agi) + "+" + cfg.AgiVal;
            AddLabel.color = _pass ? ClientDefine.FontGreenColor : ClientDefine.FontNormalColor; 
            ++i;
        }
        // Effect 1 and effect 2 each show a fixed word from the config. Other effect values add no
        // label.
        if (cfg.effect == 1)
        {
            if (i > 2)
            {
                Debug.LogWarning("Add Too More!");
                return;
            }
            UILabel AddLabel = obj.transform.FindChild("Label" + i).GetComponent<UILabel>();
            AddLabel.text = ConfigManager.I.GetWord(140);
            AddLabel.color = _pass ? ClientDefine.FontGreenColor : ClientDefine.FontNormalColor; 
            ++i;
        }
        else if (cfg.effect == 2)
        {
            if (i > 2)
            {
                Debug.LogWarning("Add Too More!");
                return;
            }
            UILabel AddLabel = obj.transform.FindChild("Label" + i).GetComponent<UILabel>();
            AddLabel.text = ConfigManager.I.GetWord(142);
            AddLabel.color = _pass ? ClientDefine.FontGreenColor : ClientDefine.FontNormalColor; 
            ++i;
        }

        // i above 2 means both labels were filled, so the second background (Sprite2) is shown.
        // Example: Atk and Hit filled give i = 3, so Sprite2 is used. With one entry, i = 2 and
        // Sprite1 is kept.
        if (i > 2)
        {
            SpriteBG1.gameObject.SetActive(false);
            SpriteBG2.gameObject.SetActive(true);
        }
        else
        {
            SpriteBG1.gameObject.SetActive(true);
            SpriteBG2.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// State 1 marks a passed step (green labels), state 2 the current step and state 3 a locked
    /// step. States 2 and 3 both show normal-coloured labels. Any other state value leaves the Add
    /// root untouched.
    /// </summary>
    void UpdateAdd(GameObject obj, Cfg.WeaponMyth cfg,int _state)
    {
        GameObject AddRoot = obj.transform.FindChild("Add").gameObject;
        if (_state == 1)
        {            
            AddRoot.SetActive(true);
            UpdateLabelAdd(AddRoot,cfg,true);
        }
        else if (_state == 2)
        {            
            AddRoot.SetActive(true);
            UpdateLabelAdd(AddRoot,cfg,false);
        }
        else if (_state == 3)
        {
            AddRoot.SetActive(true);
            UpdateLabelAdd(AddRoot,cfg,false);
        }
    }

    /// <summary>
    /// Shows or hides the slot's checkmark, tag and line for states 1 to 3. The name label is shown
    /// in all three states, and any other state changes nothing.
    /// </summary>
    void UpdateQuestState(GameObject obj, int _state)
    {        
        UISprite CheckMark = obj.transform.FindChild("Checkmark").GetComponent<UISprite>();
        UILabel NameLabel = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite Tag = obj.transform.FindChild("Tag").GetComponent<UISprite>();
        UISprite Line = obj.transform.FindChild("Line").GetComponent<UISprite>();
        if (_state == 1)
        {
            CheckMark.gameObject.SetActive(false);
            NameLabel.gameObject.SetActive(true);
            Tag.gameObject.SetActive(true);
            Line.gameObject.SetActive(true);
        }
        else if (_state == 2)
        {            
            CheckMark.gameObject.SetActive(true);
            NameLabel.gameObject.SetActive(true);
            Tag.gameObject.SetActive(false);
            Line.gameObject.SetActive(false);
        }
        else if (_state == 3)
        {
            
            CheckMark.gameObject.SetActive(false);
            NameLabel.gameObject.SetActive(true);
            Tag.gameObject.SetActive(false);
            Line.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Returns false only when the quest entry is positive and not finished. An entry of zero or
    /// less counts as no quest and returns true. Example: entry 0 with a finished flag of false
    /// still returns true.
    /// </summary>
    bool UpdateQuestFinishState(int QuestEntry,bool _Finished)
    {
        bool resutlt = true;
        if (QuestEntry > 0)
        {
            if (_Finished)
            {
                resutlt = true;
            }
            else
            {
                resutlt = false;
            }
        }
        else
        {
            resutlt = true;
        }

        return resutlt;
    }
    void UpdateMythStep()
    {
        // Per-weapon quest progress. Its quest1 to quest3 flags are read only for the current
        // step.
        Net.MythWeapon MythData = Singleton<PlayerModel>.I.GetWeaponMyth(CurWeapon.NetWeapon.weaponid);
        

        System.Collections.LiteCollections.LiteList<Cfg.WeaponMyth> MythCfg = ConfigManager.I.getWeaponMyths(CurWeapon.CfgWeapon.mythTemplateId);

        // i and j go up together, so config step j always fills slot QuestList[j].
        int i = 0;
        PassAllQuest = true;
        bool PassAllStep = true;
        for (int j = 0; j < MythCfg.Count; j++)
        {
            Cfg.WeaponMyth cfg = MythCfg[j] as Cfg.WeaponMyth;
            GameObject LockObj = QuestList[i];
            GameObject FightObj = LockObj.transform.FindChild("Enter").gameObject;
            // Attaches the step config to the Enter object, where OnClickQuest reads it back.
            GUIDataHolder.setData(FightObj, cfg);
            GameObject TX = LockObj.transform.FindChild("TX").gameObject;

            if (SocketMythLev == cfg.level)
            {
                CurEffectPoint = LockObj;
                TX.SetActive(true);
            }
            else
            {
                TX.SetActive(false);
            }

            // Classifies each step by its level against the weapon's myth level. Example with myth
            // level 2 and steps at levels 1 to 5: levels 1 and 2 are passed (state 1), level 3 is
            // current (state 2), and levels 4 and 5 are locked (state 3).
            if (CurWeapon.NetWeapon.mythlevel + 1 > cfg.level)
            {
                UpdateQuestState(LockObj, 1);
                UpdateAdd(LockObj, cfg, 1);

                // Only when the myth level equals the step count, that is all steps are done, does
                // the fifth slot (index 4) turn on its TXLiuGuang child.
                if (CurWeapon.NetWeapon.mythlevel == MythCfg.Count && i == 4)
                {                    
                    LockObj.transform.FindChild("TXLiuGuang").gameObject.SetActive(true);
                }

            }
            else if (CurWeapon.NetWeapon.mythlevel + 1 == cfg.level)
            {
                UpdateQuestState(LockObj, 2);
                UpdateAdd(LockObj, cfg, 2);

                // Any current step means the weapon is not fully upgraded. That keeps the final
                // max-level message from appearing.
                PassAllStep = false;
                // A weapon level below the step's required level only sets a red tip. PassAllQuest
                // stays as it is, so this case does not disable the button.
                if (cfg.requiredLevel > CurWeapon.NetWeapon.level)
                {
                    TipsLabel.text = string.Format(ConfigManager.I.GetWord(134), cfg.requiredLevel);
                    TipsLabel.color = ClientDefine.FontRedColor;
                }
                else
                {                    
                    UISprite HeadIcon = LockObj.transform.FindChild("Icon").GetComponent<UISprite>();
                    GameObject FightIcon = LockObj.transform.FindChild("Fight").gameObject;

                    // A step with at least one positive quest entry counts as gated. Each missing
                    // entry passes automatically through UpdateQuestFinishState.
                    if (cfg.quest1Entry > 0 || cfg.quest2Entry > 0 || cfg.quest3Entry > 0)
                    {
                        bool IsQuest1Finished = UpdateQuestFinishState(cfg.quest1Entry, MythData.quest1);
                        bool IsQuest2Finished = UpdateQuestFinishState(cfg.quest2Entry, MythData.quest2);
                        bool IsQuest3Finished = UpdateQuestFinishState(cfg.quest3Entry, MythData.quest3);

                        if (IsQuest1Finished && IsQuest2Finished && IsQuest3Finished)
                        {
                            FightIcon.SetActive(false);
                            // With all quests done, the Enter object's quest handler is removed
                            // and the tip lists the bonus this step will give.
                            UIEventListener.Get(FightObj).onClick -= OnClickQuest;
                            TipsLabel.color = ClientDefine.FontGreenColor;
                            UpdateAddInfo(cfg);
                        }
                        else
                        {
                            PassAllQuest = false;
                            FightIcon.SetActive(true);
                            // Uses = so the handler is bound at most once per refresh, however
                            // many times this runs.
                            UIEventListener.Get(FightObj).onClick = OnClickQuest;
                            TipsLabel.text = ConfigManager.I.GetWord(135);
                            TipsLabel.color = ClientDefine.FontRedColor;

                            HeadIcon.gameObject.SetActive(true);
                            // The head icon reflects the first quest entry present, in order 1, 2,
                            // 3. It does not show which quest is still unfinished.
                            if (cfg.quest1Entry > 0)
                            {
                                HeadIcon.spriteName = "Hd_icon";
                            }
                            else if (cfg.quest2Entry > 0)
                            {
                                HeadIcon.spriteName = "Hd_icon1";
                            }
                            else if (cfg.quest3Entry > 0)
                            {
                                HeadIcon.spriteName = "Hd_icon4";
                            }
                        }
                    }
                    else
                    {                        
                        HeadIcon.gameObject.SetActive(false);
                        FightIcon.SetActive(false);
                        UIEventListener.Get(FightObj).onClick -= OnClickQuest;
                        TipsLabel.color = ClientDefine.FontGreenColor;
                        UpdateAddInfo(cfg);
                    }
                }
            }
            else
            {

                UpdateQuestState(LockObj, 3);
                UpdateAdd(LockObj, cfg, 3);
            }

            

            ++i;
        }


        // No step equals myth level + 1, so the weapon is past its last step: the tip shows the
        // max-level word and the upgrade button is hidden.
        if (PassAllStep)
        {
            TipsLabel.color = ClientDefine.FontRedColor;
            TipsLabel.text = ConfigManager.I.GetWord(137);
            Mythbtn.gameObject.SetActive(false);
        }
            
    }

    void UpdateMythBtn()
    {
        if (PassAllQuest)
            Mythbtn.GetComponent<UIButton>().isEnabled = true;
        else
            Mythbtn.GetComponent<UIButton>().isEnabled = false;
    }

    /// <summary>
    /// Joins each non-zero stat bonus and the effect word with commas, then formats the result into
    /// word 144 on the tip label.
    /// </summary>
    void UpdateAddInfo(Cfg.WeaponMyth Data)
    {
        string result = string.Empty;

        if (Data.AtkVal > 0)
        {            
            result += CommonFunc.I.GetWeaponAddStr(WeaponAddType.Atk) + "+" + Data.AtkVal;
        }
        if (Data.DefVal > 0)
        {            
            result += "," + CommonFunc.I.GetWeaponAddStr(WeaponAddType.Def) + "+" + Data.DefVal;
        }
        if (Data.HitVal > 0)
        {            
            result += "," + CommonFunc.I.GetWeaponAddStr(WeaponAddType.Hit) + "+" + Data.HitVal;
        }
        if (Data.AgiVal > 0)
        {
            result += "," + CommonFunc.I.GetWeaponAddStr(WeaponAddType.Agi) + "+" + Data.AgiVal;
        }
        if (Data.effect == 1)
        {
            result += "," + ConfigManager.I.GetWord(140);
        }
        else if (Data.effect == 2)
        {
            result += "," + ConfigManager.I.GetWord(142);
        }

        TipsLabel.text = string.Format(ConfigManager.I.GetWord(144), result);
    }

    /// <summary>
    /// Shows the money and item cost of the next step (myth level + 1) and sets HaveEnoughRes.
    /// </summary>
    void UpdateCost(WeaponModel _data)
    {
        GameObject GoldObj = this.transform.FindChild("Cost/1").gameObject;
        GameObject ItemObj = this.transform.FindChild("Cost/2").gameObject;

        UILabel GoldLabel = GoldObj.transform.FindChild("Label").GetComponent<UILabel>();

        UILabel ItemLabel = ItemObj.transform.FindChild("Label").GetComponent<UILabel>();
        UISprite ItemIconFrame = ItemObj.transform.FindChild("Sprite").GetComponent<UISprite>();
        GameObject ItemIcon = ItemObj.transform.FindChild("Chip").gameObject;
        Cfg.WeaponMyth Cost = ConfigManager.I.getWeaponMythByLevel(_data.CfgWeapon.mythTemplateId,
            _data.NetWeapon.mythlevel + 1);

        // When no step exists at the next level, both cost displays are hidden. The method then
        // returns without changing HaveEnoughRes.
        if (Cost == null)
        {
            GoldObj.SetActive(false);
            ItemObj.SetActive(false);
            return;
        }

        GoldLabel.text = "x" + Cost.costMoney;

        // Green when the player can pay, red otherwise. Example: 500 money against a cost of 800
        // gives red.
        if (Singleton<PlayerModel>.I.Money >= Cost.costMoney)
        {
            GoldLabel.color = ClientDefine.FontGreenColor;
            
        }
        else
        {
            GoldLabel.color = ClientDefine.FontRedColor;
        }

        CommonFunc.I.SetItemGetWayInfo(GoldObj, ObjectType.Money, Cost.costMoney);

        // Starts true, so a step with no item requirement depends on money alone.
        bool ItemFlag = true;

        if (Cost.itemEntry > 0)
        {
            Cfg.Item CfgItem = ConfigManager.I.getByEntry<Cfg.Item>(Cost.itemEntry);

            CommonFunc.I.SetItemGetWayInfo(ItemObj, ObjectType.Item, CfgItem);
            ItemModel Item = Singleton<PlayerModel>.I.GetItemByEntry(CfgItem.entry);
            CommonFunc.I.SetItemIcon(ItemIconFrame, ItemIcon, CfgItem);

            ItemObj.SetActive(true);

            // An item the player does not own shows as a red zero. Example: needing 5 shows "0/5".
            if (Item == null)
            {
                ItemLabel.text = ClientDefine.FontRedColorStr + "0" + "[-]" + "/" + Cost.itemNum;
                ItemFlag = false;
            }
            else
            {
                // Owned count against the required number, wrapped in a colour tag that "[-]"
                // closes. Example: owning 3 of 5 shows a red "3/5" and clears ItemFlag.
                if (Item.NetItem.count >= Cost.itemNum)
                {
                    ItemFlag = true;
                    ItemLabel.text = ClientDefine.FontGreenColorStr + Item.NetItem.count + "[-]" + "/" + Cost.itemNum;
                }
                else
                {
                    ItemFlag = false;
                    ItemLabel.text = ClientDefine.FontRedColorStr + Item.NetItem.count + "[-]" + "/" + Cost.itemNum;
                }
            }
        }
        else
        {
            ItemObj.SetActive(false);
        }

        if (Singleton<PlayerModel>.I.Money >= Cost.costMoney && ItemFlag)
            HaveEnoughRes = true;
        else
            HaveEnoughRes = false;
    }

    void ShowTX(bool _show)
    {
        GameObject TX = this.transform.FindChild("BK/TX").gameObject;
        TX.SetActive(_show);
    }

    

    /// <summary>
    /// Refreshes the panel after a myth upgrade. It fetches the weapon again by id from
    /// PlayerModel, because the stored model may be out of date.
    /// </summary>
    public void UpdateDataReceiveSocket()
    {

        TipsDlg.I.SetText(ConfigManager.I.GetWord(212));
        ShowTX(false);
        this.CurWeapon = Singleton<PlayerModel>.I.GetWeaponById(this.CurWeapon.NetWeapon.weaponid);
        SetBtnGroupData(CurWeapon);

        // Must be set before UpdateData, so UpdateMythStep can pick the slot of the new level as
        // CurEffectPoint.
        this.SocketMythLev = CurWeapon.NetWeapon.mythlevel;
        UpdateData(CurWeapon);

        
        // Started by name, so the coroutine has to keep the name PlayEffect.
        StartCoroutine("PlayEffect");
    }

    /// <summary>
    /// Plays the upgrade animation over about 1.9 seconds. After 0.8 s it spawns TX_Point on
    /// CurEffectPoint and tweens it to the hero over 0.6 s. It then spawns TX_Break, and after 0.5
    /// s it re-shows the BK/TX effect that UpdateDataReceiveSocket hid.
    /// </summary>
    IEnumerator PlayEffect()
    {
        
        yield return new WaitForSeconds(0.8f);

        GameObject newObj = CommonFunc.I.PlayGUIEffect(TX_Point,this.transform,1f,this.CurEffectPoint.transform);
        TweenTransform.Begin(newObj, 0.6f, this.UIJs.transform);
        yield return new WaitForSeconds(0.6f);
        CommonFunc.I.PlayGUIEffect(TX_Break, this.transform, 3f, null);

        yield return new WaitForSeconds(0.5f);
        ShowTX(true);
                
        yield return null;
    }

    /// <summary>
    /// Starts the first unfinished quest of the clicked step, checking quest 1, then 2, then 3. It
    /// writes the quest category, entry and weapon id into PlayerModel before setting up the stage.
    /// </summary>
    void OnClickQuest(GameObject obj)
    {
        Cfg.WeaponMyth QuestCfg = GUIDataHolder.getData(obj) as Cfg.WeaponMyth;

        Net.MythWeapon MythData = Singleton<PlayerModel>.I.GetWeaponMyth(CurWeapon.NetWeapon.weaponid);

        int QuestEntry = 0;
        if (!UpdateQuestFinishState(QuestCfg.quest1Entry, MythData.quest1))
        {
            QuestEntry = QuestCfg.quest1Entry;
        }
        else if (!UpdateQuestFinishState(QuestCfg.quest2Entry, MythData.quest2))
        {
            QuestEntry = QuestCfg.quest2Entry;
        }
        else if (!UpdateQuestFinishState(QuestCfg.quest3Entry, MythData.quest3))
        {
            QuestEntry = QuestCfg.quest3Entry;
        }
        else
        {
            // Reached when every quest of the step is already done. Nothing is started.
            Debug.LogWarning("State Error!");
            return;
        }

        Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.QC_WeaponSev;
        Singleton<PlayerModel>.I.mCurQuestEntry = QuestEntry;
        Singleton<PlayerModel>.I.mythQuestWeaponID = CurWeapon.NetWeapon.weaponid;
        Singleton<PlayerModel>.I.ResetBattleTmpData();
        Singleton<StageManager>.I.Setup();
        Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry, null);
    }

    /// <summary>
    /// The sound plays on every click. The request is sent only if the last UpdateCost found enough
    /// money and items. Otherwise a tip is shown.
    /// </summary>
    void OnClickMyth(GameObject obj)
    {
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.EquipAndWeaponUpWav);

        if (HaveEnoughRes)
        {
            Singleton<SocketMgr>.I.RequestWeaponMyth(CurWeapon.NetWeapon.weaponid);
        }
        else
        {           
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
        }
    }

    /// <summary>
    /// In the team scene the top bar stays hidden. Elsewhere the bar is shown again and the weapon
    /// bag panel is created on the player's current weapon page. Both paths show WeaponMgrPanel and
    /// close this panel.
    /// </summary>
    void OnClickCancel(GameObject obj)
    {
        if (Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TeamScene)
        {
            MainUI mf = Singleton<UIManager>.I.GetPanel<MainUI>();

            if (mf != null)
            {
                mf.showTop(false);
            }
        }
        else
        {
            MainUI mf = Singleton<UIManager>.I.GetPanel<MainUI>();
            if (mf != null)
            {
                mf.showTop(true);
            }
            WeaponBagPanel bagpanel = Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>();
            bagpanel.UpdateData(null, Singleton<PlayerModel>.I.mCurWeaponPage);
        }
        Singleton<UIManager>.I.ShowPanel<WeaponMgrPanel>(true);
        Singleton<UIManager>.I.ClosePanel<WeaponGodPanel>();
    }



}
