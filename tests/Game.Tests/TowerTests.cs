// The tower rush, run from the town by the touch-screen commands against the server stand-in: its floors
// (tables.tower.json), a floor won under auto-fight and its result, the ranking, the sweep and the reset.
using Net;
using StandInServer;
using UnityEngine;
using Xunit;

public class TowerTests
{
	const string Tower = "TowerPanel/";

	static bool Shows(GameRun run, string text)
	{
		return run.Screen().Contains(text);
	}

	/// <summary>The town with the account changed on the server (its tower, money…) and the user info asked again.</summary>
	static Account Seed(GameRun run, System.Action<Account> change)
	{
		run.EnterTown();
		Account me = run.Me();
		lock (run.Server.State.Gate)
			change(me);
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<PlayerModel>.I.Money == me.userinfo.money && Singleton<PlayerModel>.I.VIPLevel == run.Server.Handlers.VipLevel(me));
		return me;
	}

	static Tower_Rush Floors(int current, int max)
	{
		return new Tower_Rush { current_rush_entry = current, max_rush_entry = max };
	}

	/// <summary>The town's PVE building → the activity list → the tower (its own scene), its state asked of the server.</summary>
	static void OpenTower(GameRun run)
	{
		run.Do("wait 1\ntap Scene/PVE");
		run.Until(() => GameRun.Open<PVEActivityListPanel>());
		run.Do("click PVEActivityListPanel/BtnList5");
		run.Until(() => GameRun.Open<TowerPanel>() && Singleton<PlayerModel>.I.TowerData != null);
		run.Do("wait 0.5");
	}

	/// <summary>The first floor of a new tower won under auto-fight: its drop and first-clear reward, the next floor
	/// reached; the ranking lists the player with one floor.</summary>
	[Fact]
	public void AWonFightClimbsAFloorAndRanks()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenTower(run);
			string screen = run.Screen();
			Assert.Contains(Tower + "MaxLev/Label: 1", screen);
			Assert.Contains(Tower + "Scroll View/Grid/LevPerfab(Clone)#5/Name: Stage 5", screen);
			Assert.Contains(Tower + "FirstDrop/Scroll View/Grid/DropItemPerfab(Clone)/Label: 10", screen);
			Assert.Contains(Tower + "Gift/2/Label: Floor 6 reward", screen);
			Assert.DoesNotContain(Tower + "RankPart", screen);
			// nobody has cleared a floor yet: the ranking opens empty
			run.Do("click " + Tower + "BtnRanker\nwait 1");
			Assert.Contains("button " + Tower + "RankPart/BtnClose", run.Screen());
			Assert.DoesNotContain("RankerPerfab(Clone)", run.Screen());
			run.Do("click " + Tower + "RankPart/BtnClose\nclick " + Tower + "BtnFight");
			run.Until(() => GameRun.Open<BattleUI>(), 60f);
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 90f);
			// the floor cleared, its lift rises and the team gathers before it (the stage's spawn point 20)
			Transform leader = Singleton<PlayerModel>.I.battleDeck.GetAliveCardModel().player.transform;
			run.Until(() => Vector3.Distance(leader.position, Singleton<StageManager>.I.currentStageData.getSpawnById(20).position) < 1f);
			Account me = run.Me();
			Assert.Equal(2, me.events.tower_rush.current_rush_entry);
			Assert.Equal(2, me.events.tower_rush.max_rush_entry);
			Assert.Equal(1500, me.userinfo.money);
			Assert.Equal(110, me.userinfo.diamond);
			run.Until(() => Shows(run, "BattleResultPanel/PlayerInfo/GetItem/Money/Label: 500"));
			Assert.Contains("BattleResultPanel/PlayerInfo/GetItem/Diamond/Label: 10", run.Screen());
			Assert.Equal(110, Singleton<PlayerModel>.I.Diamond);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<TowerPanel>() && Shows(run, Tower + "MaxLev/Label: 2"));
			run.Do("click " + Tower + "BtnRanker");
			run.Until(() => Shows(run, "RankerPerfab(Clone)/Name: Hero"));
			Assert.Contains("RankerPerfab(Clone)/Power: 1", run.Screen());
		}
	}

	/// <summary>The sweep: refused by the panel without 10000 money, by the server below the VIP level that allows it;
	/// at VIP 1 it wins the floors reached before (3 at most) for 10000 money.</summary>
	[Fact]
	public void SweepWinsTheFloorsReachedBefore()
	{
		using (GameRun run = new GameRun())
		{
			Account me = Seed(run, a => { a.events.tower_rush = Floors(1, 5); a.userinfo.money = 5000; });
			OpenTower(run);
			run.Do("click " + Tower + "BtnRush\nwait 0.5");
			Assert.Contains(": " + ConfigManager.I.GetWord(TipCode.No_Money), run.Screen());
			Assert.False(GameRun.Open<MessageBox>());
			me.userinfo.money = 20000;
			Singleton<SocketMgr>.I.RequestGetUserInfo();
			run.Until(() => Singleton<PlayerModel>.I.Money == 20000);
			run.Do("wait 1\nclick " + Tower + "BtnRush\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_TowerSwipe_UnLock)));
			Assert.Equal(20000, me.userinfo.money);
			Assert.Equal(1, me.events.tower_rush.current_rush_entry);
			me.userinfo.vip_exp = 100;
			Singleton<SocketMgr>.I.RequestGetUserInfo();
			run.Until(() => Singleton<PlayerModel>.I.VIPLevel == 1);
			run.Do("wait 1\nclick " + Tower + "BtnRush\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => GameRun.Open<RushQuestPanel>(), 10f);
			Assert.Contains("RushQuestPanel/Scroll View/Grid/RushItemPerfab(Clone)/Res2/Label: 500", run.Screen());
			run.Until(() => TouchScreen.Find("RushQuestPanel/Scroll View/Grid").transform.childCount == 3);
			Assert.Equal(4, me.events.tower_rush.current_rush_entry);
			Assert.Equal(11500, me.userinfo.money);
			Assert.Equal(11500, Singleton<PlayerModel>.I.Money);
			Assert.Equal(4, Singleton<PlayerModel>.I.TowerData.current_rush_entry);
		}
	}

	/// <summary>A finished tower fights no more; the reset takes it back to the first floor for 20 stamina. A second
	/// reset is refused by the panel at VIP 0, and by the server at VIP 1 without its 50 diamonds.</summary>
	[Fact]
	public void ResetTakesAFinishedTowerBackToTheFirstFloor()
	{
		using (GameRun run = new GameRun())
		{
			Account me = Seed(run, a => { a.events.tower_rush = Floors(6, 6); a.events.tower_rush.is_finish = true; });
			OpenTower(run);
			run.Do("click " + Tower + "BtnFight\nwait 0.5");
			Assert.Contains(": " + ConfigManager.I.GetWord(10864), run.Screen());
			Assert.False(GameRun.Open<BattleUI>());
			int stamina = me.staminainfo.generateVal;
			run.Do("click " + Tower + "BtnReset\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.TowerData.current_rush_entry == 1);
			Assert.Equal(stamina - 20, me.staminainfo.generateVal);
			Assert.Equal(stamina - 20, Singleton<PlayerModel>.I.Stamina.generateVal);
			Assert.False(me.events.tower_rush.is_finish);
			Assert.Equal(1, me.events.tower_rush.rush_reset);
			run.Do("wait 1\nclick " + Tower + "BtnReset\nwait 0.5");
			Assert.Contains(": " + ConfigManager.I.GetWord(10789), run.Screen());
			Assert.False(GameRun.Open<MessageBox>());
			me.userinfo.vip_exp = 100;
			me.userinfo.diamond = 20;
			Singleton<SocketMgr>.I.RequestGetUserInfo();
			run.Until(() => Singleton<PlayerModel>.I.VIPLevel == 1);
			run.Do("wait 1\nclick " + Tower + "BtnReset\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_NotEnoughDiamond)));
			Assert.Equal(1, me.events.tower_rush.rush_reset);
			Assert.Equal(stamina - 20, me.staminainfo.generateVal);
			Assert.Equal(20, me.userinfo.diamond);
		}
	}
}
