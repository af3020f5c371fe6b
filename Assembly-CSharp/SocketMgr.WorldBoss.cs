/*
 * Handles the world boss: fetching its state, buying an attack buff, clearing the cooldown,
 * fetching rankings, reporting fight damage, claiming boxes, and checking before a fight.
 * PlayerModel.mWorldBoss holds the boss state; it is set by the fetch and after-fight replies, and
 * set to null when a fetch returns no boss. Buff, rank and box replies pass their results straight
 * to an open WorldBossPanel without storing them. The pre-fight reply decides whether the panel
 * enters the fight or just redraws the boss.
 */
using UnityEngine;
using SyraVio;
using Net;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 获取世界Boss
    public void RequestGetWorldBoss()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_GetWorldBoss);
        C2S_GetWorldBoss proto = new C2S_GetWorldBoss();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_GetWorldBoss, typeof(S2C_GetWorldBoss))]
    public void ReceiveGetWorldBoss(Packet pak)
    {
        S2C_GetWorldBoss res = (S2C_GetWorldBoss)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // When a boss is returned, it is stored, WorldBossPanel opens with it, and
            // PVPListPanel is closed. When none is returned, the stored boss is cleared and only a
            // tip appears.
            if(null != res.worldboss)
            {
                Singleton<PlayerModel>.I.mWorldBoss = res.worldboss;
                UIManager.I.CreatePanel<WorldBossPanel>().UpdateData(res.worldboss);
                UIManager.I.ClosePanel<PVPListPanel>();
            }
            else
            {
                Singleton<PlayerModel>.I.mWorldBoss = null;
                TipsDlg.I.SetText(10874);
            }
        }
    }
    #endregion

    #region 世界Boss加成
    public void RequestWorldBossAddBuff(bool _UseDiamond)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WorldBossAddBuff);
        C2S_WorldBossAddBuff proto = new C2S_WorldBossAddBuff();
        // use_diamond selects the currency; the reply returns both the money and diamond totals,
        // so both are overwritten.
        proto.use_diamond = _UseDiamond;

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_WorldBossAddBuff, typeof(S2C_WorldBossAddBuff))]
    public void ReceiveWorldBossAddBuff(Packet pak)
    {
        S2C_WorldBossAddBuff res = (S2C_WorldBossAddBuff)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.Money = res.money;
            Singleton<PlayerModel>.I.Diamond = res.diamond;

            WorldBossPanel worldBossP = Singleton<UIManager>.I.GetPanel<WorldBossPanel>();
            if (worldBossP != null)
                worldBossP.UpdateBufferAddSocket(res.attack_buf, res.failed, res.attack_buf_diamond_count, res.attack_buf_money_count);
        }
    }
    #endregion

    #region 世界Boss清除CD
    public void RequestWorldBossClearCD()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WorldBossClearCd);
        C2S_WorldBossClearCd proto = new C2S_WorldBossClearCd();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_WorldBossClearCd, typeof(S2C_WorldBossClearCd))]
    public void ReceiveWorldBossClearCD(Packet pak)
    {
        S2C_WorldBossClearCd res = (S2C_WorldBossClearCd)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            Singleton<PlayerModel>.I.Diamond = res.diamond;

            WorldBossPanel worldBossP = Singleton<UIManager>.I.GetPanel<WorldBossPanel>();
            if (worldBossP != null)
                worldBossP.UpdateClearCDSocket();
        }
    }
    #endregion

    #region 世界Boss获取排行榜
    public void RequestWorldBossGetRank()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WorldBossGetRank);
        C2S_WorldBossGetRank proto = new C2S_WorldBossGetRank();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_WorldBossGetRank, typeof(S2C_WorldBossGetRank))]
    public void ReceiveWorldBossGetRank(Packet pak)
    {
        S2C_WorldBossGetRank res = (S2C_WorldBossGetRank)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            WorldBossPanel worldBossP = Singleton<UIManager>.I.GetPanel<WorldBossPanel>();
            if (worldBossP != null)
                worldBossP.ShowRank(res.ranks);
        }
    }
    #endregion

    #region 世界Boss战斗后
    public void RequestAfterWorldBoss(int _Damage)
    {
        Packet pak = new Packet((int)OpcodeType.C2S_AfterWorldBoss);
        C2S_AfterWorldBoss proto = new C2S_AfterWorldBoss();

        // The damage is sent as an int, exactly as passed.
        proto.boss_damage = _Damage;
        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_AfterWorldBoss, typeof(S2C_AfterWorldBoss))]
    public void ReceiveAfterWorldBoss(Packet pak)
    {
        S2C_AfterWorldBoss res = (S2C_AfterWorldBoss)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // The gain is the reply's money total minus the stored total, taken before the
            // overwrite. For example, holding 500 with a reply of 650 shows 150. It is cast to int
            // for the panel.
            long moneyGain = res.money - Singleton<PlayerModel>.I.Money;
            Singleton<PlayerModel>.I.Money = res.money;

            Singleton<PlayerModel>.I.mWorldBoss = res.worldboss;

            UIManager.I.CreatePanel<BattleResultSimplePanel>().UpdateData((int)moneyGain);
        }
        else
        {
            // 失败
            Singleton<PlayerModel>.I.mWorldBoss.hp = 0;
            CommonFunc.I.BattleFinished(null);
        }
    }
    #endregion

    #region 世界Boss领取宝箱
    public void RequestWorldBossTakenBox()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_WorldBossTakenBox);
        C2S_WorldBossTakenBox proto = new C2S_WorldBossTakenBox();

        pak.PacketObject = proto;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_WorldBossTakenBox, typeof(S2C_WorldBossTakenBox))]
    public void ReceiveWorldBossTakenBox(Packet pak)
    {
        S2C_WorldBossTakenBox res = (S2C_WorldBossTakenBox)pak.PacketObject;
        if (CheckErrorCode(res.errorCode))
        {
            // The reward panel opens and the reward is applied, then an open WorldBossPanel gets
            // the remaining box count and the stage killer name.
            UIManager.I.CreatePanel<RewardPanel>().UpdateReward(res.reward);
            Singleton<PlayerModel>.I.UpdateReward(res.reward, "WorldBoss_TakenBox");

            WorldBossPanel worldbossP = Singleton<UIManager>.I.GetPanel<WorldBossPanel>();
            if (worldbossP != null)
                worldbossP.UpdateTakenBoxSocket(res.can_take_count, res.stage_killer_name);
        }
    }
    #endregion

    public void RequestBeforeWorldBossFight()
    {
        Packet pak = new Packet((int)OpcodeType.C2S_BeforeWorldBossFight);
        C2S_BeforeWorldBossFight proto = new C2S_BeforeWorldBossFight();

        pak.PacketObject = proto;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_BeforeWorldBossFight, typeof(S2C_BeforeWorldBossFight))]
    public void ReceiveBeforeWorldBossFight(Packet pak)
    {
        S2C_BeforeWorldBossFight res = (S2C_BeforeWorldBossFight)pak.PacketObject;

		// The panel is looked up before the error check so both branches can use it; it may be
		// null.
		WorldBossPanel worldBossP = Singleton<UIManager>.I.GetPanel<WorldBossPanel>();
		if(CheckErrorCode(res.errorCode))
		{
			// The fight is refused when the boss has no hp left or its expiry is earlier than the
			// server time. In that case the panel redraws with the reply's boss, a tip is shown
			// and the handler returns. Otherwise an open panel enters the fight. mWorldBoss is not
			// updated on either path.
			if(res.worldboss.hp <= 0 || res.worldboss.expired < Singleton<TimeManager>.I.ServerStampTime)
			{
				if(worldBossP != null)
					worldBossP.UpdateData(res.worldboss);
				TipsDlg.I.SetText(10884);
				return;
			}
			else
			{
				if(worldBossP != null)
					worldBossP.EnterFight();
			}
		}
		else
		{
			// Even on an error reply, an open panel is redrawn with the boss data the reply
			// carries.
			if(worldBossP != null)
				worldBossP.UpdateData(res.worldboss);
		}
    }
}
