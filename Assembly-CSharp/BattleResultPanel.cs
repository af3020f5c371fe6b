/*
 * Shows the rewards after a won battle. onStart caches the sub-mission objects, collects the six
 * drop slots, hides the three sub-mission rows and starts a two-second delay before the OK button
 * works. The caller then picks one entry point for the game mode: arena, tower, weaken, Pandora,
 * expedition or a finished quest. These share helpers for rank, money and diamonds, and all but
 * arena fill the drop slots; some also start the star coroutine. OK runs BattleFinished, and its
 * callback closes the panel and ends the blur.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using CMD;
using UnityEngine;
using Net;

public class BattleResultPanel : UI_Panel
{
    /// <summary>
    /// Effect played on a sub-mission row by StarAnim for each star earned.
    /// </summary>
    public GameObject                  EffectStarObj;
    /// <summary>
    /// Cloned under a drop slot for every card, weapon, item, equipment and build-point entry in
    /// UpdateItemList.
    /// </summary>
    public GameObject                  ItemPerfab;
    public GameObject                  GetDiamondPerfab;
    public GameObject                  GetItemPerfab;
    public GameObject                  ItemSlotPerfab;

    private UIGrid                     mDiamondGrid;
    private UIGrid                     mItemGrid;
    private GameObject                 subObj1;
    private GameObject                 subObj2;
    private GameObject                 subObj3;
    private GameObject                 FirstObj;     //首次通关获钻
    private GameObject                 Diamond1;
    private GameObject                 Diamond2;
    private GameObject                 Diamond3;
    private GameObject                 MythObj;
    private GameObject                 SubObj;

    /// <summary>
    /// Set true by the two-second schedule in onStart; OnClickOKBtn ignores clicks until then.
    /// </summary>
    private bool                       CanReturn = false;
    private const int                   LineCount = 2;
    private const int                   RowCount  = 6;
    /// <summary>
    /// Matches the slot roots named 1 to 6 under ItemRoot; UpdateItemList stops placing drops once
    /// this many slots are used.
    /// </summary>
    private const int                   MaxDropCount = 6;

    /// <summary>
    /// Filled only by CreateSlot in onStart and indexed by UpdateItemList, so item updates must
    /// come after onStart or the index throws ArgumentOutOfRangeException.
    /// </summary>
    private List<GameObject>          SlotList = new List<GameObject>();

    /// <summary>
    /// Found under the transform on first access and cached in mDiamondGrid after that.
    /// </summary>
    public UIGrid DiamondGrid
    {
        get
        {
            if (null == mDiamondGrid)
            {
                mDiamondGrid = transform.FindChild("PlayerInfo/DiamondList/Grid").GetComponent<UIGrid>();
            }
            return mDiamondGrid;
        }
    }

    public UIGrid ItemGrid
    {
        get
        {
            if(null == mItemGrid)
            {
                mItemGrid = transform.FindChild("PlayerInfo/GetItem/Scroll View/Grid").GetComponent<UIGrid>();
            }
            return mItemGrid;
        }
    }

    /// <summary>
    /// CreateSlot runs here, so SlotList is ready before any Update entry point fills drops. The
    /// sub-mission rows are hidden until StarAnim shows them.
    /// </summary>
    public override void onStart()
    {
        TransitionManager.I.BlurScreen(0.3f);

        GameObject obj = transform.FindChild("PlayerInfo/ButtonOK").gameObject;
        UIEventListener.Get(obj).onClick += OnClickOKBtn;

        subObj1 = transform.FindChild("SubMisson/Sub1").gameObject;
        subObj2 = transform.FindChild("SubMisson/Sub2").gameObject;
        subObj3 = transform.FindChild("SubMisson/Sub3").gameObject;
        FirstObj = transform.FindChild("SubMisson/SubFirst").gameObject;

        Diamond1 = subObj1.transform.FindChild("Diamond").gameObject;
        Diamond2 = subObj2.transform.FindChild("Diamond").gameObject;
        Diamond3 = subObj3.transform.FindChild("Diamond").gameObject;

        MythObj = transform.FindChild("Myth").gameObject;
        SubObj = transform.FindChild("SubMisson").gameObject;
        

        CreateSlot();


        // Only StarAnim turns these back on, so a mode that never starts it leaves them hidden.
        subObj1.SetActive(false);
        subObj2.SetActive(false);
        subObj3.SetActive(false);

        // The callback sets CanReturn, so OK stays dead for two seconds after the panel starts.
        ScheduleMgr.I.schedule(2f, (event_id) => {
            CanReturn = true;
        });

        SoundManager.I.PlaySFX("ui_battle_win");
        //关闭摇杆页面
        VirtualStick.I.SetVisible(false);
        base.onStart();
    }

    public override void OnClose()
    {
        // Removes the share dialog that UpdateTower and UpdateExpedtion show, along with the
        // panel.
        ShareDlg.I.DestoryDlg();
        base.OnClose();
    }

    #region 竞技场面板
    /// <summary>
    /// Arena shows no stone (0) and no added exp (0), so the exp counter stays at 0 and the bar
    /// uses the player's current level and exp. The sub-mission block is hidden, and the diamond
    /// row appears only when the amount is positive.
    /// </summary>
    public void UpdateArenaData(long _money, int _Prestige,int _AddDimond)
    {
        UpdateMoney(_money,0);
        UpdatePrestige(_Prestige);
        if (_AddDimond > 0)
        {
            UpdateDiamond(_AddDimond);
        }
        UpdateRank(PlayerModel.I.Level, PlayerModel.I.Exp, 0);
        SubObj.SetActive(false);

    }
    //更新名声
    private void UpdatePrestige(int _Prestige)
    {
        // Prestige takes the place of the stone row: stone is hidden and ShengWang shown.
        transform.FindChild("PlayerInfo/GetItem/Stone").gameObject.SetActive(false);
        GameObject ShengWangObj = transform.FindChild("PlayerInfo/GetItem/ShengWang").gameObject;

        ShengWangObj.SetActive(true);
        ShengWangObj.transform.FindChild("Label").GetComponent<UILabel>().text = _Prestige.ToString();
    }
    //更新钻石
    private void UpdateDiamond(int Val)
    {
        GameObject DiamondObj = transform.FindChild("PlayerInfo/GetItem/Diamond").gameObject;
        DiamondObj.SetActive(true);
        DiamondObj.transform.FindChild("Label").GetComponent<UILabel>().text = Val.ToString();
    }
    //更新启示录 试炼之塔
    public void UpdateTower(DropReward _RewardData)
    {
        // Shows the share dialog for TowerPanel, then fills the panel like any DropReward result.
        ShareDlg.I.Show("TowerPanel", false);
        UpdateData(_RewardData);
    }
    #endregion

    #region 通用更新数据
    public void UpdateData(DropReward _RewardData)
    {
        // Level and exp come from PlayerModel as they are at call time; only exp_add comes from
        // the reward.
        UpdateRank(PlayerModel.I.Level,PlayerModel.I.Exp,_RewardData.exp_add);
        UpdateMoney(_RewardData.money_add, _RewardData.stone_add);
        if (_RewardData.diamond_add > 0)
        {
            UpdateDiamond(_RewardData.diamond_add);
        }
        
        UpdateItemList(_RewardData.cards, _RewardData.weapons,_RewardData.items,_RewardData.equips,_RewardData.buildpoint_add);
    }

    //弱小事件
    public void UpdateWeakenData(DropReward _RewardData, List<bool> _Status)
    {
        // Needs at least three entries in _Status. Stars start without setting sub-mission text,
        // which gives the same result as UpdatePandoraData.
        StartCoroutine(StarAnim(_Status[0], _Status[1], _Status[2]));
        UpdateData(_RewardData);

    }
    //潘多拉事件
    public void UpdatePandoraData(DropReward _RewardData, List<bool> status)
    {
        UpdateStarSubMissionInfo(status);
        UpdateData(_RewardData);
    }

    public void UpdateExpedtion(DropReward _reward, bool _state1, bool _state2, bool _state3)
    {
        // Packs the three flags into the list form that UpdateStarSubMissionInfo indexes at 0, 1
        // and 2.
        List<bool> status = new List<bool>();
        status.Add(_state1);
        status.Add(_state2);
        status.Add(_state3);
        UpdateStarSubMissionInfo(status);
        UpdateData(_reward);
        ShareDlg.I.Show("ExpeditionPanel", false);
    }
    #endregion

    /// <summary>
    /// Unlike the DropReward overload, level and exp come from the quest reward. Sub-mission text,
    /// stars and per-mission diamonds appear only for normal or event quests; other categories hide
    /// the whole sub-mission block.
    /// </summary>
    public void UpdateData(S2C_FinishQuest _data, long _money,long _stone,int _addExp,int _AddDiamond)
    {
        if (_AddDiamond > 0)
        {
            UpdateDiamond(_AddDiamond);
        }

        UpdateTitle();
        UpdateRank(_data.reward.level, _data.reward.exp, _addExp);
        UpdateMoney(_money, _stone);
        UpdateItemList(_data.reward.cards, _data.reward.weapons,_data.reward.items,_data.reward.equips);

        if (PlayerModel.I.mQuestCategory == Cfg.QuestCategory.QUEST_NORMAL || PlayerModel.I.mQuestCategory == Cfg.QuestCategory.QUEST_EVENT)
        {
            MythObj.SetActive(false);
            SubObj.SetActive(true);
            UpdateSubMissionInfo(_data.quest.status);
            UpdateGetDiamondList(_data.first_gain_diamond, _data.gain1_diamond, _data.gain2_diamond, _data.gain3_diamond);
        }
        else
        {
            SubObj.SetActive(false);
        }

    }
	
	/// <summary>
	/// Each label is reset to 0 and tweened to its target over ResourceLogAniTime, so 1500 money
	/// counts up from 0 to 1500. Convert.ToInt32 throws OverflowException if a value is outside the
	/// int range.
	/// </summary>
	private void UpdateMoney(long _money,long _stone)
	{
		var _moneyLabel = transform.FindChild("PlayerInfo/GetItem/Money/Label").GetComponent<UILabel>();
		var _stoneLabel = transform.FindChild("PlayerInfo/GetItem/Stone/Label").GetComponent<UILabel>();

        _moneyLabel.NumberText = 0;
        Holoville.HOTween.HOTween.To(_moneyLabel, ClientConst.ResourceLogAniTime, "NumberText", Convert.ToInt32(_money));

        _stoneLabel.NumberText = 0;
        Holoville.HOTween.HOTween.To(_stoneLabel, ClientConst.ResourceLogAniTime, "NumberText", Convert.ToInt32(_stone));
	}
    
	//创建Grid子Items
	private void CreateSlot()
	{
        // Clearing first keeps a repeated call from adding the same six slots twice.
        SlotList.Clear();

        GameObject root = transform.FindChild("PlayerInfo/GetItem/ItemRoot").gameObject;

        for (int i = 1; i <= MaxDropCount; i++)
        {
            // Slot paths are 1/Root through 6/Root, so SlotList[0] is slot 1.
            GameObject obj = root.transform.FindChild(i + "/Root").gameObject;
            SlotList.Add(obj);      
        }
	}

    /// <summary>
    /// One counter runs through all lists in a fixed order: cards, weapons, items, equipment, then
    /// build points. When it reaches six, the method logs a warning and returns, and every later
    /// entry is dropped. For example, 4 cards and 3 weapons fill slots 0 to 3 with cards and 4 to 5
    /// with weapons; the third weapon hits the limit, so no items, equipment or build points are
    /// shown.
    /// </summary>
    private void UpdateItemList(List<CardFull> _cards, List<FullWeapon> _weapons,List<Item> _ItemList,List<Equipment> _EquList,int _AddBuildPoint = 0)
	{
        int count = 0;

        foreach (var item in _cards)
        {
            if (count >= MaxDropCount)
            {
                Debug.LogWarning("Drop Is Too More!");
                return;
            }
            CardModel cardMgr = new CardModel(item);
            Transform parent = SlotList[count].transform;
            GameObject clone = CommonFunc.I.CreateNewObject(ItemPerfab, parent);
            UpdateCard(clone, cardMgr);
            CommonFunc.I.SetItemViewInfo(clone, ObjectType.Card, cardMgr.CfgCard);
            count++;
        }

        foreach (var item in _weapons)
        {
            if (count >= MaxDropCount)
            {
                Debug.LogWarning("Drop Is Too More!");
                return;
            }
            WeaponModel weaponMgr = new WeaponModel(item.weapon);
            Transform parent = SlotList[count].transform;
            GameObject clone = CommonFunc.I.CreateNewObject(ItemPerfab, parent);
            UpdateWeapon(clone, weaponMgr);
            CommonFunc.I.SetItemViewInfo(clone, ObjectType.Weapon, weaponMgr.CfgWeapon);
            count++;
        }

        foreach (var item in _ItemList)
        {
            if (count >= MaxDropCount)
            {
                Debug.LogWarning("Drop Is Too More!");
                return;
            }
            ItemModel itemMgr = new ItemModel(item);
            Transform parent = SlotList[count].transform;
            GameObject clone = CommonFunc.I.CreateNewObject(ItemPerfab, parent);
            UpdateItem(clone, itemMgr);
            CommonFunc.I.SetItemViewInfo(clone, ObjectType.Item, itemMgr.CfgItem);
            count++;
        }

        foreach (var item in _EquList)
        {
            if (count >= MaxDropCount)
            {
                Debug.LogWarning("Drop Is Too More!");
                return;
            }
            EquipModel Equmgr = new EquipModel(item);
            Transform parent = SlotList[count].transform;
            GameObject clone = CommonFunc.I.CreateNewObject(ItemPerfab, parent);
            UpdateEquip(clone, Equmgr);
            CommonFunc.I.SetItemViewInfo(clone, ObjectType.Equip, Equmgr.CfgEquip);
            count++;
        }

        // Build points take a slot only when positive. They use the common atlas and the ResLev
        // frame colour, and no model object is built for them.
        if (_AddBuildPoint > 0)
        {
            if (count >= MaxDropCount)
            {
                Debug.LogWarning("Drop Is Too More!");
                return;
            }
            Transform parent = SlotList[count].transform;
            GameObject clone = CommonFunc.I.CreateNewObject(ItemPerfab, parent);
            UISprite _Icon = clone.transform.FindChild("Icon").GetComponent<UISprite>();
            _Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            _Icon.spriteName = ClientDefine.BuildPointIcon;
            UISprite _Frame = clone.transform.FindChild("frame").GetComponent<UISprite>();
            CommonFunc.I.SetCubeFrameColor(_Frame, ClientDefine.ResLev, ObjectType.BuildPoint);
            clone.transform.FindChild("Label").GetComponent<UILabel>().text = _AddBuildPoint.ToString();
            CommonFunc.I.SetItemViewInfo(clone, ObjectType.BuildPoint, _AddBuildPoint);
            count++;
            
        }
	}

    /// <summary>
    /// Equipment, card and weapon entries always show a count of 1. Their frame colour comes from
    /// equip star, card rarity or weapon starLv.
    /// </summary>
    private void UpdateEquip(GameObject obj, EquipModel _data)
    {
        UISprite _Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        _Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.EquipAtlas);
        _Icon.spriteName = _data.CfgEquip.icon;
        UISprite _Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        CommonFunc.I.SetCubeFrameColor(_Frame, _data.EquipStar, ObjectType.Equip);

        obj.transform.FindChild("Label").GetComponent<UILabel>().text = "1";
    }

    private void UpdateCard(GameObject obj, CardModel _data)
    {
        UISprite _Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        _Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
        _Icon.spriteName = _data.CfgCard.icon;
        UISprite _Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        CommonFunc.I.SetCubeFrameColor(_Frame, _data.CfgCard.rarity, ObjectType.Card);

        obj.transform.FindChild("Label").GetComponent<UILabel>().text = "1";
    }

    private void UpdateWeapon(GameObject obj, WeaponModel _data)
    {
        UISprite _Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        _Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
        _Icon.spriteName = _data.CfgWeapon.icon;
        UISprite _Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        CommonFunc.I.SetCubeFrameColor(_Frame, _data.CfgWeapon.starLv, ObjectType.Weapon);

        obj.transform.FindChild("Label").GetComponent<UILabel>().text = "1";
    }

    /// <summary>
    /// The label shows the difference between the reward's count and the bag count PlayerModel
    /// holds for the same itemid. With no bag entry it shows the reward count itself. For example,
    /// reward 12 and bag 10 show 2; Math.Abs gives the same 2 if the numbers are swapped. A
    /// difference of 0 logs both counts and still shows 0.
    /// </summary>
    private void UpdateItem(GameObject obj,ItemModel _data)
    {
        ItemModel OldItem = PlayerModel.I.GetItemById(_data.NetItem.itemid);
        GameObject _Chip = obj.transform.FindChild("chip").gameObject;
        UISprite _Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite _Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        CommonFunc.I.SetCubeFrameColor(_Frame, _data.CfgItem.rarity, ObjectType.Item);

        CommonFunc.I.SetItemIcon(_Icon, _Chip, _data.CfgItem);
        if (null == OldItem)
        {
            obj.transform.FindChild("Label").GetComponent<UILabel>().text = _data.NetItem.count.ToString();
        }
        else
        {
            int val = Math.Abs(_data.NetItem.count - OldItem.NetItem.count);
            if (val == 0)
            {
                Debug.LogWarning(_data.CfgItem.name +" Net Count is " + _data.NetItem.count);
                Debug.LogWarning("Bag Count is " + OldItem.NetItem.count);
            }
            obj.transform.FindChild("Label").GetComponent<UILabel>().text = val.ToString();
        }    
    }

    //更新获钻信息
    private void UpdateGetDiamondList(int _firstFinnishDiamond,int _GainDiamond1,int _GainDiamond2,int _GainDiamond3)
    {
        UILabel _label;
        if (_firstFinnishDiamond > 0)
        {
            FirstObj.SetActive(true);
            _label = FirstObj.transform.FindChild("Label").GetComponent<UILabel>();
            _label.text = ConfigManager.I.GetWord(PlayerIntensiveId.QUEST_FIRST_FINISH);


        }
        string[] _subMission = new string[3];
        QuestFunc.I.GetSubMission(PlayerModel.I.mCurQuestEntry, out _subMission[0], out _subMission[1], out _subMission[2]);

        if (_GainDiamond1 > 0)
        {
            Diamond1.SetActive(true);
        }
        if (_GainDiamond2 > 0)
        {
            Diamond2.SetActive(true);
        }
        if (_GainDiamond3 > 0)
        {
            Diamond3.SetActive(true);
        }

    }

    //更新段位经验信息
    private void UpdateRank(int _newLevel,int _newExp,int _AddExp)
    {
        UILabel rankVal = transform.FindChild("PlayerInfo/Rank/Val").GetComponent<UILabel>();
        UILabel rankExp = transform.FindChild("PlayerInfo/Rank/Exp").GetComponent<UILabel>();
        UISlider slider = transform.FindChild("PlayerInfo/Rank/Progress Bar").GetComponent<UISlider>();
        rankVal.text = _newLevel.ToString();
        // The bar fraction is current exp divided by the exp needed at this level, so 300 of 1000
        // fills to 0.3.
        int _randExp = CommonFunc.I.GetRandUpExp(_newLevel);
        float value = (float)_newExp / (float)_randExp ;

        // The bar moves in one tenth of the counter time.
        Holoville.HOTween.HOTween.To(slider, ClientConst.ResourceLogAniTime/10, "value", value);

        rankExp.NumberText = 0;
        // The counter runs from 0 to the exp gained in this battle, not to the total.
        Holoville.HOTween.HOTween.To(rankExp, ClientConst.ResourceLogAniTime, "NumberText", _AddExp);
    }

    //更新标题
    private void UpdateTitle()
    {
        string _questName = string.Empty;
        string locationName = QuestFunc.I.GetQuestName(out _questName);
        UILabel Location = transform.FindChild("Title/LabelLocation").GetComponent<UILabel>();
        UILabel Title = transform.FindChild("Title/LabelQuest").GetComponent<UILabel>();

        // Only normal quests show a location; other categories blank it but still show the quest
        // name.
        if(PlayerModel.I.mQuestCategory == Cfg.QuestCategory.QUEST_NORMAL)
        {
            Location.text = locationName;
        }else
        {
            Location.text = string.Empty;;
        }

        Title.text = _questName;


    }

    //更新子任务星星显示
    private void UpdateStarSubMissionInfo(List<bool> status)
    {
        // Expects at least three flags; only the stars are animated, and the row labels are left
        // as they are.
        StartCoroutine(StarAnim(status[0], status[1], status[2]));
    }

    private void UpdateSubMissionInfo(List<bool> status)
	{
		var sub1 = subObj1.transform.FindChild("Label").GetComponent<UILabel>();
		var sub2 = subObj2.transform.FindChild("Label").GetComponent<UILabel>();
		var sub3 = subObj3.transform.FindChild("Label").GetComponent<UILabel>();

        string _sub1;
        string _sub2;
        string _sub3;

        // Row text is set before StarAnim makes the rows visible.
        QuestFunc.I.GetSubMission(PlayerModel.I.mCurQuestEntry,out _sub1, out _sub2, out _sub3);

		sub1.text = _sub1;
		sub2.text = _sub2;
		sub3.text = _sub3;

        StartCoroutine(StarAnim(status[0], status[1], status[2]));
    }

    /// <summary>
    /// All three rows appear first. After 0.3 s each earned star plays in order, with a 0.3 s gap
    /// after star one or two only when that star played. For true, false, true: wait 0.3 s, star
    /// one, wait 0.3 s, star three.
    /// </summary>
    IEnumerator StarAnim(bool Star1,bool Star2,bool Star3)
    {
        subObj1.SetActive(true);
        subObj2.SetActive(true);
        subObj3.SetActive(true);

        yield return new WaitForSeconds(0.3f);

        if (Star1)
        {
            CommonFunc.I.PlayGUIEffect(EffectStarObj, transform, 0, subObj1.transform);
            yield return new WaitForSeconds(0.3f);
        }
        if (Star2)
        {
            CommonFunc.I.PlayGUIEffect(EffectStarObj, transform, 0, subObj2.transform);
            yield return new WaitForSeconds(0.3f);
        }
            
        if (Star3)
            CommonFunc.I.PlayGUIEffect(EffectStarObj, transform, 0, subObj3.transform);
        yield return null;
    }

    private void OnClickOKBtn(GameObject obj)
    {
        // Clicks in the first two seconds are ignored.
        if (CanReturn == false) return;
        // Closing and ending the blur happen inside the BattleFinished callback, after it finishes
        // its work.
        CommonFunc.I.BattleFinished(() => 
        {
            Singleton<UIManager>.I.ClosePanel<BattleResultPanel>();
            TransitionManager.I.EndBlurScreen();

        });
    }
}
