// The challenge modes of the town's activity list (the PVE building): riddles (wenzhang) and the mining war
// (tiekuang) — a fight won under auto-fight, sweep, the cooldown cleared, an attempt bought; weaken; expedition —
// and the refusals the panels and the server make on the way.
using System;
using Net;
using StandInServer;
using Xunit;

public class PveActivityTests
{
	/// <summary>The account's state changed on the server, then the client's user and event info loaded again.</summary>
	static Account Seed(GameRun run, Action<Account> change)
	{
		Account account = run.Me();
		lock (run.Server.State.Gate)
			change(account);
		Singleton<SocketMgr>.I.isReceiveUserInfo = false;
		Singleton<SocketMgr>.I.RequestGetEventInfo();
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<SocketMgr>.I.isReceiveUserInfo);
		return account;
	}

	/// <summary>A tap on the town's PVE building → the activity list → one mode's button.</summary>
	static void OpenList(GameRun run, int button)
	{
		run.Do("wait 1\ntap Scene/PVE");
		run.Until(() => GameRun.Open<PVEActivityListPanel>());
		run.Do("click PVEActivityListPanel/BtnList" + button + "\nwait 0.5");
	}

	static void WinFight(GameRun run, string fight)
	{
		run.Do("click " + fight);
		run.Until(() => GameRun.Open<BattleUI>());
		run.Do("wait 1\nclick BattleUI/Toggle");
		run.Until(() => GameRun.Open<BattleResultPanel>(), 90f);
	}

	/// <summary>The chosen team as a panel's Team view shows it: each slot's icon and job, "-" for a hidden slot.</summary>
	internal static string TeamView<T>() where T : UI_Panel
	{
		string shown = "";
		UnityEngine.Transform team = UnityEngine.Object.FindObjectOfType<T>().transform.Find("Team");
		for (int i = 0; i < 4; i++)
		{
			UnityEngine.Transform slot = team.Find("Slot" + i);
			shown += !slot.gameObject.activeSelf ? " -" : " " + slot.Find("Icon").GetComponent<UISprite>().spriteName + "/" + slot.Find("Job").GetComponent<UISprite>().spriteName;
		}
		return shown.Substring(1);
	}

	const string Row = "PVEDifficultyPanel/Scroll View/Grid/ItemPerfab(Clone)/";

	/// <summary>Riddles: a fight won under auto-fight pays the stage's stone and starts the cooldown, which refuses the
	/// next fight until it is cleared for 50 diamonds; a sweep needs VIP; an attempt is bought for diamonds.</summary>
	[Fact]
	public void RiddleFightSweepCooldownAndBuy()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenList(run, 0);
			run.Until(() => GameRun.Open<PVEDifficultyPanel>());
			Assert.Contains("PVEDifficultyPanel/Count/Label: 5/5", run.Screen());
			WinFight(run, Row + "Fight");
			Assert.Equal(4, me.events.wenzhang.left_times);
			Assert.True(me.events.wenzhang.cool_down_timer > GameState.Now());
			Assert.Equal(540, me.userinfo.stone);
			Assert.Equal(55, me.staminainfo.generateVal);
			Assert.Equal(540, Singleton<PlayerModel>.I.Stone);
			run.Until(() => run.Screen().Contains("BattleResultPanel/PlayerInfo/GetItem/Stone/Label: 40"));

			// OK goes back to the riddle list; the cooldown refuses a fight before sending, clearing it costs 50
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<PVEDifficultyPanel>() && run.Screen().Contains("PVEDifficultyPanel/Count/Label: 4/5"));
			run.Until(() => run.Screen().Contains("button PVEDifficultyPanel/Time/ClearBtn"));
			Assert.Contains("Still cooling down.", run.Do("click " + Row + "Fight\nscreen"));
			Assert.False(GameRun.Open<BattleUI>());
			run.Do("click PVEDifficultyPanel/Time/ClearBtn");
			run.Until(() => run.Screen().Contains("Cooldown cleared."));
			Assert.Equal(0, me.events.wenzhang.cool_down_timer);
			Assert.Equal(50, me.userinfo.diamond);
			Assert.Equal(50, Singleton<PlayerModel>.I.Diamond);

			// a sweep at VIP 0 is refused by the panel; at VIP 1 it wins the stage again without a fight
			Assert.Contains("Sweeping needs VIP 1.", run.Do("click " + Row + "SwipeBtn\nscreen"));
			Seed(run, a => { a.userinfo.vip_exp = 100; a.userinfo.diamond = 500; });
			run.Do("click " + Row + "SwipeBtn");
			run.Until(() => GameRun.Open<RushQuestPanel>());
			Assert.Equal(3, me.events.wenzhang.left_times);
			Assert.Equal(580, me.userinfo.stone);
			run.Until(() => Singleton<PlayerModel>.I.Stone == 580 && run.Screen().Contains("PVEDifficultyPanel/Count/Label: 3/5"));

			// with 3 attempts left, one more is bought for 50 diamonds (VIP 1 buys one a day)
			run.Do("click RushQuestPanel/Button\nclick PVEDifficultyPanel/Time/ClearBtn");
			run.Until(() => run.Screen().Contains("button PVEDifficultyPanel/BtnBuyCnt"));
			run.Do("click PVEDifficultyPanel/BtnBuyCnt\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("PVEDifficultyPanel/Count/Label: 4/5"));
			Assert.Equal(1, me.events.wenzhang.buy_times);
			Assert.Equal(400, me.userinfo.diamond);
			Assert.Contains("PVEDifficultyPanel/BuyCount/Label: 0/1", run.Screen());
		}
	}

	/// <summary>Mining war: a fight won pays the stage's money; a sweep and an attempt bought are the mining war's.</summary>
	[Fact]
	public void MiningWarFightSweepAndBuy()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = Seed(run, a => { a.userinfo.vip_exp = 100; a.events.tiekuang.left_times = 3; });
			OpenList(run, 1);
			run.Until(() => GameRun.Open<PVEDifficultyPanel>());
			Assert.Contains("PVEDifficultyPanel/BuyCount/Label: 1/1", run.Screen());
			run.Do("click PVEDifficultyPanel/BtnBuyCnt\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("PVEDifficultyPanel/Count/Label: 4/5"));
			Assert.Equal(1, me.events.tiekuang.buy_times);
			Assert.Equal(0, me.events.wenzhang.buy_times);
			Assert.Equal(50, me.userinfo.diamond);
			WinFight(run, Row + "Fight");
			Assert.Equal(3, me.events.tiekuang.left_times);
			Assert.Equal(1300, me.userinfo.money);
			run.Until(() => Singleton<PlayerModel>.I.Money == 1300);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<PVEDifficultyPanel>() && run.Screen().Contains("PVEDifficultyPanel/Count/Label: 3/5"));
			Seed(run, a => a.events.tiekuang.cool_down_timer = 0);
			run.Do("click PVEDifficultyPanel/CloseBtn\nclick PVEActivityListPanel/BtnList1\nwait 0.5\nclick " + Row + "SwipeBtn");
			run.Until(() => GameRun.Open<RushQuestPanel>());
			Assert.Equal(2, me.events.tiekuang.left_times);
			Assert.Equal(1600, me.userinfo.money);
			run.Until(() => run.Screen().Contains("PVEDifficultyPanel/Count/Label: 2/5"));
		}
	}

	/// <summary>Refusals: no attempts left and too few diamonds to clear the cooldown are refused by the panel; a win
	/// the server refuses (the attempts ran out meanwhile) and a buy it refuses (the diamonds are gone) change
	/// nothing.</summary>
	[Fact]
	public void RiddleRefusalsChangeNothing()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = Seed(run, a => a.events.wenzhang.left_times = 0);
			OpenList(run, 0);
			run.Until(() => GameRun.Open<PVEDifficultyPanel>());
			Assert.Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetWord(75), run.Do("click " + Row + "Fight\nscreen"));
			Assert.False(GameRun.Open<BattleUI>());

			Seed(run, a => { a.events.wenzhang.left_times = 1; a.events.wenzhang.cool_down_timer = GameState.Now() + 300; a.userinfo.diamond = 20; });
			run.Do("click PVEDifficultyPanel/CloseBtn\nclick PVEActivityListPanel/BtnList0\nwait 1");
			Singleton<SocketMgr>.I.lastErrCode = ErrorCode.NONE;
			Assert.Contains("Not enough diamonds.", run.Do("click PVEDifficultyPanel/Time/ClearBtn\nscreen"));
			Assert.Equal(ErrorCode.NONE, Singleton<SocketMgr>.I.lastErrCode);	// a request sets INVALID

			Seed(run, a => { a.events.wenzhang.cool_down_timer = 0; a.userinfo.vip_exp = 100; a.userinfo.diamond = 200; });
			run.Do("click PVEDifficultyPanel/CloseBtn\nclick PVEActivityListPanel/BtnList0\nwait 1");
			lock (run.Server.State.Gate)
				me.userinfo.diamond = 10;
			run.Do("click PVEDifficultyPanel/BtnBuyCnt\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<SocketMgr>.I.lastErrCode == ErrorCode.ErrorCode_NotEnoughDiamond);
			Assert.Equal(0, me.events.wenzhang.buy_times);
			Assert.Equal(1, me.events.wenzhang.left_times);

			run.Do("click " + Row + "Fight");
			run.Until(() => GameRun.Open<BattleUI>());
			lock (run.Server.State.Gate)
				me.events.wenzhang.left_times = 0;
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => Singleton<SocketMgr>.I.lastErrCode == ErrorCode.ErrorCode_QuestFailed_MaxDayTimes, 90f);
			run.Until(() => GameRun.Open<PVEDifficultyPanel>());
			Assert.False(GameRun.Open<BattleResultPanel>());
			Assert.Equal(500, me.userinfo.stone);
			Assert.Equal(60, me.staminainfo.generateVal);
			Assert.Equal(0, me.events.wenzhang.cool_down_timer);
		}
	}

	/// <summary>Weaken: the team view shows the team; the team edited on the quick team panel is shown and fights; a win
	/// with all three sub-missions pays the stage's and each sub-mission's drop and opens the next stage; OK goes back to
	/// the weaken panel; once the day is done no fight starts.</summary>
	[Fact]
	public void WeakenFightWonOpensTheNextStage()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenList(run, 2);
			run.Until(() => GameRun.Open<WeakenPanel>());
			Assert.Contains("WeakenPanel/Quest/Name/Label: Weaken the Giant", run.Screen());
			Assert.Contains("WeakenPanel/Quest/SubMission/3/Icon/Gift: Small Potion*2", run.Screen());
			Assert.Equal("102001/Xr_icon4 - - -", TeamView<WeakenPanel>());
			// the team for this fight edited on the quick team panel: the guide joins the mage
			run.Do("click WeakenPanel/QuickFormation");
			run.Until(() => run.Screen().Contains("QuickTeamPanel/TeamSlots0/Card/Name: Mage"));
			run.Do("click QuickTeamPanel/CardList/Scroll View/Grid/1/CardPerfab(Clone)");
			Assert.Contains("QuickTeamPanel/TeamSlots1/Card/Name: Guide", run.Screen());
			run.Do("click QuickTeamPanel/CloseBtn");
			Assert.Equal("102001/Xr_icon4 201004/Xr_icon1 - -", TeamView<WeakenPanel>());
			WinFight(run, "WeakenPanel/ButtonFight");
			Assert.Equal(2, Singleton<PlayerModel>.I.battleDeck.CardList.FindAll(c => c != null).Count);
			Assert.Equal(2, me.events.weaken.stage_entry);
			Assert.Equal(2, me.events.weaken.stage_index);
			Assert.Equal(1150, me.userinfo.money);
			Assert.Equal(520, me.userinfo.stone);
			Assert.Equal(55, me.staminainfo.generateVal);
			Assert.Equal(7, me.items.Find(i => i.item_entry == 1).count);
			Assert.Equal(1150, Singleton<PlayerModel>.I.Money);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<WeakenPanel>());
			Assert.DoesNotContain("WeakenPanel/Tips", run.Screen());

			// the day's stages all done: the panel refuses the fight before sending
			Seed(run, a => a.events.weaken.today_finish = true);
			run.Do("click WeakenPanel/ButtonCancel\nclick PVEActivityListPanel/BtnList2\nwait 0.5");
			Assert.Contains("Done for today.", run.Do("click WeakenPanel/ButtonFight\nscreen"));
			Assert.False(GameRun.Open<BattleUI>());
		}
	}

	/// <summary>Expedition: taking rewards before any stage is won is refused by the server; a fight won from the ready
	/// panel pays the first win and the sub-missions' diamonds; once its wait is over its reward is taken for the
	/// row's diamonds.</summary>
	[Fact]
	public void ExpeditionFightWonAndRewardTaken()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenList(run, 4);
			run.Until(() => GameRun.Open<ExpeditionPanel>());
			run.Do("wait 1\nclick ExpeditionPanel/ListPanel/ButtonPick");
			run.Until(() => Singleton<SocketMgr>.I.lastErrCode == ErrorCode.ErrorCode_Expedition_NotReward);
			Assert.Equal(100, me.userinfo.diamond);
			// the list alone, without the stage page, on the normal tab's map
			string screen = run.Screen();
			Assert.DoesNotContain("ExpeditionPanel/InfoPanel", screen);
			Assert.Contains("ExpeditionPanel/ListPanel/Tab/Toggle1 [on]", screen);
			Assert.Null(TouchScreen.Find("ExpeditionPanel/ListPanel/Scroll ViewElite"));
			run.Do("click ExpeditionPanel/ListPanel/Scroll View/Grid/1/Perfab0");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			WinFight(run, "GetReadyPanel/FightBtn");
			Net.Expedition stage = me.events.expeditions[0];
			Assert.True(stage.is_finish);
			Assert.Equal("Hero", stage.first_name);
			Assert.Equal(50, me.staminainfo.generateVal);
			Assert.Equal(1150, me.userinfo.money);
			Assert.Equal(530, me.userinfo.stone);
			Assert.Equal(130, me.userinfo.diamond);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<ExpeditionPanel>());
			Seed(run, a => stage.expiredTime = GameState.Now() - 1);
			run.Do("click ExpeditionPanel/ButtonCancel\nclick PVEActivityListPanel/BtnList4\nwait 1");
			Assert.Contains("ExpeditionPanel/ListPanel/ButtonPick/Cost: 10", run.Screen());
			// the stage's first winner, with the power the main bar shows
			Assert.Contains("FirstPass/Info/Pow/Label: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n", run.Screen());
			run.Do("click ExpeditionPanel/ListPanel/ButtonPick");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.Equal(1300, me.userinfo.money);
			Assert.Equal(120, me.userinfo.diamond);
			Assert.True(stage.expiredTime > GameState.Now());
			run.Until(() => Singleton<PlayerModel>.I.Money == 1300);
		}
	}
}
