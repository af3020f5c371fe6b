/*
 * Handles the wenzhang challenge: reporting a finished quest, clearing its cooldown, sweeping, and
 * buying extra attempts. The buy-attempts request also serves tiekuang, selected by a flag. Every
 * accepted reply replaces PlayerModel.WenzhangData, or TieKuangData for a tiekuang purchase, and
 * refreshes an open PVEDifficultyPanel. After-quest replies open the battle result panel, while
 * sweep replies open RushQuestPanel with the sweep rewards.
 */
using UnityEngine;
using SyraVio;
using Net;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 挑战 - 问斩
    public void RequestWenZhangAfterQuest(int _wenzhangEntry, float escapeK)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WenzhangAfterQuest);
        C2S_WenzhangAfterQuest proto = new C2S_WenzhangAfterQuest();
        proto.wenzhang_entry = _wenzhangEntry;
        // escapeK is passed through unchanged from the caller; sweeps send a fixed 1.0 instead.
        proto.escapeK = escapeK;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_WenzhangAfterQuest, typeof(S2C_WenzhangAfterQuest))]
    public void ReceiveWenZhangAfterQuest(Packet pak)
    {
        S2C_WenzhangAfterQuest res = (S2C_WenzhangAfterQuest)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
            Singleton<PlayerModel>.I.WenzhangData = res.wenzhang;

            UIManager.I.ClosePanel<BattleUI>();
            BattleResultPanel battleResultP = UIManager.I.CreatePanel<BattleResultPanel>();
            if (null != battleResultP)
            {
                // The result panel receives the reward before UpdateReward applies it and before
                // stamina is overwritten.
                battleResultP.UpdateData(res.reward);
            }

            Singleton<PlayerModel>.I.UpdateReward(res.reward, "wenzhang");
            Singleton<PlayerModel>.I.Stamina = res.staminainfo;
        }
        else
        {
            // On an error reply wenzhang data is unchanged and the battle ends through
            // BattleFinished with null.
            CommonFunc.I.BattleFinished(null);
        }
    }
    #endregion

    #region 挑战 - 问斩清除CD
    public void RequestWenZhangClearCd()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WenzhangClearCd);
        C2S_WenzhangClearCd proto = new C2S_WenzhangClearCd();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_WenzhangClearCd, typeof(S2C_WenzhangClearCd))]
    public void ReceiveWenZhangClearCd(Packet pak)
    {
        S2C_WenzhangClearCd res = (S2C_WenzhangClearCd)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // The diamond total is reported under the clearcd_wenzhang tag, then stored along with
            // the new wenzhang data before the tip is shown.
            BralezaBI.I.Economy(res.diamond, "clearcd_wenzhang");
            Singleton<PlayerModel>.I.Diamond = res.diamond;
            Singleton<PlayerModel>.I.WenzhangData = res.wenzhang;

            TipsDlg.I.SetText(33);

            PVEDifficultyPanel difficultyP = Singleton<UIManager>.I.GetPanel<PVEDifficultyPanel>();
            if (difficultyP != null)
                difficultyP.UpdateNewData();
        }
    }
    #endregion

    #region 挑战 - 问斩扫荡
    public void RequestWenZhangSwipe(int _Entry)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WenzhangSwipe);
        C2S_WenzhangSwipe proto = new C2S_WenzhangSwipe();
        // Sweeps always send escapeK as 1.0f, so callers cannot vary it.
        proto.escapeK = 1.0f;
        proto.wenzhang_entry = _Entry;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_WenzhangSwipe, typeof(S2C_WenzhangSwipe))]
    public void ReceiveWenZhangSwipe(Packet pak)
    {
        S2C_WenzhangSwipe res = (S2C_WenzhangSwipe)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;

            Singleton<PlayerModel>.I.Stamina = res.staminainfo;
            Singleton<PlayerModel>.I.WenzhangData = res.wenzhang;
            // A sweep also overwrites the Stone total, which the after-quest reply does not touch.
            Singleton<PlayerModel>.I.Stone = res.stone;
            UIManager.I.CreatePanel<RushQuestPanel>().UpdateData(res.swipe_rewards, false);

            PVEDifficultyPanel difficultyP = Singleton<UIManager>.I.GetPanel<PVEDifficultyPanel>();
            if (difficultyP != null)
                difficultyP.GetNewData(true);
        }
    }
    #endregion

    #region 挑战 - 问斩购买次数

    public void RequestBuyWenZhangLeftTimes(bool _isWenZhang)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_BuyWenzhangLeftTime);
        C2S_BuyWenzhangLeftTime proto = new C2S_BuyWenzhangLeftTime();
        // is_wenzhang picks which challenge gets the extra attempts; false means tiekuang.
        proto.is_wenzhang = _isWenZhang;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_BuyWenzhangLeftTime, typeof(S2C_BuyWenzhangLeftTime))]
    public void ReceiveBuyWenZhangeLeftTimes(Packet pak)
    {
        S2C_BuyWenzhangLeftTime res = (S2C_BuyWenzhangLeftTime)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            BralezaBI.I.Economy(res.diamond, "buytime_wenzhang");
            Singleton<PlayerModel>.I.Diamond = res.diamond;
            // The reply echoes the flag, and only the data for that challenge is replaced; the
            // panel receives the same flag so it updates the right count.
            if (res.is_wenzhang)
            {
                Singleton<PlayerModel>.I.WenzhangData = res.wenzhang;
            }
            else
            {
                Singleton<PlayerModel>.I.TieKuangData = res.tiekuang;
            }

            PVEDifficultyPanel difficultyP = Singleton<UIManager>.I.GetPanel<PVEDifficultyPanel>();
            if (difficultyP != null)
                difficultyP.UpdateSocketBuyCnt(res.is_wenzhang);
        }
    }
    #endregion
}
