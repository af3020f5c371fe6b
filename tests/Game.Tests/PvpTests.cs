// Group PvP, blood fight and the PvE activities, run from the town by the touch-screen commands against the server
// stand-in: the ladder's opponents are the players of data/friend.json (weakest first), its stages and drops
// tables.pvp.json.
using System.Collections.Generic;
using Net;
using StandInServer;
using UnityEngine;
using Xunit;

public class PvpTests
{
	const string Ladder = "GroupPvpPanel/";

	static Account Me(GameRun run)
	{
		return run.Server.State.Find(Singleton<PayMgr>.I.userId);
	}

	static bool Shows(GameRun run, string text)
	{
		return run.Screen().Contains(text);
	}

	/// <summary>The town's arena building opens the PvP list (TownSceneCtrl taps it so); its second button is the ladder.</summary>
	static void OpenLadder(GameRun run)
	{
		run.EnterTown();
		Object.FindObjectOfType<TownUI>().OnClickArena(null);
		run.Until(() => GameRun.Open<PVPListPanel>());
		run.Do("click PVPListPanel/BtnList1\nwait 2");
		System.IO.File.WriteAllText("/tmp/j11b/s3.txt", run.Screen());
		run.Until(() => Shows(run, Ladder + "Player/Name: Fenna lv.8"));
	}

	[Fact]
	public void LadderIsPrayedForAndItsFirstStageWon()
	{
		using (GameRun run = new GameRun())
		{
			OpenLadder(run);
			Assert.Contains(Ladder + "Quest/Name: Rookie Gate", run.Screen());
			Assert.Equal(10, Me(run).group_pvp_oppos.Count);
			// too little money for the first pray: the server's tip, nothing paid
			run.Do("click " + Ladder + "Pray/PrayBtn");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_NotEnoughMoney)));
			Assert.Equal(0, Me(run).group_pvp_times);
			Me(run).userinfo.money = 50000;
			run.Do("click " + Ladder + "Pray/PrayBtn");
			run.Until(() => Shows(run, Ladder + "Pray/PrayCost/Label: 20000"));
			Assert.Equal(40000, Singleton<PlayerModel>.I.Money);
			Assert.Contains(Ladder + "Pray/PrayAdd/1: Attack +" + Me(run).group_pvp_buff + "%", run.Screen());
			// the first opponent, made weak, is beaten by the team's auto-fight; the stage is finished and pays its drop
			Friend weak = new Friend { playerid = 90006, name = "Fenna", level = 1 };
			weak.deck.Add(new CardWeapon { card = new Net.Card { cardid = 1, entry = 101001, level = 1, weaponid = 2 }, weapon = new Net.Weapon { weaponid = 2, entry = 1001, level = 1 } });
			Me(run).group_pvp_oppos[0].player = weak;
			run.Do("click " + Ladder + "Fight");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 60f);
			Assert.True(Me(run).group_pvp_oppos[0].isFinish);
			Assert.Equal(5, Singleton<PlayerModel>.I.Energy.generateVal);
			Assert.Equal(41000, Me(run).userinfo.money);
		}
	}
}
