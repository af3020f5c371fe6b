/*
 * Sends the blood-fight requests and handles the server replies to them. Each request method
 * builds a packet for its opcode and sends it. Each reply handler is tied to its opcode by the
 * PacketHandler attribute and casts the packet to its reply type. A match reply hides the main
 * panel and opens the fight panel with the opponent and buffs. After a fight, the card results are
 * sent and the reply's event record is stored in PlayerModel.BloodFightEvent. The buff purchase
 * writes to the same record.
 */
using UnityEngine;
using Net;
using Cfg;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region C2S_BLOODFIGHT_CHART
    public void RequestBloodFightChart()
    {
        // The request has no fields; the reply is handled by ReceiveBloodFightChart below.
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_BLOODFIGHT_CHART);
        C2S_BloodfightChart req = new C2S_BloodfightChart();
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region S2C_BLOODFIGHT_CHART
    [PacketHandler(OpcodeType.S2C_BLOODFIGHT_CHART, typeof(S2C_BloodfightChart))]
    public void ReceiveBloodFightChart(Packet pak)
    {
        S2C_BloodfightChart res = (S2C_BloodfightChart)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            // The rank board is shown only when the main blood-fight panel is open.
            BloodFightMainPanel BF = Singleton<UIManager>.I.GetPanel<BloodFightMainPanel>();
            // If the main panel is closed, a successful reply is dropped and nothing is stored.
            if (BF != null)
            {
                BF.ShowRanker(res);
            }
        }
    }
    #endregion

    #region C2S_BLOODFIGHT_MATCH
    public void RequestBloodFightMatch()
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_BLOODFIGHT_MATCH);
        C2S_BloodfightMatch req = new C2S_BloodfightMatch();
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region S2C_BLOODFIGHT_MATCH
    [PacketHandler(OpcodeType.S2C_BLOODFIGHT_MATCH, typeof(S2C_BloodfightMatch))]
    public void ReceiveBloodFightMatch(Packet pak)
    {
        S2C_BloodfightMatch res = (S2C_BloodfightMatch)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            // The main panel is hidden and not closed, so it can show again after the fight.
            Singleton<UIManager>.I.ShowPanel<BloodFightMainPanel>(false);
            // The opponent, the flag for showing the buff offer and the buff list all come from
            // this one reply.
            Singleton<UIManager>.I.CreatePanel<BloodFightPanel>().InitData(res.other, res.showBuffAdd, res.buffs);
        }
    }
    #endregion

    #region C2S_BLOODFIGHT_AFTER_FIGHT
    /// <summary>
    /// Each card that fought goes into a slot with the hp it lost (as GetBloodCardSlotData reads
    /// it) and whether it fell.
    /// </summary>
    public void RequestBloodFightAfterFight(bool isWin, System.Collections.Generic.List<CardModel> cards)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_BLOODFIGHT_AFTER_FIGHT);
        C2S_BloodfightAfterFight req = new C2S_BloodfightAfterFight();
        req.is_win = isWin;
        foreach (CardModel card in cards)
        {
            // Null entries are skipped, so cardslots can hold fewer entries than the list has.
            if (card == null)
                continue;
            BloodCardSlot slot = new BloodCardSlot();
            slot.card_id = card.NetCard.cardid;
            // For example, MaxHp 1000 and Hp 640 send hp 360; an untouched card sends 0.
            slot.hp = card.MaxHp - card.Hp;
            slot.is_dead = card.IsDead;
            req.cardslots.Add(slot);
        }
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region S2C_BLOODFIGHT_AFTER_FIGHT
    [PacketHandler(OpcodeType.S2C_BLOODFIGHT_AFTER_FIGHT, typeof(S2C_BloddfightAfterFight))]
    public void ReceiveBloodFightAfterFight(Packet pak)
    {
        S2C_BloddfightAfterFight res = (S2C_BloddfightAfterFight)pak.PacketObject;
        if (CheckErrorCode(res.errorCode, true))
        {
            // The stored event is replaced only on success.
            Singleton<PlayerModel>.I.BloodFightEvent = res.bloodfight;
        }
        // An error reply still ends the battle; the blood fight panel shows the record kept.
        CommonFunc.I.BattleFinished(null);
    }
    #endregion

    #region C2S_BLOODFIGHT_ADDBUF
    public void RequestBloodFightAddbuf(int addType)
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_BLOODFIGHT_ADDBUF);
        C2S_BloodfightAddbuf req = new C2S_BloodfightAddbuf();
        // addType is passed through unchanged.
        req.add_type = addType;
        pak.PacketObject = req;
        Send(pak);
    }
    #endregion

    #region S2C_BLOODFIGHT_ADDBUF
    [PacketHandler(OpcodeType.S2C_BLOODFIGHT_ADDBUF, typeof(S2C_BloodfightAddbuf))]
    public void ReceiveBloodFightAddbuf(Packet pak)
    {
        S2C_BloodfightAddbuf res = (S2C_BloodfightAddbuf)pak.PacketObject;
        // The bought buff shows on the lineup panel; the popup sells one.
        if (CheckErrorCode(res.errorCode, true))
        {
            // The event is stored before the fight panel refreshes, so a refresh that reads the
            // player model sees the bought buff.
            Singleton<PlayerModel>.I.BloodFightEvent = res.bloodfight;
            Singleton<UIManager>.I.ClosePanel<BloodFightBufferPanel>();
            // With the fight panel closed, only the model and the closed popup change.
            BloodFightPanel panel = Singleton<UIManager>.I.GetPanel<BloodFightPanel>();
            if (panel != null)
            {
                panel.UpdateBuffer();
            }
        }
    }
    #endregion
}
