/*
 * Builds and runs a panel where each of four team cards can have two partner cards, eight partner
 * slots in all. On start it binds the buttons and finds the eight slot objects. It locks or
 * unlocks each slot from the partner config and the player's progress, then draws the team, the
 * equipped partners, each team card's group bonuses and the stat bonuses the partners give. Each
 * slot object keeps its state in GUIDataHolder: a Partner config when locked, a CardModel when
 * filled, or nothing when empty. Clicks send slot requests through SocketMgr and remember the
 * clicked slot. UpdateSocketSlot later reads that slot back and redraws it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Cfg;

/// <summary>
/// 伙伴设置面板
/// </summary>
public class PartnerEditorPanel : UI_Panel
{
    #region  object
    public GameObject BuildInfoPerfab;
    public GameObject BuildAddPerfab;
    /// <summary>
    /// One entry per team position, in the same order as Decks[0].CardList.
    /// </summary>
    public GameObject[] TeamObjects = new GameObject[4];
    /// <summary>
    /// Partner slot objects indexed as [team position, partner column], matching the child names
    /// "row_col".
    /// </summary>
    GameObject[,] PartnerObjects = new GameObject[4, 2];
    /// <summary>
    /// Group rows built by InitBuildInfo; each holds a CardGroupData so UpdateBuildInfo can recolor
    /// it without rebuilding.
    /// </summary>
    List<GameObject> BuildInfoCache = new List<GameObject>();
    /// <summary>
    /// Stat bonus rows built by InitBuildAddInfo; each holds its team CardModel so
    /// UpdateBuildAddInfo can find the team slot again.
    /// </summary>
    List<GameObject> BuildAddValCache = new List<GameObject>();
    UILabel BattlePointLabel;
    UILabel PartnerAddBattlePointLabel;
    /// <summary>
    /// Set by the click handlers before a request is sent, and read by UpdateSocketSlot when the
    /// result comes back.
    /// </summary>
    GameObject CurClickSlotObj;        // 当前点击的槽
    /// <summary>
    /// Keeps the description panel from being filled more than once.
    /// </summary>
    bool IsInitDesc;
    #endregion
    #region Lifecycle Method
    /// <summary>
    /// The slot objects must be found before InitMyTeam runs, because InitPartner and the bonus
    /// sums read them through PartnerObjects.
    /// </summary>
    public override void onStart()
    {
        // bind event
        UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("Attribute/Scroll View/BuildAdd/BtnDesc").gameObject).onClick = OnClickAddDesc;
        UIEventListener.Get(transform.FindChild("AddDescPanel/BtnClose").gameObject).onClick = OnCloseAddDesc;
        BattlePointLabel = transform.FindChild("Info/BattlePoint/Label").GetComponent<UILabel>();
        PartnerAddBattlePointLabel = transform.FindChild("Info/AddDesc").GetComponent<UILabel>();

        // initialize
        InitPernerObject();
        InitMyTeam();
        UpdateBattlePoint();
        base.onStart();
    }
    public override void OnClose()
    {
        base.OnClose();
    }

    #endregion

    /// <summary>
    /// Shows the total battle point and the share that comes from partners, formatted into config
    /// word 10921.
    /// </summary>
    void UpdateBattlePoint()
    {
        BattlePointLabel.text = Singleton<PlayerModel>.I.GetBattlePoint().ToString();
        PartnerAddBattlePointLabel.text = String.Format(ConfigManager.I.GetWord(10921),
                                                        Singleton<PlayerModel>.I.currentDeck.getPartnerAddBattlePoint());
    }
    /// <summary>
    /// Fills PartnerObjects from fixed child paths, then applies lock state from every Partner
    /// config row.
    /// </summary>
    void InitPernerObject()
    {
        GameObject Team0_Partner0 = transform.FindChild("Partner/1/0_0").gameObject;
        GameObject Team0_Partner1 = transform.FindChild("Partner/1/0_1").gameObject;

        GameObject Team1_Partner0 = transform.FindChild("Partner/2/1_0").gameObject;
        GameObject Team1_Partner1 = transform.FindChild("Partner/2/1_1").gameObject;

        GameObject Team2_Partner0 = transform.FindChild("Partner/3/2_0").gameObject;
        GameObject Team2_Partner1 = transform.FindChild("Partner/3/2_1").gameObject;

        GameObject Team3_Partner0 = transform.FindChild("Partner/4/3_0").gameObject;
        GameObject Team3_Partner1 = transform.FindChild("Partner/4/3_1").gameObject;

        PartnerObjects[0, 0] = Team0_Partner0;
        PartnerObjects[0, 1] = Team0_Partner1;
        PartnerObjects[1, 0] = Team1_Partner0;
        PartnerObjects[1, 1] = Team1_Partner1;
        PartnerObjects[2, 0] = Team2_Partner0;
        PartnerObjects[2, 1] = Team2_Partner1;
        PartnerObjects[3, 0] = Team3_Partner0;
        PartnerObjects[3, 1] = Team3_Partner1;


        // Each config row's entry is used as a slot number 0..7 and mapped to an object through
        // GetClientSlot.
        var Arr = ConfigManager.I.getList<Cfg.Partner>();
        foreach (Cfg.Partner p in Arr)
        {
            GameObject TmpObj = GetClientSlot(p.entry);

            GameObject LockSprite = TmpObj.transform.FindChild("Lock").gameObject;
            GameObject Tag = TmpObj.transform.FindChild("tag").gameObject;

            // A slot opens only when both conditions pass; an unused condition with a value of 0
            // or less counts as passed.
            if (CheckOpenCondition(p.openCondition1, p.value1) == true && CheckOpenCondition(p.openCondition2, p.value2) == true)
            {
                UIEventListener.Get(TmpObj).onClick = OnClickPartner;
                LockSprite.SetActive(false);
                Tag.SetActive(true);
            }
            else
            {
                // Locked slots keep their Partner config so OnClickPartnerLock can show the open
                // conditions and GetAddVal can skip them.
                GUIDataHolder.setData(TmpObj, p);
                UIEventListener.Get(TmpObj).onClick = OnClickPartnerLock;
                LockSprite.SetActive(true);
                Tag.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Builds the text for one open condition; it returns an empty string for an unused value, an
    /// unknown condition, or a missing expedition or quest.
    /// </summary>
    string GetOpenConditionStr(PartnerCondition _condition, int Param)
    {
        if (Param <= 0)
        {
            return string.Empty;
        }

        if (_condition == PartnerCondition.Const_LevelCondition)
        {
            return string.Format(ConfigManager.I.GetWord(10953), Param);
        }
        else if (_condition == PartnerCondition.Const_MainStar)
        {
            return string.Format(ConfigManager.I.GetWord(10954), Param);
        }
        else if (_condition == PartnerCondition.Const_NightmareStar)
        {
            return string.Format(ConfigManager.I.GetWord(10955), Param);
        }
        else if (_condition == PartnerCondition.Const_ExpeditionIDCondition)
        {
            // For expedition conditions Param is an Expedition entry; the text shows the name of
            // that expedition's quest.
            Expedition Exp = ConfigManager.I.getByEntry<Expedition>(Param);
            if (Exp == null)
            {
                return string.Empty;
            }

            Cfg.Quest Qt = ConfigManager.I.getByEntry<Cfg.Quest>(Exp.questEntry);
            if (Qt == null)
            {
                return string.Empty;
            }

            return string.Format(ConfigManager.I.GetWord(10956), Qt.name);
        }

        return string.Empty;
    }
    /// <summary>
    /// 开启条件
    /// </summary>
    /// <param name="_condition"></param>
    /// <param name="Param"></param>
    /// <returns></returns>
    bool CheckOpenCondition(PartnerCondition _condition, int Param)
    {
        // A value of 0 or less means the condition is not used, so it always passes.
        if (Param <= 0)
        {
            return true;
        }

        // Level and star conditions pass when the player's value reaches Param; for example, Param
        // 20 passes at level 20 or above.
        if (_condition == PartnerCondition.Const_LevelCondition)
        {
            if (Singleton<PlayerModel>.I.Level >= Param)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (_condition == PartnerCondition.Const_MainStar)
        {
            if (Param <= Singleton<PlayerModel>.I.GetQuestStar(QuestCategory.Main))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (_condition == PartnerCondition.Const_NightmareStar)
        {
            if (Param <= Singleton<PlayerModel>.I.GetQuestStar(QuestCategory.Nightmare))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        else if (_condition == PartnerCondition.Const_ExpeditionIDCondition)
        {
            if (Singleton<PlayerModel>.I.GetExpeditionPass(Param) == true)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        // Any condition type not handled above counts as passed.
        return true;
    }
    /// <summary>
    /// Maps a slot object's name to the network slot number, row*2+col; "2_1", for example, gives
    /// 5. Any other name gives -1, which callers treat as "ignore".
    /// </summary>
    int GetNetSlot(GameObject obj)
    {
        if (obj.name == "0_0")
        {
            return 0;
        }
        else if (obj.name == "0_1")
        {
            return 1;
        }
        else if (obj.name == "1_0")
        {
            return 2;
        }
        else if (obj.name == "1_1")
        {
            return 3;
        }
        else if (obj.name == "2_0")
        {
            return 4;
        }
        else if (obj.name == "2_1")
        {
            return 5;
        }
        else if (obj.name == "3_0")
        {
            return 6;
        }
        else if (obj.name == "3_1")
        {
            return 7;
        }

        return -1;
    }
    /// <summary>
    /// Reverses GetNetSlot: slot 5 gives row 5/2=2 and column 5%2=1, the object "2_1". The slot
    /// must be in 0..7 or the array index fails.
    /// </summary>
    GameObject GetClientSlot(int Slot)
    {
        int row = Slot / 2;
        int col = Slot % 2;
        return PartnerObjects[row, col];
    }
    /// <summary>
    /// Draws the partners already equipped. It runs before the group and bonus rows exist, so the
    /// refreshes inside UpdatePartnerSlot find empty caches, and the later Init calls read the
    /// stored CardModels.
    /// </summary>
    void InitPartner()
    {
        if (Singleton<PlayerModel>.I.PartnerDecks == null)
            return;

        foreach (Net.CardPartner Data in Singleton<PlayerModel>.I.PartnerDecks)
        {
            if (Data == null)
            {
                continue;
            }

            // Writing the CardModel here replaces any Partner config stored on the slot during
            // lock setup.
            GameObject TmpObj = GetClientSlot(Data.slot);
            CardModel TmpCard = Singleton<PlayerModel>.I.GetCardById(Data.cardid);
            if (TmpCard == null)
            {
                Debug.LogWarning("Card Is Not Exist !" + Data.cardid);
                continue;
            }

            UpdatePartnerSlot(TmpObj, TmpCard);
        }
    }

    /// <summary>
    /// Pairs a team card with one of its card groups, so a group row can be checked again later.
    /// </summary>
    private struct CardGroupData
    {
        public CardModel CardData;
        public CardGroup GroupData;
    }

    /// <summary>
    /// Fills the team icons first, then the partners, then the group list. The bonus list comes
    /// last because its position depends on how many group rows were made.
    /// </summary>
    void InitMyTeam()
    {
        int Index = 0;
        foreach (CardModel card in Singleton<PlayerModel>.I.Decks[0].CardList)
        {
            GameObject TeamObj = TeamObjects[Index];
            if (card != null)
            {
                TeamObj.SetActive(true);
                UISprite CardIcon = TeamObj.transform.FindChild("Icon").GetComponent<UISprite>();
                UISprite CardFrame = TeamObj.transform.FindChild("Frame").GetComponent<UISprite>();

                CardIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
                CardIcon.spriteName = card.CfgCard.icon;
                CommonFunc.I.SetCubeFrameColor(CardFrame, card.CfgCard.rarity, ObjectType.Card);
            }
            // Index advances for empty positions too, so each card stays on the TeamObject for its
            // deck position; empty positions are left as they are.
            Index++;
        }

        // Init Partner
        InitPartner();

        // Init Card Group

        int BuildCount = InitBuildInfo();

        // Init Attribute
        InitBuildAddInfo(BuildCount);
    }

    /// <summary>
    /// Makes one block per card in currentDeck with one row per card group. It returns the total
    /// number of group rows, which InitBuildAddInfo uses for its offset.
    /// </summary>
    int InitBuildInfo()
    {
        UISprite BgSprite = transform.FindChild("Attribute/Scroll View/BuildInfo/Frame/Sprite").GetComponent<UISprite>();
        GameObject RootObj = transform.FindChild("Attribute/Scroll View/BuildInfo/Root").gameObject;

        int Count = 0;
        int JobIndex = 0;
        foreach (CardModel DataCard in Singleton<PlayerModel>.I.currentDeck.CardList)
        {
            if (DataCard == null)
            {
                continue;
            }

            // The slot index is passed to CheckCardGroup so the group is judged for the card's own
            // position.
            int SlotIndex = Singleton<PlayerModel>.I.currentDeck.GetSlotByCard(DataCard);

            GameObject JobCardObj = CommonFunc.I.CreateNewObject(BuildInfoPerfab, RootObj.transform);
            if (Count > 0)
            {
                // Blocks stack by group rows and cards already placed. If the first card had 3
                // groups, Count=3 and JobIndex=1, so the second block sits at y = -3*43 - 1*50 =
                // -179.
                JobCardObj.transform.localPosition = new Vector3(0, -Count * 43 - JobIndex * 50, 0);
            }
            else
            {
                JobCardObj.transform.localPosition = Vector3.zero;
            }

            JobIndex ++;
            GameObject BuildObj = JobCardObj.transform.FindChild("Build").gameObject;
            UILabel JobName = JobCardObj.transform.FindChild("Label").GetComponent<UILabel>();
            JobName.text = DataCard.Name;
            CommonFunc.I.SetLabelNameColor(JobName, DataCard.CfgCard.rarity, ObjectType.Card);

            LiteList<CardGroup> Groups = ConfigManager.I.getCardGroups(DataCard.CfgCard.entry);
            if (Groups == null)
            {
                Debug.LogWarning("[cardgroup] not found entry, cardEntry:" + DataCard.CfgCard.entry);
                // default
                return 1;
            }

            int CurCountPerCard = 0;
            for (int i = 0; i < Groups.Count; i++)
            {
                CardGroup CardGroupCfg = Groups[i];

                GameObject CardGroupObj = CommonFunc.I.CreateNewObject(BuildObj, JobCardObj.transform);
                CardGroupData TempData = new CardGroupData();
                TempData.CardData = DataCard;
                TempData.GroupData = CardGroupCfg;
                GUIDataHolder.setData(CardGroupObj, TempData);
                BuildInfoCache.Add(CardGroupObj);

                // Rows inside a block step 43 down from -7, giving y=-7, then -50, then -93.
                CardGroupObj.transform.localPosition = new Vector3(-189, -CurCountPerCard * 43 - 7, 0);
                CardGroupObj.SetActive(true);
                Count++;

                UILabel BuildLabel = CardGroupObj.transform.FindChild("Label").GetComponent<UILabel>();
                UILabel BuildDesc = CardGroupObj.transform.FindChild("Desc").GetComponent<UILabel>();
                UISprite BgSprite_ = CardGroupObj.transform.FindChild("Sprite").GetComponent<UISprite>();

                BuildLabel.text = CardGroupCfg.name;
                BuildDesc.text = CardGroupCfg.description;
                // Active groups get green text and the "Hero_zuhe1" background; inactive ones get
                // normal text and "Hero_zuhe".
                if (Singleton<PlayerModel>.I.CheckCardGroup(DataCard, CardGroupCfg, SlotIndex) == true)
                {
                    BuildLabel.color = ClientDefine.FontGreenColor;
                    BuildDesc.color = ClientDefine.FontGreenColor;
                    BgSprite_.spriteName = "Hero_zuhe1";
                }
                else
                {
                    BuildDesc.color = ClientDefine.FontNormalColor;
                    BuildLabel.color = ClientDefine.FontNormalColor;
                    BgSprite_.spriteName = "Hero_zuhe";
                }

                CurCountPerCard++;
            }
        }

        // Background height from rows and cards: 5 group rows over 2 cards give 5*43 + 2*55 + 30 =
        // 355.
        BgSprite.height = Count * 43 + JobIndex * 55 + 30;
        BgSprite.width = 569;
        return Count;
    }

    /// <summary>
    /// Recolors every cached group row after a partner change. The slot is looked up again on each
    /// call.
    /// </summary>
    void UpdateBuildInfo()
    {
        foreach (GameObject CardObj in BuildInfoCache)
        {
            CardGroupData DataTmp = (CardGroupData)GUIDataHolder.getData(CardObj);

            UILabel BuildLabel = CardObj.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel BuildDesc = CardObj.transform.FindChild("Desc").GetComponent<UILabel>();
            UISprite BgSprite = CardObj.transform.FindChild("Sprite").GetComponent<UISprite>();

            int SlotIndex = Singleton<PlayerModel>.I.currentDeck.GetSlotByCard(DataTmp.CardData);
            if (Singleton<PlayerModel>.I.CheckCardGroup(DataTmp.CardData, DataTmp.GroupData, SlotIndex) == true)
            {
                BuildLabel.color = ClientDefine.FontGreenColor;
                BuildDesc.color = ClientDefine.FontGreenColor;
                BgSprite.spriteName = "Hero_zuhe1";
            }
            else
            {
                BuildDesc.color = ClientDefine.FontNormalColor;
                BuildLabel.color = ClientDefine.FontNormalColor;
                BgSprite.spriteName = "Hero_zuhe";
            }
        }
    }

    /// <summary>
    /// Places the bonus section below the group list and makes one row per non-empty team card,
    /// showing the partner bonuses for that position.
    /// </summary>
    void InitBuildAddInfo(int BuildCount)
    {
        GameObject RootAttribute = transform.FindChild("Attribute/Scroll View/BuildAdd").gameObject;
        UISprite RootAttributeBgSprite = RootAttribute.transform.FindChild("Frame/Sprite").GetComponent<UISprite>();
        GameObject RootAttributeRootObj = RootAttribute.transform.FindChild("Root").gameObject;

        // size
        int DeckNum = Singleton<PlayerModel>.I.Decks[0].GetDeckNum();
        // With 5 group rows and 2 deck cards, Top = 237 - 215 - 110 - 100 = -188.
        int Top = 237 - BuildCount * 43 - DeckNum * 55 - 100;
        RootAttribute.transform.localPosition = new Vector3(0, Top, 0);

        int Index = 0;
        int SlotIndex = 0;
        foreach (CardModel CardData in Singleton<PlayerModel>.I.Decks[0].CardList)
        {
            if (CardData == null)
            {
                // SlotIndex counts every deck position, including empty ones, so it stays equal to
                // the PartnerObjects row. Index counts only the rows drawn, and so sets the
                // 95-unit vertical step.
                SlotIndex ++;
                continue;
            }

            GameObject AddObj = CommonFunc.I.CreateNewObject(BuildAddPerfab, RootAttributeRootObj.transform);
            AddObj.transform.localPosition = new Vector3(0, -Index * 95, 0);

            UILabel JobName = AddObj.transform.FindChild("Label").GetComponent<UILabel>();
            JobName.text = CardData.Name;
            CommonFunc.I.SetLabelNameColor(JobName, CardData.CfgCard.rarity, ObjectType.Card);

            GUIDataHolder.setData(AddObj, CardData);
            BuildAddValCache.Add(AddObj);

            UILabel HpVal = AddObj.transform.FindChild("Hp/Label").GetComponent<UILabel>();
            UILabel AtkVal = AddObj.transform.FindChild("Atk/Label").GetComponent<UILabel>();
            UILabel DefVal = AddObj.transform.FindChild("Def/Label").GetComponent<UILabel>();
            UILabel CritVal = AddObj.transform.FindChild("Crit/Label").GetComponent<UILabel>();
            UILabel DodgeVal = AddObj.transform.FindChild("Dodge/Label").GetComponent<UILabel>();

            int hp = 0;
            int atk = 0;
            int def = 0;
            int hit = 0;
            int dodge = 0;
            GetAddValSlot(SlotIndex, ref hp, ref atk, ref def, ref hit, ref dodge);

            HpVal.text = hp.ToString();
            AtkVal.text = atk.ToString();
            DefVal.text = def.ToString();
            CritVal.text = hit.ToString();
            DodgeVal.text = dodge.ToString();

            Index++;
            SlotIndex++;
        }

        // 110 units of background for each row drawn; no rows gives height 0.
        RootAttributeBgSprite.height = Index * 110;
        RootAttributeBgSprite.width = 569;
    }

    /// <summary>
    /// Adds the bonuses of both partner columns for one team position into the ref totals; TeamSlot
    /// must be 0..3.
    /// </summary>
    void GetAddValSlot(int TeamSlot, ref int hp, ref int atk, ref int def, ref int hit, ref int dodge)
    {
        GameObject SlotObj = null;
        GameObject SlotObj1 = null;

        SlotObj = PartnerObjects[TeamSlot, 0];
        SlotObj1 = PartnerObjects[TeamSlot, 1];

        GetAddVal(SlotObj, ref hp, ref atk, ref def, ref hit, ref dodge);
        GetAddVal(SlotObj1, ref hp, ref atk, ref def, ref hit, ref dodge);
    }

    /// <summary>
    /// Adds one slot's bonus. Empty slots and locked slots, which hold a Partner config, add
    /// nothing.
    /// </summary>
    void GetAddVal(GameObject SlotObj1, ref int hp, ref int atk, ref int def, ref int hit, ref int dodge)
    {
        object PartnerData = GUIDataHolder.getData(SlotObj1);
        if (PartnerData == null)
        {
            return;
        }

        if (PartnerData.GetType() == typeof(Partner))
        {
            return;
        }

        CardModel DataCard = (CardModel)GUIDataHolder.getData(SlotObj1);

        if (DataCard != null)
        {
            // Each bonus is the partner's stat times its config percent, divided by 100 with
            // integer division. MaxHp 1000 at 15 gives 150; 333 at 10 gives 33. The attack and
            // defence base values are cut to int before multiplying.
            hp = hp + (DataCard.MaxHp) * (DataCard.CfgCard.partnerHp) / 100;
            atk = atk + ((int)DataCard.attack.baseAttatckValue) * (DataCard.CfgCard.partnerAtk) / 100;
            def = def + ((int)DataCard.defence.baseDefenseValue) * (DataCard.CfgCard.partnerDef) / 100;
            hit = hit + ((int)DataCard.attack.baseHitValue) * (DataCard.CfgCard.partnerHit) / 100;
            dodge = dodge + ((int)DataCard.defence.baseAgiValue) * (DataCard.CfgCard.partnerDodge) / 100;
        }
    }

    /// <summary>
    /// Recomputes every cached bonus row, finding its team slot from the stored card, so a partner
    /// change in any slot is shown.
    /// </summary>
    void UpdateBuildAddInfo()
    {
        foreach (GameObject BuildAdd in BuildAddValCache)
        {
            CardModel DataCard = (CardModel)GUIDataHolder.getData(BuildAdd);
            if (DataCard == null)
                continue;

            UILabel HpVal = BuildAdd.transform.FindChild("Hp/Label").GetComponent<UILabel>();
            UILabel AtkVal = BuildAdd.transform.FindChild("Atk/Label").GetComponent<UILabel>();
            UILabel DefVal = BuildAdd.transform.FindChild("Def/Label").GetComponent<UILabel>();
            UILabel CritVal = BuildAdd.transform.FindChild("Crit/Label").GetComponent<UILabel>();
            UILabel DodgeVal = BuildAdd.transform.FindChild("Dodge/Label").GetComponent<UILabel>();

            int hp = 0;
            int atk = 0;
            int def = 0;
            int hit = 0;
            int dodge = 0;
            int TeamSlot = Singleton<PlayerModel>.I.Decks[0].GetSlotByCard(DataCard);
            GetAddValSlot(TeamSlot, ref hp, ref atk, ref def, ref hit, ref dodge);

            HpVal.text = hp.ToString();
            AtkVal.text = atk.ToString();
            DefVal.text = def.ToString();
            CritVal.text = hit.ToString();
            DodgeVal.text = dodge.ToString();
        }
    }
    /// <summary>
    /// 更新槽信息
    /// </summary>
    void UpdatePartnerSlot(GameObject obj, CardModel CardData)
    {
        // Storing the card marks the slot as filled; GetAddVal and OnClickPartner both read this
        // value.
        GUIDataHolder.setData(obj, CardData);

        // init
        GameObject CardObj = obj.transform.FindChild("Card").gameObject;
        GameObject TagObj = obj.transform.FindChild("tag").gameObject;
        CardObj.SetActive(true);
        TagObj.SetActive(false);

        UISprite CardIcon = CardObj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite CardFrame = CardObj.transform.FindChild("Frame").GetComponent<UISprite>();

        CardIcon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
        CardIcon.spriteName = CardData.CfgCard.icon;
        CommonFunc.I.SetCubeFrameColor(CardFrame, CardData.CfgCard.rarity, ObjectType.Card);

        // The group and bonus rows are refreshed because both can depend on which partners are
        // equipped.
        UpdateBuildInfo();
        UpdateBuildAddInfo();
    }

    /// <summary>
    /// Runs after a partner request for CurClickSlotObj, which must already be set by a click
    /// handler. It asks PlayerModel what the slot now holds. No card means the slot was emptied;
    /// otherwise the new card is drawn.
    /// </summary>
    public void UpdateSocketSlot()
    {
        int NetSlot = GetNetSlot(CurClickSlotObj);
        CardModel CardData = Singleton<PlayerModel>.I.GetPartnerSlotCard(NetSlot);

        // 下阵
        if (CardData == null)
        {
            ResetPartnerSlot(CurClickSlotObj);

            UpdateBattlePoint();
            return;
        }

        // 上阵伙伴
        UpdatePartnerSlot(CurClickSlotObj, CardData);

        UpdateBattlePoint();
    }

    /// <summary>
    /// 重置槽信息
    /// </summary>
    void ResetPartnerSlot(GameObject obj)
    {
        // init
        GUIDataHolder.setData(obj, null);
        // Clearing the stored data above makes the slot count as empty for bonuses and clicks; the
        // tag is shown again in place of the card.
        GameObject CardObj = obj.transform.FindChild("Card").gameObject;
        GameObject TagObj = obj.transform.FindChild("tag").gameObject;
        CardObj.SetActive(false);
        TagObj.SetActive(true);

        UpdateBuildInfo();
        UpdateBuildAddInfo();
    }

    /// <summary>
    /// Fills one row of the description panel with a card's job icon and name, and with one
    /// space-separated word for each stat whose partner percent is above 0. If the card config is
    /// missing, the row is left unchanged.
    /// </summary>
    void UpdateAddDesc(GameObject obj, int CardEntry)
    {
        Cfg.Card CardCfg = ConfigManager.I.getByEntry<Cfg.Card>(CardEntry);
        if (CardCfg == null)
        {
            return;
        }

        UISprite JobIcon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel JobName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel JobDesc = obj.transform.FindChild("Desc").GetComponent<UILabel>();

        CommonFunc.I.SetJobName(JobIcon, CardCfg.weaponType, JobName);

        string DescTmp = string.Empty;

        if (CardCfg.partnerHp > 0)
        {
            // DescTmp is still empty here, so a plain assignment gives the same result as
            // appending.
            DescTmp = ConfigManager.I.GetWord(617) + " ";
        }
        if (CardCfg.partnerAtk > 0)
        {
            DescTmp = DescTmp + ConfigManager.I.GetWord(22) + " ";
        }
        if (CardCfg.partnerDef > 0)
        {
            DescTmp = DescTmp + ConfigManager.I.GetWord(23) + " ";
        }
        if (CardCfg.partnerHit > 0)
        {
            DescTmp = DescTmp + ConfigManager.I.GetWord(24) + " ";
        }
        if (CardCfg.partnerDodge > 0)
        {
            DescTmp = DescTmp + ConfigManager.I.GetWord(26) + " ";
        }

        JobDesc.text = DescTmp;
    }
    #region event
    /// <summary>
    /// Shows the description panel; the six job rows are filled from fixed card entries on the
    /// first open only.
    /// </summary>
    void OnClickAddDesc(GameObject obj)
    {
        GameObject DescPanel = transform.FindChild("AddDescPanel").gameObject;
        DescPanel.SetActive(true);

        if (IsInitDesc == false)
        {
            GameObject Job1 = DescPanel.transform.FindChild("Job/1").gameObject;
            UpdateAddDesc(Job1, 10001);

            GameObject Job2 = DescPanel.transform.FindChild("Job/2").gameObject;
            UpdateAddDesc(Job2, 20001);

            GameObject Job3 = DescPanel.transform.FindChild("Job/3").gameObject;
            UpdateAddDesc(Job3, 30001);

            GameObject Job4 = DescPanel.transform.FindChild("Job/4").gameObject;
            UpdateAddDesc(Job4, 40001);

            GameObject Job5 = DescPanel.transform.FindChild("Job/5").gameObject;
            UpdateAddDesc(Job5, 50001);

            GameObject Job6 = DescPanel.transform.FindChild("Job/6").gameObject;
            UpdateAddDesc(Job6, 60001);

            IsInitDesc = true;
        }
    }
    void OnCloseAddDesc(GameObject obj)
    {
        GameObject DescPanel = transform.FindChild("AddDescPanel").gameObject;
        DescPanel.SetActive(false);
    }
    /// <summary>
    /// Bound to slots that failed their open conditions at start. Empty or card-holding data sends
    /// the same request OnClickPartner sends for a filled slot. A stored Partner config instead
    /// shows both open conditions in a tip, formatted into word 10957.
    /// </summary>
    void OnClickPartnerLock(GameObject obj)
    {
        object DataObj = GUIDataHolder.getData(obj);
        if (DataObj == null)
        {
            int slot = GetNetSlot(obj);
            if (slot < 0)
            {
                return;
            }

            CurClickSlotObj = obj;
            Singleton<SocketMgr>.I.RequestCardPartner(-1, slot);
            return;
        }

        // Card
        if (DataObj.GetType() == typeof(CardModel))
        {
            int slot = GetNetSlot(obj);
            if (slot < 0)
            {
                return;
            }

            CurClickSlotObj = obj;
            Singleton<SocketMgr>.I.RequestCardPartner(-1, slot);
        }
        // Partner Lock
        else
        {
            Partner Cfg = (Partner)GUIDataHolder.getData(obj);

            string strTmp = string.Empty;
            string Open1 = GetOpenConditionStr(Cfg.openCondition1, Cfg.value1);
            string Open2 = GetOpenConditionStr(Cfg.openCondition2, Cfg.value2);

            strTmp = string.Format(ConfigManager.I.GetWord(10957), Open1, Open2);
            TipsDlg.I.SetText(strTmp);
        }
    }
    /// <summary>
    /// Bound to unlocked slots. A filled slot sends a request with -1 for its slot. An empty slot
    /// opens HeroBagPanel to pick a partner.
    /// </summary>
    void OnClickPartner(GameObject obj)
    {
        CardModel DataTmp = (CardModel)GUIDataHolder.getData(obj);

        int slot = GetNetSlot(obj);
        if (slot < 0)
        {
            return;
        }

        CurClickSlotObj = obj;

        if (DataTmp != null)
        {
            Singleton<SocketMgr>.I.RequestCardPartner(-1, slot);
            return;
        }

        // 弹出伙伴可上阵列表
        HeroBagPanel Panel = Singleton<UIManager>.I.CreatePanel<HeroBagPanel>();
        Panel.UpdateSelectData(1, HeroBagPanel.PanelOpenType.SelPartner, 0, false, null);

        // The lambda captures this slot's number, so the request goes to the slot that was clicked
        // even if the player clicks another one later.
        Panel.OnOKAct = delegate(List<int> _datas)
        {
            Singleton<SocketMgr>.I.RequestCardPartner(_datas[0], slot);
        };
    }
    /// <summary>
    /// Has the team panel, if open, refresh its data before this panel closes, so it shows the
    /// partner changes.
    /// </summary>
    void OnClickClose(GameObject obj)
    {
        TeamPanel HelpPanel_ = Singleton<UIManager>.I.GetPanel<TeamPanel>();
        if (HelpPanel_ != null)
        {
            HelpPanel_.RefrushCenterData();
        }

        Singleton<UIManager>.I.ClosePanel<PartnerEditorPanel>();
    }
    #endregion
}
