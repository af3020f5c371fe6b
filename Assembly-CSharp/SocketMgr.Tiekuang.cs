/*
 * Handles the tiekuang challenge in the same way the wenzhang code does: reporting a finished
 * quest, clearing its cooldown and sweeping. Each accepted reply replaces PlayerModel.TieKuangData
 * and refreshes an open PVEDifficultyPanel. Buying extra tiekuang attempts goes through
 * RequestBuyWenZhangLeftTimes with false.
 */
using UnityEngine;
using SyraVio;
using Net;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 挑战 - 铁矿
    public void RequestTieKuangAfterQuest(int _TieKuangEntry)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_TiekuangAfterQuest);
        C2S_TiekuangAfterQuest proto = new C2S_TiekuangAfterQuest();
        // Only the entry is sent; unlike the wenzhang request, there is no escapeK field.
        proto.tiekuang_entry = _TieKuangEntry;


        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_TiekuangAfterQuest, typeof(S2C_TiekuangAfterQuest))]
    public void ReceiveTieKuangAfterQuest(Packet pak)
    {
        S2C_TiekuangAfterQuest res = (S2C_TiekuangAfterQuest)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
            Singleton<PlayerModel>.I.TieKuangData = res.tiekuang;

            UIManager.I.ClosePanel<BattleUI>();
            BattleResultPanel battleResultP = UIManager.I.CreatePanel<BattleResultPanel>();
            if (null != battleResultP)
            {
                // The result panel receives the reward before UpdateReward applies it and before
                // stamina is overwritten.
                battleResultP.UpdateData(res.reward);
            }

            Singleton<PlayerModel>.I.UpdateReward(res.reward, "tiekuang");
            Singleton<PlayerModel>.I.Stamina = res.staminainfo;
        }
        else
        {
            // On an error reply tiekuang data is unchanged and the battle ends through
            // BattleFinished with null.
            CommonFunc.I.BattleFinished(null);
        }
    }
    #endregion

    #region 挑战 - 铁矿清除CD
    public void RequestTieKuangClearCd()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_TiekuangClearCd);
        C2S_TiekuangClearCd proto = new C2S_TiekuangClearCd();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_TiekuangClearCd, typeof(S2C_TiekuangClearCd))]
    public void ReceiveTieKuangClearCd(Packet pak)
    {
        S2C_TiekuangClearCd res = (S2C_TiekuangClearCd)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // The diamond total is reported under the clearcd_tiekuang tag and stored, and the
            // tiekuang data is replaced before the tip is shown.
            BralezaBI.I.Economy(res.diamond, "clearcd_tiekuang");
            Singleton<PlayerModel>.I.Diamond = res.diamond;
            Singleton<PlayerModel>.I.TieKuangData = res.tiekuang;

            TipsDlg.I.SetText(33);

            PVEDifficultyPanel difficultyP = Singleton<UIManager>.I.GetPanel<PVEDifficultyPanel>();
            if (difficultyP != null)
                difficultyP.UpdateNewData();
        }
    }
    #endregion

    #region 挑战 - 铁矿扫荡
    public void RequestTieKuangSwipe(int _Entry)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_TiekuangSwipe);
        C2S_TiekuangSwipe proto = new C2S_TiekuangSwipe();
        // Only the entry is sent; the sweep request has no escapeK field.
        proto.tiekuang_entry = _Entry;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_TiekuangSwipe, typeof(S2C_TiekuangSwipe))]
    public void ReceiveTieKuangSwipe(Packet pak)
    {
        S2C_TiekuangSwipe res = (S2C_TiekuangSwipe)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;

            Singleton<PlayerModel>.I.Stamina = res.staminainfo;
            // Stamina and tiekuang data are replaced, but Stone is not, unlike the wenzhang sweep.
            Singleton<PlayerModel>.I.TieKuangData = res.tiekuang;
            UIManager.I.CreatePanel<RushQuestPanel>().UpdateData(res.swipe_rewards, false);

            PVEDifficultyPanel difficultyP = Singleton<UIManager>.I.GetPanel<PVEDifficultyPanel>();
            if (difficultyP != null)
                difficultyP.GetNewData(false);
        }
    }
    #endregion
}
