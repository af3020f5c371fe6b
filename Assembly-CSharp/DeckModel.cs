/*
 * Holds one deck's cards in order, leader first, and a parallel list of partner stat bonuses
 * indexed the same way. Every constructor fills CardList, then calls Reset, which binds each card
 * to the deck and appends one bonus entry per position. It then calls resetPartner, which fills
 * those entries from the player's partner decks and refreshes each card. The deck can be built
 * from or written back to the four-slot server layout, and it answers lookups by index, by card or
 * by card id.
 */
using UnityEngine;
using System.Collections.Generic;
using Cfg;

public class DeckModel : BaseModel
{
    /// <summary>
    /// Flat stat bonuses a card receives from partner cards, one instance per CardList position.
    /// </summary>
    public class PartnerAdd
    {
        public int partner_hp;
        public int partner_atk;
        public int partner_def;
        public int partner_hit;
        public int partner_dodge;
    }
    public List<CardModel> CardList = new List<CardModel>();

    /// <summary>
    /// Server deck this model was built from; null for the list-based constructors, which makes
    /// GetSlotByCard fall back to list order.
    /// </summary>
    public Net.Deck mDeck = null;

    public List<PartnerAdd> partnerAddValues = new List<PartnerAdd>();

    public CardModel CurrentSlotCard
    {
        get;
        set;
    }

    public DeckModel(List<CardModel> cardList)
    {
        this.CardList = cardList;
        deckId = -1;
        // Reset must run before resetPartner, which indexes partnerAddValues by card position.
        Reset();
        resetPartner();
    }

    public DeckModel(List<CardModel> cardList,int _deckId) {
        this.CardList = cardList;
        deckId = _deckId;
        Reset();
        resetPartner();
    }

    /// <summary>
    /// 用服务器数据构建构建其牌组
    /// </summary>
    /// <param name="_netData"></param>
    public DeckModel(Net.Deck _netData) {
        deckId = _netData.deckid;
        mDeck = _netData;
        CardList.Clear();
        // Card ids are resolved through the player's collection. The leader is added only when
        // found, but slots 2 to 4 are added even when null, so a missing leader leaves three
        // entries and shifts the others down one index.
        CardModel leaderTemp = Singleton<PlayerModel>.I.GetCardById(_netData.slot1);
        if(leaderTemp == null) {
            Debug.LogWarning("lead card is null");
        }
        if(leaderTemp != null) {
            CardList.Add(leaderTemp);
        }
        leaderTemp = Singleton<PlayerModel>.I.GetCardById(_netData.slot2);
        CardList.Add(leaderTemp);
        leaderTemp = Singleton<PlayerModel>.I.GetCardById(_netData.slot3);
        CardList.Add(leaderTemp);
        leaderTemp = Singleton<PlayerModel>.I.GetCardById(_netData.slot4);
        CardList.Add(leaderTemp);
        Reset();
        resetPartner();
        onDeckChanged();
    }

    //获取搭档加成的战力
    public int getPartnerAddBattlePoint() {
        // Weighted sum, over non-null positions, of the five partner bonuses times CardModel's
        // battle coefficients, rounded to the nearest integer.
        float point = 0;
        for (int i = 0;i < CardList.Count; i++) {
            if (CardList[i] == null) { continue; }
            point += partnerAddValues[i].partner_hp * CardModel.BattleHpCoeff;
            point += partnerAddValues[i].partner_atk * CardModel.BattleAttackCoeff;
            point += partnerAddValues[i].partner_def * CardModel.BattleDefenseCoeff;
            point += partnerAddValues[i].partner_hit * CardModel.BattleHitCoeff;
            point += partnerAddValues[i].partner_dodge * CardModel.BattleAgiCoeff;
        }
        return Mathf.RoundToInt(point);
    }

    public void resetPartner() {
        for (int i = 0;i < CardList.Count; i++) {
            if (CardList[i] == null) { continue; }
            // Bonuses are zeroed before summing so that a repeated call rebuilds them instead of
            // adding onto old values.
            partnerAddValues[i].partner_hp = 0;
            partnerAddValues[i].partner_atk = 0;
            partnerAddValues[i].partner_def = 0;
            partnerAddValues[i].partner_hit = 0;
            partnerAddValues[i].partner_dodge = 0;

            // Integer division maps partner slot numbers onto card positions: slots 2 and 3 both
            // give position 1, slot 6 gives 3, and every partner matching a position adds to the
            // same entry.
            for (int j = 0;j < Singleton<PlayerModel>.I.PartnerDecks.Count;j++) {
                int slot = Singleton<PlayerModel>.I.PartnerDecks[j].slot;
                int cardid = Singleton<PlayerModel>.I.PartnerDecks[j].cardid;
                //如果是搭档槽（2，4，6，8，10，12）
                if (i == slot / 2) {
                    //获取卡牌
                    CardModel card = Singleton<PlayerModel>.I.GetCardById(cardid);
                    //如果搭档槽上有卡
                    if (card != null) {
                        // Each bonus is a percentage of the partner card's base stat in integer
                        // arithmetic: base attack 233 with partnerAtk 10 gives 2330 / 100 = 23,
                        // with the remainder dropped.
                        partnerAddValues[i].partner_hp += card.MaxHp * card.CfgCard.partnerHp / 100;
                        partnerAddValues[i].partner_atk += (int)card.attack.baseAttatckValue * card.CfgCard.partnerAtk / 100;
                        partnerAddValues[i].partner_def += (int)card.defence.baseDefenseValue * card.CfgCard.partnerDef / 100;
                        partnerAddValues[i].partner_hit += (int)card.attack.baseHitValue * card.CfgCard.partnerHit / 100;
                        partnerAddValues[i].partner_dodge += (int)card.defence.baseAgiValue * card.CfgCard.partnerDodge / 100;
                    }
                }
            }
            CardList[i].RefrushData();
        }
    }

    /// <summary>
    /// 当牌组改变时
    /// </summary>
    public void onDeckChanged() {
        // Only the current deck, or any deck while none is current, writes the leader's serialized
        // card and weapon into LoginSceneRotate's static fields. An empty list or a null leader
        // leaves them unchanged.
        if (Singleton<PlayerModel>.I.currentDeck == null || Singleton<PlayerModel>.I.currentDeck == this) {
            if (CardList.Count > 0 && CardList[0] != null) {
                LoginSceneRotate.cardEntry = CardList[0].SaveToStringNetCard();
                LoginSceneRotate.weaponEntry = CardList[0].SaveToStringNetWeapon();
            }
        }
    }

    public int deckId {
        get;
        set;
    }

    /// <summary>
    /// 卡组中是否存在指定卡片
    /// </summary>
    /// <param name="cardEntry"></param>
    /// <returns></returns>
    public bool isCardEntryExist(int cardEntry) {
        foreach (CardModel c in CardList) {
            if (c == null) {
                continue;
            }
            {
                if (c.CardEntry == cardEntry) {
                    return true;
                }
            }
        }
        return false;
    }

    public void Reset()
    {
        foreach (CardModel item in CardList) {
            // One PartnerAdd is appended for every position, including null ones, so the bonus
            // indexes line up with CardList.
            partnerAddValues.Add(new PartnerAdd());
            if (item != null) {
                item.myDeck = this;
                item.BackShiftShape();
                item.Setup(true);
            }
        }
    }
    /// <summary>
    /// 返回对应索引卡牌的SlotId
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public int GetSlotIdByIndex(int index)
    {
        // Returns -1 for an out-of-range index or an empty position, and createNetDeck writes that
        // value into the matching server slot.
        if (index < 0 || index >= CardList.Count)
        {
            return -1;
        }
        if (CardList[index] == null)
        {
            return -1;
        }
        return CardList[index].NetCard.cardid;
    }

    /// <summary>
    /// 生成网络数据中的Deck
    /// </summary>
    /// <returns></returns>
    public Net.Deck createNetDeck()
    {
        // Positions 0 to 3 go to slot1 to slot4, and positions past the end of the list become -1.
        Net.Deck deck = new Net.Deck();
        deck.deckid = deckId;
        deck.slot1 = GetSlotIdByIndex(0);
        deck.slot2 = GetSlotIdByIndex(1);
        deck.slot3 = GetSlotIdByIndex(2);
        deck.slot4 = GetSlotIdByIndex(3);
        return deck;
    }

    /// <summary>
    /// 获得组牌数
    /// </summary>
    public int GetDeckNum()
    {
        // Counts only non-null positions, so a list with an empty slot reports fewer than its
        // length.
        int num = 0;

        foreach (CardModel item in CardList) {
            if (item != null)
            {
                ++num;
            }
        }
        return num;
    }

    /// <summary>
    /// 返回队长卡片
    /// </summary>
    /// <returns></returns>
    public CardModel GetLeader()
    {
        // Position 0 is the leader. The result is null for an empty list and also when position 0
        // holds null.
        if (CardList.Count > 0) {
            return CardList[0];
        }
        return null;
    }

    /// <summary>
    /// 按CardList的顺序拿
    /// 队长： 0
    /// 队友： 1
    /// 再见队友: 2
    /// 辅助： 3
    /// </summary>
    /// <param name="_data"></param>
    /// <returns></returns>
    public int GetSlotByCardList(CardModel _data) {
        // Matches by reference, not by card id, and returns -1 when the card is absent.
        for (int i = 0; i < CardList.Count; i++) {
            if (CardList[i] == _data) {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// 获得卡牌在网络组牌的位置 NetCard
    /// （已不使用，因为可能有类似搭档的服务器槽）
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public int GetDeckCardSlot(CardModel data)
    {
        // Matches by server card id. Null positions still advance the index so it stays aligned
        // with CardList, and a card that is not found yields 0, the same value as a match at the
        // leader position.
        int i = 0;

        foreach (CardModel item in CardList)
        {
            if (item == null) {
                i++;
                continue;
            }
            if (item.NetCard.cardid == data.NetCard.cardid)
            {
                return i;
            }
            else { 
                i++;
            }
        }

        return 0;
    }

    /// <summary>
    /// 得到卡牌在组牌位置 需要卡片的信息
    /// （getSlotByCardList不依赖卡片的信息）
    /// （不使用此方法，因为可能有类似搭档的服务器槽）
    /// </summary>
    /// <param name="_data"></param>
    /// <returns></returns>
    public int GetSlotByCard(CardModel _data) {
        // Without a server deck the position comes from list order. Otherwise the card id is
        // compared with slot1 to slot4 in turn, giving -1 when none match.
        if (mDeck == null) {
            return GetSlotByCardList(_data);
        }
        if (mDeck.slot1 == _data.NetCard.cardid) {
            return 0;
        }
        if (mDeck.slot2 == _data.NetCard.cardid) {
            return 1;
        }
        if (mDeck.slot3 == _data.NetCard.cardid) {
            return 2;
        }
        if (mDeck.slot4 == _data.NetCard.cardid) {
            return 3;
        }
        return -1;
    }

    /// <summary>
    /// 卡4个位置的相对偏移
    /// </summary>
    /// <param name="follow"></param>
    /// <param name="followSlot"></param>
    /// <param name="slot"></param>
    /// <param name="isOffset"></param>
    /// <returns></returns>
    public static Vector3 GetFollowOffset(Player follow, int followSlot, int slot, bool isOffset = false) {
        if (slot == -1 || follow == null) {
            return Vector3.zero;
        }
        // Slots after the followed one shift down to skip its own slot: with followSlot 0, slot 1
        // becomes 0 (left), slot 2 becomes 1 (right) and slot 3 becomes 2 (behind).
        if (slot > followSlot) { slot--; }
        Vector3 offset;
        Vector3 temp = Vector3.zero;
        if (slot == 0) {
            offset = Vector3.left;
        } else if (slot == 1) {
            offset = Vector3.right;
        } else {
            offset = Vector3.back;
        }
        // With isOffset true the target's position is left out, and only the relative offset is
        // returned.
        if (!isOffset) {
            temp = follow.myTransform.position;
        }
        // The direction is rotated by the target's facing and scaled to two units.
        return temp + (follow.TargetRotate * offset) * 2;
    }

    public CardModel GetCardBySlot(int slot) {
        if (slot < 0 || slot >= CardList.Count) {
            return null;
        }
        return CardList[slot];
    }

    public CardModel GetAliveCardModel() {
        // Returns the first non-null card that is not dead, in list order, or null when every
        // position is dead or empty.
        for (int i = 0;i < CardList.Count; i++) {
            if (CardList[i] != null && !CardList[i].IsDead) {
                return CardList[i];
            }
        }
        return null;
    }
}
