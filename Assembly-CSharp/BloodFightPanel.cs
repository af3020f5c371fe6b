/*
 * Lineup screen for a blood-fight match: four slots each pair one of the player's cards, taken
 * from PlayerModel.BloodDeck, with the opponent's card at the same position in TargetData.deck.
 * CurNumber, chosen with three tabs, decides how many slots are open, which cost label shows and
 * how many pairs OnClickFight passes to StageManager.BeginArena. onStart builds one openSlotPerfab
 * copy per slot into PerfabCache and may seed BloodDeck from the current deck. InitData then
 * stores the opponent, may open BloodFightBufferPanel with offered buffs, and draws the slots and
 * bonuses. Tapping one of the player's own cards opens HeroBagPanel, and the picked card is
 * written back into BloodDeck for that slot.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;


public class BloodFightPanel : UI_Panel
{
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonExit").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("BtnFight").gameObject).onClick = OnClickFight;
        // PerfabCache has to be filled before any slot is drawn, because UpdateSlot and the
        // card-picker callback both index into it. So InitData has to come after onStart.
        for (int i = 0; i < 4; i++)
        {
            PerfabCache[i] = CommonFunc.I.CreateNewObject(openSlotPerfab, Slots[i].transform);
        }
        toggle1 = transform.FindChild("Type/Toggle1").GetComponent<UIToggle>();
        toggle2 = transform.FindChild("Type/Toggle2").GetComponent<UIToggle>();
        toggle3 = transform.FindChild("Type/Toggle3").GetComponent<UIToggle>();
        UIEventListener.Get(toggle1.gameObject).onClick = OnClickTab;
        UIEventListener.Get(toggle2.gameObject).onClick = OnClickTab;
        UIEventListener.Get(toggle3.gameObject).onClick = OnClickTab;
        UpdateToggleState();   

        // Seeds the blood-fight lineup from the current deck once, then clears the flag so that
        // later openings keep the edits made through the card picker. Empty deck positions become
        // id 0, and BloodDeck needs at least as many entries as CardList.
        if (Singleton<PlayerModel>.I.InitBloodFromDeck)
        {
            int Index = 0;
            foreach (CardModel data in Singleton<PlayerModel>.I.currentDeck.CardList)
            {
                if (data != null)
                {
                    Singleton<PlayerModel>.I.BloodDeck[Index] = data.NetCard.cardid;
                }
                else
                {
                    Singleton<PlayerModel>.I.BloodDeck[Index] =   0;             
                }
                Index++;
            }
            Singleton<PlayerModel>.I.InitBloodFromDeck = false;
        }  

        UpdateGetStarCnt();
        base.onStart();
    }
    public override void OnClose()
    {        
        base.OnClose();
    }
    void UpdateToggleState()
    {
        // On a new panel object CurNumber is One, the enum's zero value, so toggle1 starts on.
        if (CurNumber == FightNumber.One)
        {
            toggle1.startsActive = true;
            toggle1.value = true;
            return;
        }
        if (CurNumber == FightNumber.Two)
        {
            toggle2.startsActive = true;
            toggle2.value = true;
            return;
        }
        if (CurNumber == FightNumber.Four)
        {
            toggle3.startsActive = true;
            toggle3.value = true;
            return;
        }
    }
    /// <summary>
    /// buffs is passed straight to BloodFightBufferPanel.UpdateAddBuffer and is used only when
    /// showAddBuf is true.
    /// </summary>
    public void InitData(Friend data, bool showAddBuf = false, List<BloodfightAddBuf> buffs = null)
    {
        if (showAddBuf)
        {
            BloodFightBufferPanel Panel= UIManager.I.CreatePanel<BloodFightBufferPanel>();
            Panel.UpdateAddBuffer(buffs);
        }
        TargetData = data;
        UpdateAllSlot();
        UpdateBuffer();
    }
    void UpdateAllSlot()
    {
        for (int i = 0; i < 4; i++)
        {
            UpdateSlot(Slots[i], i);
        }
    }
    void UpdateSlot(GameObject obj, int index)
    {
        bool IsOpen = false;
        // The slot index is compared with the enum value: One (0) opens slot 0, Two (1) opens
        // slots 0 and 1, and Four (3) opens all four. So slot 2 is open only in Four mode.
        if ((int)CurNumber >= index)
        {
            IsOpen = true;
        }
        else
        {
            IsOpen = false;
        }

        GameObject Lock = obj.transform.FindChild("Lock").gameObject;
        UISprite BgR = obj.transform.FindChild("BgR").GetComponent<UISprite>();
        UISprite BgL = obj.transform.FindChild("BgL").GetComponent<UISprite>();
        if (IsOpen)
        {
            GameObject SlotObj = PerfabCache[index];
            SlotObj.SetActive(true);
            Lock.SetActive(false);
            
            // Open and locked slots use different background tints. The locked branch also hides
            // the cached slot content and shows the Lock overlay.
            BgR.color = OpenRC;
            BgL.color = OpenLC;

            UpdateOpenSlotData(SlotObj, index);
        }
        else
        {
            BgR.color = LockRC;
            BgL.color = LockLC;

            GameObject SlotObj = PerfabCache[index];
            SlotObj.SetActive(false);
            Lock.SetActive(true);
        }
    }
    /// <summary>
    /// Walks the collection to return the deck entry at position index. It returns null when the
    /// opponent's deck has fewer entries, for example index 3 against a two-card deck.
    /// </summary>
    CardWeapon GetTargetSlotData(int index)
    {
        int Cnt = 0;
        foreach (CardWeapon temp in TargetData.deck)
        {
            if (Cnt == index)
            {
                return temp;
            }
            Cnt++;
        }
        return null;
    }

    void UpdateOpenSlotData(GameObject Obj, int index)
    {
        if (Obj == null)
        {
            Debug.LogWarning("State Error");
            return;
        }
        GameObject Enemy = Obj.transform.FindChild("Enemy").gameObject;
        GameObject Self = Obj.transform.FindChild("Me").gameObject;

        // Empty positions hold id 0, and whatever GetCardById gives for that id is passed on; a
        // null model hides the card.
        int CurCardId = Singleton<PlayerModel>.I.BloodDeck[index];
        CardModel selfdata = Singleton<PlayerModel>.I.GetCardById(CurCardId);
        UpdateCardData(Self, selfdata, true);

        CardWeapon enemydata = GetTargetSlotData(index);
        if (enemydata == null)
        {
            UpdateCardData(Enemy, null);
        }
        else
        {
            CardModel Enemymodel = new CardModel(enemydata);
            UpdateCardData(Enemy, Enemymodel);
        }
    }
    void UpdateCardData(GameObject obj, CardModel data,bool IsSelf = false)
    {
        GameObject CardObj = obj.transform.FindChild("Icon").gameObject;
        GameObject DataObj = obj.transform.FindChild("State").gameObject;      


        // For an empty slot the icon and stats are hidden and the stored data is cleared.
        if (data == null)
        {         
            CardObj.SetActive(false);
            DataObj.SetActive(false);
            GUIDataHolder.setData(obj, null);
            return;
        }
        else
        {
            CardObj.SetActive(true);
            DataObj.SetActive(true);
        }
        UISprite Icon = CardObj.transform.FindChild("Sprite").GetComponent<UISprite>();
        UISprite Frame = CardObj.transform.FindChild("frame").GetComponent<UISprite>();

        UILabel Name = DataObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel BattlePoint = DataObj.transform.FindChild("BattlePoint/Label").GetComponent<UILabel>();
        UISlider Hp = DataObj.transform.FindChild("Hp/HP").GetComponent<UISlider>();

        int CurCnt;
        int RemainHp = 0;
        // Looks up this card's blood-fight state by card id. RemainHp feeds the HP bar, and CurCnt
        // feeds the Tired label, which is shown only for the player's own cards.
        Singleton<PlayerModel>.I.GetBloodCardSlotData(data.NetCard.cardid,out RemainHp,out CurCnt);
        if (IsSelf)
        {
            DataObj.transform.FindChild("Tired").gameObject.SetActive(true);
            UILabel Tired = DataObj.transform.FindChild("Tired/Label").GetComponent<UILabel>();
            Tired.text = CurCnt.ToString();
            // Only the player's own cards get a click handler; the card id stored here is what
            // GUIDataHolder holds for that handler.
            UIEventListener.Get(obj).onClick = OnClickSelectCard;
            GUIDataHolder.setData(obj, data.NetCard.cardid);
        }
        else
        {
            DataObj.transform.FindChild("Tired").gameObject.SetActive(false);
        }
        Icon.spriteName = data.CfgCard.icon;
        CommonFunc.I.SetCubeFrameColor(Frame, data.CfgCard.rarity, ObjectType.Card);
        Name.text = data.Name;
        BattlePoint.text = data.BattlePoint.ToString();

        // A value of -1 draws a full bar. Otherwise the out value is taken away from MaxHp: MaxHp
        // 1000 and RemainHp 250 give 750/1000, a bar at 0.75.
        if (RemainHp == -1)
        {
            Hp.value = 1;        
        }
        else
        {
            int CurHp  = data.MaxHp - RemainHp;
            float value = (float)CurHp / (float)data.MaxHp;
            Hp.value = value;
        }
    }
    void UpdateGetStarCnt()
    {
        UILabel Cost = transform.FindChild("Tips/Label").GetComponent<UILabel>();
        // The cost label follows the mode: One shows x3, Two shows x6 and Four shows x9.
        if (CurNumber == FightNumber.One)
        {
            Cost.text = "x3";
            return;
        }
        if (CurNumber == FightNumber.Two)
        {
            Cost.text = "x6";
            return;
        }
        if (CurNumber == FightNumber.Four)
        {
            Cost.text = "x9";
            return;
        }
    }
    public void UpdateBuffer()
    {
        // These are the same four bonuses as on the buffer panel, formatted with a space after the
        // plus sign.
        UILabel AtkAdd = transform.FindChild("Buffer/1/Label").GetComponent<UILabel>();
        UILabel DefAdd = transform.FindChild("Buffer/2/Label").GetComponent<UILabel>();
        UILabel HitAdd = transform.FindChild("Buffer/3/Label").GetComponent<UILabel>();
        UILabel HpAdd = transform.FindChild("Buffer/4/Label").GetComponent<UILabel>();
        AtkAdd.text = "+ " + Singleton<PlayerModel>.I.BloodFightEvent.attack_add+"%";
        DefAdd.text = "+ " + Singleton<PlayerModel>.I.BloodFightEvent.defense_add+"%";
        HitAdd.text = "+ " + Singleton<PlayerModel>.I.BloodFightEvent.hit_add+"%";
        HpAdd.text = "+ " + Singleton<PlayerModel>.I.BloodFightEvent.hp_add+"%";
    }
    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<BloodFightPanel>();
        // The lobby was hidden when the match came (SocketMgr.BloodFight.cs); leaving the lineup shows it again.
        UIManager.I.ShowPanel<BloodFightMainPanel>(true);
    }
    void OnClickTab(GameObject obj)
    {
        // Tabs are told apart by GameObject name, so the toggle objects must keep these names; a
        // name that doesn't match leaves CurNumber unchanged. After the mode changes, both the
        // cost label and all four slots are redrawn.
        if (obj.name == "Toggle1")
        {
            CurNumber = FightNumber.One;
        }
        else if (obj.name == "Toggle2")
        {
            CurNumber = FightNumber.Two;
        }
        else if (obj.name == "Toggle3")
        {
            CurNumber = FightNumber.Four;
        }
        UpdateGetStarCnt();
        UpdateAllSlot();
    }
    void OnClickSelectCard(GameObject obj)
    {
        int Cnt = (int)GUIDataHolder.getData(obj);
        // The slot's GameObject name (Slots[i], the parent of this card's openSlotPerfab copy) must
        // be its numeric index, because it is parsed to pick the lineup entry to replace.
        int Index = System.Convert.ToInt32(obj.transform.parent.parent.name);
        HeroBagPanel Panel = UIManager.I.CreatePanel<HeroBagPanel>();
        Panel.UpdateSelectData(1, HeroBagPanel.PanelOpenType.BloodFight);
        // The picker reports ids in a list and only the first one is used. The new id replaces
        // this slot's BloodDeck entry, and only that slot is redrawn.
        Panel.OnOKAct = (List<int> _datas) =>
        {
            CardModel Card = Singleton<PlayerModel>.I.GetCardById(_datas[0]);
            Singleton<PlayerModel>.I.BloodDeck[Index] = Card.NetCard.cardid;
            UpdateOpenSlotData(PerfabCache[Index], Index);
        };
    }
    /// <summary>
    /// The open slots fight: each lineup card against the opponent's card at the same position.
    /// </summary>
    void OnClickFight(GameObject obj)
    {
        List<CardModel> cards = new List<CardModel>();
        Friend other = new Friend();
        // The loop includes CurNumber itself, which matches the open test in UpdateSlot: One sends
        // one card, Two sends two and Four sends four. Opponent cards are added only where
        // GetTargetSlotData finds one, so the opponent list can be shorter than cards.
        for (int i = 0; i <= (int)CurNumber; i++)
        {
            cards.Add(Singleton<PlayerModel>.I.GetCardById(Singleton<PlayerModel>.I.BloodDeck[i]));
            if (GetTargetSlotData(i) != null)
            {
                other.deck.Add(GetTargetSlotData(i));
            }
        }
        Singleton<StageManager>.I.BeginArena(other, Cfg.QuestCategory.QuestCategory_BloodFgiht, -1, cards);
    }
    public GameObject openSlotPerfab;
    Friend TargetData;
    FightNumber CurNumber;
    UIToggle toggle1;
    UIToggle toggle2;
    UIToggle toggle3;
    enum FightNumber
    {
        One,
        Two,
        /// <summary>
        /// Four is set to 3 so that its value is also the last open slot index, which UpdateSlot
        /// and OnClickFight both use.
        /// </summary>
        Four = 3,
    }

    /// <summary>
    /// Its four entries start null and must be set before onStart, which puts one openSlotPerfab
    /// copy under each.
    /// </summary>
    public GameObject[] Slots = new GameObject[4];
    private GameObject[] PerfabCache = new GameObject[4];

    private Color32 OpenRC = new Color32(6,61,112,255);
    private Color32 OpenLC = new Color32(138,0,0,255);
    private Color32 LockRC = new Color32(4, 36, 58,255);
    private Color32 LockLC = new Color32(70,0,10,255);
}
