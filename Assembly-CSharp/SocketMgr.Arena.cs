/*
 * Sends arena and group-PvP requests to the server and applies each matching reply to the shared
 * PlayerModel and to whichever UI panels are open. Each Request method wraps a new C2S message in
 * a Packet and passes it to Send. The reply reaches the method whose PacketHandler attribute names
 * the S2C opcode, and that method casts PacketObject to the declared type. Every handler calls
 * CheckErrorCode first and changes state only when it passes. On error, the two fight-result
 * handlers instead call CommonFunc.I.BattleFinished(null). RequestGetArenaList also sends the
 * top-list and arena mall requests, so one call leads to three separate replies.
 */
using UnityEngine;
using Net;
using Cfg;

public partial class SocketMgr : Singleton<SocketMgr>
{
    public void RequestArenaTopList()
    {
        Packet pak = new Packet ((OpcodeType)OpcodeType.C2S_ARENA_TOP_LIST);
        C2S_ArenaTopList req = new C2S_ArenaTopList ();
        pak.PacketObject = req;
        Send (pak);
    }

    /// <summary>
    /// The ranking list is applied only to an ArenaPanel that already exists; if none is open, the
    /// players in the reply are not stored anywhere.
    /// </summary>
    [PacketHandler(OpcodeType.S2C_ARENA_TOP_LIST, typeof(S2C_ArenaTopList))]
    public void ReceiveArenaTopList(Packet pak)
    {
        S2C_ArenaTopList res = (S2C_ArenaTopList)pak.PacketObject;
    	
        if (CheckErrorCode(res.errorCode, true))
        {
            ArenaPanel panel = Singleton<UIManager>.I.GetPanel<ArenaPanel>();
            if (null != panel)
            {
                panel.UpdateRanders(res.players);
            }
        }
    }

    public void RequestGetArenaList()
    {
        Packet pak = new Packet((OpcodeType)OpcodeType.C2S_GET_ARENA_LIST);
        C2S_GetArenaList req = new C2S_GetArenaList();
        pak.PacketObject = req;
        Send(pak);

        // These two extra requests go out right after the list request, and their replies are
        // handled independently. ArenaPanel is created only in ReceiveGetArenaList, and
        // ReceiveArenaTopList updates only an existing panel.
        RequestArenaTopList();
		RequestGetMallList(MallType.ARENA_FIGHT);
    }
	
	#region S2C_GET_ARENA_LIST
	[PacketHandler(OpcodeType.S2C_GET_ARENA_LIST, typeof(S2C_GetArenaList))]
	public void ReceiveGetArenaList(Packet pak)
	{
		S2C_GetArenaList res = (S2C_GetArenaList)pak.PacketObject;

		if (CheckErrorCode(res.errorCode, true))
		{    
			// Closes the task and PvP list panels before the arena panel is created from the
			// reply; ReceiveGetGroupPvpList does the same before opening GroupPvpPanel.
			Singleton<UIManager>.I.ClosePanel<TaskPanel>();
			Singleton<UIManager>.I.ClosePanel<PVPListPanel>();
			Singleton<PlayerModel>.I.DayLimit.arena = res.day_limit_arena;
			Singleton<UIManager>.I.CreatePanel<ArenaPanel>().UpdateData(res);
			// The rank-change popup needs both the flag and a positive ShowArenaGetDiamond, which
			// ReceiveAfterArenaFight sets after a win. Only the flag is cleared here, so the popup
			// shows once per flag.
			if (Singleton<PlayerModel>.I.ShowArenaRankerChange && Singleton<PlayerModel>.I.ShowArenaGetDiamond > 0)
			{
                // Size of the rank move, with no direction: a stored rank of 120 and a new rank of
                // 95 give 25, and so would 95 and 120.
                int num = Mathf.Abs(res.rank - Singleton<PlayerModel>.I.ArenaRanker);
				Singleton<UIManager>.I.CreatePanel<RankerChangePanel>().UpdateData(res.top_arena, num);
				Singleton<PlayerModel>.I.ShowArenaRankerChange = false;
			}

			// The stored rank is overwritten only after the comparison above; doing it earlier
			// would always make num 0.
			Singleton<PlayerModel>.I.ArenaRanker = res.rank;
		}
	}
	#endregion
	
	public void RequestCleanArenaCd()
	{
		Packet pak = new Packet((OpcodeType)OpcodeType.C2S_CLEAN_ARENA_CD);
		C2S_CleanArenaCd req = new C2S_CleanArenaCd();
		pak.PacketObject = req;
		Send(pak);
	}
	
	#region S2C_CLEAN_ARENA_CD
	[PacketHandler(OpcodeType.S2C_CLEAN_ARENA_CD, typeof(S2C_CleanArenaCd))]
	public void ReceiveCleanArenaCd(Packet pak)
	{
		S2C_CleanArenaCd res = (S2C_CleanArenaCd)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			// The new diamond balance is reported to BralezaBI before the local balance is
			// replaced.
			Singleton<BralezaBI>.I.Economy(res.diamond, "clearcd_arena");
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			
			ArenaPanel panel = Singleton<UIManager>.I.GetPanel<ArenaPanel>();

            if (null != panel)
			{
				// The cooldown is cleared on the panel only if it is open; the diamond balance is
				// updated either way.
				panel.ClearCD();
			}
		}
	}
	#endregion
	
	public void RequestAfterArenaFight(int _arenaId, int _deckId, bool _result)
	{
		Packet pak = new Packet((OpcodeType)OpcodeType.C2S_AFTER_ARENA_FIGHT);
		C2S_AfterArenaFight req = new C2S_AfterArenaFight();
		req.arena_id = _arenaId;
		req.deckid = _deckId;
		req.result = _result;
		pak.PacketObject = req;
		Send(pak);
	}

    #region S2C_AFTER_ARENA_FIGHT
    [PacketHandler(OpcodeType.S2C_AFTER_ARENA_FIGHT, typeof(S2C_AfterArenaFight))]
    public void ReceiveAfterArenaFight(Packet pak)
    {
        S2C_AfterArenaFight res = (S2C_AfterArenaFight)pak.PacketObject;

        if (CheckErrorCode(res.errorCode, true))
        {
            Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;
            // Money and Prestige receive the server's increments, while PromptDot, Energy and
            // Diamond are replaced by absolute server values.
            Singleton<PlayerModel>.I.Money += res.money_add;
            Singleton<PlayerModel>.I.Prestige += res.prestige_add;
            Singleton<PlayerModel>.I.Energy = res.energyinfo;
            // Computed before Diamond is overwritten. A local 500 and a server 530 give 30; a drop
            // from 530 to 500 also gives 30, because of the absolute value.
            int num = Mathf.Abs(res.diamond - Singleton<PlayerModel>.I.Diamond);
            Singleton<PlayerModel>.I.Diamond = res.diamond;

            // The broadcast starts whenever messages is non-null, even if it is empty, and only if
            // MainUI is open.
            if (res.messages != null)
            {
                MainUI panel = Singleton<UIManager>.I.GetPanel<MainUI>();
                if (null != panel)
                {
                    panel.BeginBroadcast();
                }
            }

            if (res.result)
            {
                // Kept for the next arena list reply, where it gates the rank-change popup; it is
                // set only on a win.
                Singleton<PlayerModel>.I.ShowArenaGetDiamond = num;
                Singleton<UIManager>.I.CreatePanel<BattleResultPanel>().UpdateArenaData(res.money_add, res.prestige_add, 0);
            }
            else
            {
                Singleton<UIManager>.I.PopMissionFailed();
            }
        }
        else
        {
            // On error the battle is ended without result data.
            CommonFunc.I.BattleFinished(null);
        }
    }
	#endregion

	public void RequestGetGroupPvpList()
	{
		Packet pak = new Packet((OpcodeType)OpcodeType.C2S_GET_GROUP_PVP_LIST);
		C2S_GetGroupPvpList req = new C2S_GetGroupPvpList();
		pak.PacketObject = req;
		Send(pak);
	}
	
	#region S2C_GET_GROUP_PVP_LIST
	[PacketHandler(OpcodeType.S2C_GET_GROUP_PVP_LIST, typeof(S2C_GetGroupPvpList))]
	public void ReceiveGetGroupPvpList(Packet pak)
	{
		S2C_GetGroupPvpList res = (S2C_GetGroupPvpList)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			// The pray and reset replies overwrite these same two buff fields.
			Singleton<PlayerModel>.I.mGroupPvPBuffAdd = res.buff;
			Singleton<PlayerModel>.I.mGroupPvPBuffTimes = res.times;
			Singleton<UIManager>.I.ClosePanel<TaskPanel>();
			Singleton<UIManager>.I.ClosePanel<PVPListPanel>();
			Singleton<UIManager>.I.CreatePanel<GroupPvpPanel>().UpdateData(res.oppos);
		}
	}
	#endregion
	
	public void RequestAfterGroupPvpFight(int _oppoPlayerId)
	{
		Packet pak = new Packet((OpcodeType)OpcodeType.C2S_AFTER_GROUP_PVP_FIGHT);
		C2S_AfterGroupPvpFight req = new C2S_AfterGroupPvpFight();
		req.oppo_playerid = _oppoPlayerId;
		pak.PacketObject = req;
		Send(pak);
	}

	#region S2C_AFTER_GROUP_PVP_FIGHT
	[PacketHandler(OpcodeType.S2C_AFTER_GROUP_PVP_FIGHT, typeof(S2C_AfterGroupPvpFight))]
	public void ReceiveAfterGroupPvpFight(Packet pak)
	{
		S2C_AfterGroupPvpFight res = (S2C_AfterGroupPvpFight)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			Singleton<PlayerModel>.I.Energy = res.energyinfo;
			Singleton<PlayerModel>.I.PromptDot = res.prompt_dot;

			// The result panel is created from the reward before UpdateReward applies that reward
			// to the model.
			Singleton<UIManager>.I.CreatePanel<BattleResultPanel> ().UpdateData(res.reward);
			Singleton<PlayerModel>.I.UpdateReward(res.reward, "grouppvp");
		}
		else
		{
			CommonFunc.I.BattleFinished (null);
		}
	}
	#endregion

	#region C2S_GROUP_PVP_PRAY
	public void RequestGroupPvpPray()
	{
		Packet pak = new Packet((OpcodeType)OpcodeType.C2S_GROUP_PVP_PRAY);
		C2S_GroupPvpPray req = new C2S_GroupPvpPray();
		pak.PacketObject = req;
		Send(pak);
	}
	#endregion

	#region S2C_GROUP_PVP_PRAY
	[PacketHandler(OpcodeType.S2C_GROUP_PVP_PRAY, typeof(S2C_GroupPvpPray))]
	public void ReceiveGroupPvpPray(Packet pak)
	{
		S2C_GroupPvpPray res = (S2C_GroupPvpPray)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			// Diamond and Money are replaced by server totals rather than adjusted.
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			Singleton<PlayerModel>.I.Money = res.money;
			Singleton<PlayerModel>.I.mGroupPvPBuffAdd = res.buff;
			Singleton<PlayerModel>.I.mGroupPvPBuffTimes = res.times;

			// The outcome only selects the tip shown, with failure shown in red. The state above
			// is updated either way.
			if (res.success)
			{
				TipsDlg.I.SetText(TipsPanel.MessageID.Group_Pvp_Pray_Success);
			}
			else
			{
				TipsDlg.I.SetText(TipsPanel.MessageID.Group_Pvp_Pray_Fail, Color.red);
			}

			GroupPvpPanel panel = Singleton<UIManager>.I.GetPanel<GroupPvpPanel>();

            if (null != panel)
			{
				panel.UpdatePray();
			}
		}
	}
	#endregion

	#region C2S_GROUP_PVP_RESET
	public void RequestGroupPvpReset()
	{
		Packet pak = new Packet((OpcodeType)OpcodeType.C2S_GROUP_PVP_RESET);
		C2S_GroupPvpReset req = new C2S_GroupPvpReset();
		pak.PacketObject = req;
		Send(pak);
	}
	#endregion

	#region S2C_GROUP_PVP_RESET
	[PacketHandler(OpcodeType.S2C_GROUP_PVP_RESET, typeof(S2C_GroupPvpReset))]
	public void ReceiveGroupPvpReset(Packet pak)
	{
		S2C_GroupPvpReset res = (S2C_GroupPvpReset)pak.PacketObject;
		
		if (CheckErrorCode(res.errorCode, true))
		{
			Singleton<PlayerModel>.I.Diamond = res.diamond;
			// The reset reply replaces the daily reset count. When the panel is open, it also
			// redraws both the pray display and the opponent list.
			Singleton<PlayerModel>.I.DayLimit.group_pvp_reset = res.group_pvp_reset;
			Singleton<PlayerModel>.I.mGroupPvPBuffAdd = res.buff;
			Singleton<PlayerModel>.I.mGroupPvPBuffTimes = res.times;

			GroupPvpPanel panel = Singleton<UIManager>.I.GetPanel<GroupPvpPanel>();

            if (null != panel)
			{
				panel.UpdatePray();
				panel.UpdateData(res.oppos);
			}
		}
	}
	#endregion
}
