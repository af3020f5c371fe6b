// The quest jobs: the quest map and list, the ready panel, a fight won in manual, auto-fight and full auto (pause and a
// skill on the way) and one lost, the star boxes, sweep, the quest record; and the refusals the panels and the server
// make on the way.
using System;
using System.Text.RegularExpressions;
using Net;
using StandInServer;
using Xunit;

public class QuestTests
{
	/// <summary>Battle button → the quest map; a tap on the map opens the quest list of the current area.</summary>
	static void OpenQuestList(GameRun run)
	{
		run.Do("click MainUI/Down/Func/Battle");
		run.Until(() => GameRun.Open<QuestAreaPanel>());
		TapTheMap(run);
	}

	/// <summary>A tap on the quest map's area, once the map shows it, opens the quest list.</summary>
	static void TapTheMap(GameRun run)
	{
		for (int i = 0; i < 100 && !GameRun.Open<QuestListPanel>(); i++)
			run.Do("tap Scene/Login_dibiao/QuestCtrl/Area1\nwait 0.2");
		run.Until(() => GameRun.Open<QuestListPanel>());
	}

	/// <summary>The account's state changed on the server, then the client's quest lists and user info loaded again.</summary>
	internal static Account Seed(GameRun run, Action<Account> change)
	{
		Account account = run.Me();
		lock (run.Server.State.Gate)
			change(account);
		Singleton<SocketMgr>.I.RequestGetQuest();
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<SocketMgr>.I.isReceiveUserInfo);
		return account;
	}

	static void Stars(Account account, int quest, bool s1, bool s2, bool s3)
	{
		foreach (Quest q in account.quests)
			if (q.questentry == quest)
			{
				q.status.Clear();
				q.status.AddRange(new bool[] { s1, s2, s3 });
			}
	}

	static int ItemCount(Account account, int entry)
	{
		foreach (Item item in account.items)
			if (item.item_entry == entry)
				return item.count;
		return 0;
	}

	[Fact]
	public void ChoosingAQuestShowsItOnTheReadyPanel()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenQuestList(run);
			string list = run.Screen();
			Assert.Contains("QuestListPanel/Top/Name/Label: Village Road", list);
			Assert.DoesNotContain("QuestListPanel/Tab/Toggle2", list);
			Assert.Contains("ListItemPerfab_1/name: First Steps", list);
			Assert.Contains("ListItemPerfab_1/Cnt/Label: 10/10", list);
			Assert.Contains("QuestListPanel/Bottom/Star/Label: 0/6", list);
			// a card shows its front at open, its back (the missions' rewards) only after Look
			Assert.DoesNotContain("ListItemPerfab_1/back", list);
			string back = run.Do("click QuestListPanel/Bottom/Look\nscreen");
			Assert.Contains("ListItemPerfab_1/back/SubMission1/Label: Defeat every enemy", back);
			Assert.DoesNotContain("ListItemPerfab_1/front", back);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			string ready = run.Screen();
			Assert.Contains("GetReadyPanel/Quest/name: First Steps", ready);
			Assert.Contains("GetReadyPanel/Cost/Label: 5", ready);
			Assert.Contains("GetReadyPanel/GetExp/Label: 10", ready);
			Assert.False(GameRun.Open<QuestListPanel>());
			run.Do("click GetReadyPanel/CancelBtn");
			run.Until(() => GameRun.Open<QuestListPanel>() && !GameRun.Open<GetReadyPanel>());
			run.Do("click QuestListPanel/Bottom/Exit");
			run.Until(() => GameRun.Open<QuestAreaPanel>() && !GameRun.Open<QuestListPanel>());

			// the second location's quest open: its tab alone on, with its list
			Seed(run, a => a.quests.Add(new Quest { questentry = 3, status = { false, false, false } }));
			TapTheMap(run);
			run.Do("click QuestListPanel/Tab/Toggle2");
			run.Until(() => run.Screen().Contains("ListItemPerfab_1/name: The Old Bridge"));
			Assert.Contains("button QuestListPanel/Tab/Toggle1 [off]", run.Screen());
		}
	}

	[Fact]
	public void StarBoxOpensWithEnoughStarsOnly()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account account = Seed(run, a => Stars(a, 1, true, false, false));
			OpenQuestList(run);
			Assert.Contains("QuestListPanel/Bottom/Star/Label: 1/", run.Screen());
			long money = account.userinfo.money;
			int potions = ItemCount(account, 1);

			// box 2 wants 3 stars: the server refuses, nothing changes
			run.Do("click QuestListPanel/Bottom/Box/2");
			run.Until(() => GameRun.Open<QuestBoxPanel>());
			run.Do("click QuestBoxPanel/Pick");
			run.Until(() => Singleton<SocketMgr>.I.lastErrCode == ErrorCode.ErrorCode_OpenQuestBoxFailed_NotEnoughStar);
			Assert.Equal(money, account.userinfo.money);
			Assert.Empty(account.questboxes.FindAll(b => b.state2));
			run.Do("click QuestBoxPanel/Close");

			// box 1 wants 1 star: 200 money and 2 potions, as it shows
			run.Do("click QuestListPanel/Bottom/Box/1");
			run.Until(() => GameRun.Open<QuestBoxPanel>());
			Assert.Contains("QuestBoxPanel/Scroll View/Grid/ItemPerfab(Clone)/Count: 200", run.Screen());
			run.Do("click QuestBoxPanel/Pick");
			run.Until(() => GameRun.Open<RewardPanel>() && !GameRun.Open<QuestBoxPanel>());
			Assert.Equal(money + 200, account.userinfo.money);
			Assert.Equal(money + 200, Singleton<PlayerModel>.I.Money);
			Assert.Equal(potions + 2, ItemCount(account, 1));
			Assert.True(account.questboxes[0].state1);
			bool b1, b2, b3;
			Singleton<PlayerModel>.I.GetQuestBoxState(1, out b1, out b2, out b3, Cfg.QuestCategory.Normal);
			Assert.True(b1 && !b2 && !b3);
		}
	}

	[Fact]
	public void SweepWinsAThreeStarQuestAgainAndAtVipOneAllAttemptsAtOnce()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account account = Seed(run, a => Stars(a, 1, true, true, true));
			OpenQuestList(run);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			int potions = ItemCount(account, 1);
			run.Do("click GetReadyPanel/Rush/Button1");
			run.Until(() => GameRun.Open<RushQuestPanel>());
			Assert.Equal(55, account.staminainfo.generateVal);
			Assert.Equal(55, Singleton<PlayerModel>.I.Stamina.generateVal);
			Assert.Equal(10, Singleton<PlayerModel>.I.Exp);
			Assert.Equal(potions + 1, ItemCount(account, 1));
			Assert.Contains("GetReadyPanel/Count/Label: 9/10", run.Screen());

			// ten at once needs a VIP level whose row allows it: the panel refuses, nothing is sent
			run.Do("click RushQuestPanel/Button");
			string screen = run.Do("click GetReadyPanel/Rush/Button2\nscreen");
			Assert.Contains("This needs VIP 1.", screen);
			Assert.Equal(1, account.quests[0].dayTimes);

			// at VIP 1 (100 VIP exp) it sweeps every attempt left at once, six minutes on: a point of stamina has come back
			GameState.ClockOffset = Account.GenerateSeconds;
			try
			{
				Seed(run, a => a.userinfo.vip_exp = 100);
				run.Do("click GetReadyPanel/Rush/Button2");
				run.Until(() => account.quests[0].dayTimes == 10 && GameRun.Open<RushQuestPanel>());
				Assert.Equal(11, account.staminainfo.generateVal);
				run.Until(() => Singleton<PlayerModel>.I.Stamina.generateVal == 11);
			}
			finally
			{
				GameState.ClockOffset = 0;
			}
			// each of the nine rows shows its own potion
			run.Until(() => Regex.Matches(run.Screen(), "/Count: 1\n").Count == 9);
			Assert.DoesNotContain("/Count: 0", run.Screen());
		}
	}

	[Fact]
	public void SweepIsRefusedWithoutThreeStars()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account account = Seed(run, a => Stars(a, 1, true, false, true));
			OpenQuestList(run);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			string screen = run.Do("click GetReadyPanel/Rush/Button1\nscreen");
			Assert.Contains("Win all three stars to sweep.", screen);
			Assert.False(GameRun.Open<RushQuestPanel>());
			Assert.Equal(0, account.quests[0].dayTimes);
			Assert.Equal(60, account.staminainfo.generateVal);
		}
	}

	[Fact]
	public void ReadyPanelShowsTheQuestRecord()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			QuestRecord record = new QuestRecord();
			record.questentry = 1;
			record.first_name = "Rival";
			record.first_use_time = 42;
			record.fullstar_name = "Ace";
			record.fullstar_use_time = 61;
			run.Server.State.QuestRecords[1] = record;
			OpenQuestList(run);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>() && Singleton<PlayerModel>.I.QuestQueryRecordCache.ContainsKey(1));
			string screen = run.Screen();
			Assert.Contains("QuestQueryRecord/FirstPass/Label: Rival (42s)", screen);
			Assert.Contains("QuestQueryRecord/FirstFullStar/Label: Ace (61s)", screen);
		}
	}

	[Fact]
	public void EliteQuestWithNoAttemptsLeftIsRefusedAndAtVipOneReset()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// the elite quest opened with the character (its openLevel 1), won three times today
			Account account = Seed(run, a =>
			{
				a.hardquests[0].status.Clear();
				a.hardquests[0].status.AddRange(new bool[] { true, true, true });
				a.hardquests[0].dayTimes = 3;
			});
			run.Do("click MainUI/Down/Func/Battle");
			run.Until(() => GameRun.Open<QuestAreaPanel>());
			run.Do("click QuestAreaPanel/Btn/Elite");
			Assert.Contains("QuestAreaPanel/Btn/Elite [on]", run.Screen());
			TapTheMap(run);
			Assert.Contains("ListItemPerfab_1/name: Elite: Village Road", run.Screen());
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			string ready = run.Screen();
			Assert.Contains("GetReadyPanel/Count/Label: 0/3", ready);
			Assert.Contains("GetReadyPanel/Cost/Label: 10", ready);

			// no attempts left: no fight; no resets at this VIP level: no request
			Assert.Contains("No attempts left today.", run.Do("click GetReadyPanel/FightBtn\nscreen"));
			Assert.False(GameRun.Open<BattleUI>());
			Assert.Contains("No resets left today.", run.Do("click GetReadyPanel/ResetBtn\nscreen"));
			Assert.False(GameRun.Open<MessageBox>());
			Assert.Equal(3, account.hardquests[0].dayTimes);
			Assert.Equal(0, account.day_limit.quest_reset);

			// at VIP 1 one reset a day, for 50 diamonds after the cost dialog
			long diamonds = Seed(run, a => a.userinfo.vip_exp = 100).userinfo.diamond;
			run.Do("click GetReadyPanel/ResetBtn\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("GetReadyPanel/Count/Label: 3/3"));
			Assert.Equal(0, account.hardquests[0].dayTimes);
			Assert.Equal(diamonds - 50, account.userinfo.diamond);
		}
	}

	[Fact]
	public void WinningAQuestWithAutoFightGivesTheServersRewards()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account account = run.Me();
			OpenQuestList(run);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			run.Do("click GetReadyPanel/FightBtn");
			run.Until(() => GameRun.Open<BattleUI>());
			// the pause menu shows the quest's goals; going on resumes the fight
			run.Do("wait 2\nclick BattleUI/BtnPause");
			run.Until(() => run.Screen().Contains("SuspendPanel/SubMisson/2/Label: No hero falls"));
			run.Do("click SuspendPanel/BtnCancel");
			run.Until(() => !GameRun.Open<SuspendPanel>());
			// the fight starts in manual: with a monster in its sight the hero waits (no chase, no hit of its own); a tap
			// on the battle ground attacks
			CardModel hero = Singleton<PlayerModel>.I.battleCardModel;
			Player player = hero.player;
			run.Until(() => player.TargetObject != null);
			Assert.False(UnityEngine.EngineHost.RunUntil(() => player.IsCharacterState<CharacterStateFollowTarget>()
				|| player.IsCharacterState<CharacterStateAction>(), 2f));
			Assert.DoesNotContain("BattleUI/Combat/Label", run.Screen());
			for (int i = 0; i < 10 && !run.Screen().Contains("BattleUI/Combat/Label: "); i++)
				run.Do("tap Scene\nwait 0.5");
			Assert.Contains("BattleUI/Combat/Label: ", run.Screen());
			// under auto-fight (the toggle's first mode: normal attacks only) each hit earns the hero SP; with the skill's
			// SP the hero does not cast it by itself, its portrait casts it when dragged into the scene, released on the
			// portrait it does not
			run.Do("click BattleUI/Toggle");
			run.Until(() => hero.Sp >= hero.actionSkillCfg.sp && !hero.hasCoolDown());
			run.Do("wait 1\nclick BattleUI/Team/Hero1");
			Assert.False(hero.hasCoolDown());
			Assert.False(hero.player.IsSkillPlaying);
			int sp = hero.Sp;
			run.Do("drag BattleUI/Team/Hero1");
			Assert.True(hero.player.IsSkillPlaying);
			Assert.True(hero.Sp < sp);
			// the skill's spell plays and its cooldown starts
			Assert.Equal(hero.actionSkillEntry1, hero.player.currentSpell.skillData.entry);
			Assert.True(hero.hasCoolDown());
			// the toggle's next mode, full auto: once the cooldown is over, the hero casts the skill by itself
			run.Until(() => !hero.hasCoolDown());
			run.Do("click BattleUI/Toggle");
			run.Until(() => hero.hasCoolDown());
			Assert.Equal(hero.actionSkillEntry1, hero.player.currentSpell.skillData.entry);
			run.Until(() => GameRun.Open<BattleResultPanel>(), 90f);

			// the stage's two monsters drop 50 money and 5 stone; three new stars and the first win pay 5+5+10+10 diamonds
			Assert.Equal(1050, account.userinfo.money);
			Assert.Equal(505, account.userinfo.stone);
			Assert.Equal(130, account.userinfo.diamond);
			Assert.Equal(10, account.userinfo.exp);
			Assert.Equal(55, account.staminainfo.generateVal);
			Assert.Equal(1, account.quests[0].dayTimes);
			Assert.True(account.quests.Exists(q => q.questentry == 2));
			Assert.Equal(1050, Singleton<PlayerModel>.I.Money);
			// the panel counts the gains up
			run.Until(() => run.Screen().Contains("BattleResultPanel/PlayerInfo/GetItem/Money/Label: 50"));
			string result = run.Screen();
			Assert.Contains("BattleResultPanel/PlayerInfo/GetItem/Stone/Label: 5", result);
			Assert.Contains("BattleResultPanel/PlayerInfo/GetItem/Diamond/Label: 30", result);

			// the OK button answers two seconds after the panel opens
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<QuestListPanel>());
			run.Until(() => run.Screen().Contains("name: Wolves at the Gate"));
			// back in town the quest shop's button is still there
			run.Do("click MainUI/Down/Func/Town");
			run.Until(() => run.Screen().Contains("button TownUI/Top/Task"));
			Assert.Contains("button TownUI/Top/QuestShop", run.Screen());
			// once the shop has ended its button closes it, and neither a sweep of the quest (three stars now) nor a
			// won fight brings it back as a newly opened shop or as a button
			lock (run.Server.State.Gate)
				account.events.quest_shop.end_time = GameState.Now() - 1;
			Singleton<PlayerModel>.I.mQuestShopEvent.end_time = GameState.Now() - 1;
			Assert.Contains("The quest shop has closed.", run.Do("click TownUI/Top/QuestShop\nscreen"));
			OpenQuestList(run);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_2");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			run.Do("click GetReadyPanel/Rush/Button1");
			run.Until(() => GameRun.Open<RushQuestPanel>());
			Assert.False(GameRun.Open<MessageBox>());
			run.Do("click RushQuestPanel/Button\nclick GetReadyPanel/FightBtn");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 90f);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<QuestListPanel>());
			Assert.False(GameRun.Open<MessageBox>());
			run.Do("click MainUI/Down/Func/Town");
			run.Until(() => run.Screen().Contains("button TownUI/Top/Task"));
			Assert.DoesNotContain("button TownUI/Top/QuestShop", run.Screen());
		}
	}

	/// <summary>The elite quest the starting team can't win, fought under auto-fight, with this much VIP exp.</summary>
	internal static Account FightTheEliteQuest(GameRun run, int vipExp)
	{
		run.EnterTown();
		Account account = Seed(run, a => a.userinfo.vip_exp = vipExp);
		run.Do("click MainUI/Down/Func/Battle");
		run.Until(() => GameRun.Open<QuestAreaPanel>());
		run.Do("click QuestAreaPanel/Btn/Elite");
		TapTheMap(run);
		run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
		run.Until(() => GameRun.Open<GetReadyPanel>());
		run.Do("click GetReadyPanel/FightBtn");
		run.Until(() => GameRun.Open<BattleUI>());
		run.Do("wait 1\nclick BattleUI/Toggle");
		return account;
	}

	[Fact]
	public void LosingAQuestShowsMissionFailedAndSendsNothing()
	{
		using (GameRun run = new GameRun())
		{
			Account account = FightTheEliteQuest(run, 0);
			// at VIP level 0 no relive is offered (Player.OnCompleteDead): the mission fails at once
			run.Until(() => GameRun.Open<MissionFailed>());
			Assert.False(GameRun.Open<MessageBox>());
			Assert.Equal(0, account.hardquests[0].dayTimes);
			Assert.Equal(60, account.staminainfo.generateVal);
			Assert.Equal(0, account.day_limit.relive);
			run.Do("wait 1\nclick MissionFailed/Button");
			run.Until(() => GameRun.Open<QuestListPanel>());
		}
	}

	/// <summary>VIP 1: a fallen team is offered one relive (the first is free); taking it fights on, and the next
	/// fall, with no relive left, fails the mission.</summary>
	[Fact]
	public void AtVipOneAFallenTeamIsRelivedOnce()
	{
		using (GameRun run = new GameRun())
		{
			Account account = FightTheEliteQuest(run, 100);
			run.Until(() => GameRun.Open<MessageBox>());
			run.Do("wait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => account.day_limit.relive == 1 && !GameRun.Open<MessageBox>());
			Assert.True(GameRun.Open<BattleUI>());
			Assert.Equal(100, account.userinfo.diamond);
			run.Until(() => GameRun.Open<MissionFailed>());
			Assert.Equal(0, account.hardquests[0].dayTimes);
		}
	}

	[Fact]
	public void AWinTheServerRefusesChangesNothing()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account account = run.Me();
			OpenQuestList(run);
			run.Do("click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			run.Until(() => GameRun.Open<GetReadyPanel>());
			run.Do("click GetReadyPanel/FightBtn");
			run.Until(() => GameRun.Open<BattleUI>());
			// the day's attempts run out on the server while the fight goes on
			lock (run.Server.State.Gate)
				account.quests[0].dayTimes = 10;
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => Singleton<SocketMgr>.I.lastErrCode == ErrorCode.ErrorCode_QuestFailed_MaxDayTimes, 90f);
			run.Until(() => GameRun.Open<QuestListPanel>());
			Assert.False(GameRun.Open<BattleResultPanel>());
			Assert.Equal(1000, account.userinfo.money);
			Assert.Equal(60, account.staminainfo.generateVal);
			Assert.False(account.quests.Exists(q => q.questentry == 2));
			Assert.Equal(1000, Singleton<PlayerModel>.I.Money);
		}
	}
}
